// A plain stand-in for the Unity engine.
global using Quaternion = System.Numerics.Quaternion;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public static class QuaternionExtensions {
	extension(Quaternion) {
		public static Quaternion identity => Quaternion.Identity;
		// Degrees, turned z first, then x, then y.
		public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
	}
}

public class MonoBehaviour {
	public Transform transform;
	public void Send(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}

public class GameObject {
	public Transform transform = new();
	private List<MonoBehaviour> components = [];
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		T component = new() { transform = transform };
		components.Add(component);
		return component;
	}
	/// <summary>
	/// Throws when no component of type T exists, unlike Unity, which returns null.
	/// </summary>
	public T GetComponent<T>() => components.OfType<T>().First();
}

public class Transform {
	public Quaternion rotation = Quaternion.identity;
	private Matrix4x4 M => Matrix4x4.CreateFromQuaternion(rotation);
	public Vector3 forward => new(M.M31, M.M32, M.M33);
	public Vector3 localEulerAngles { get {
		Matrix4x4 m = M;
		float x = MathF.Asin(Math.Clamp(-m.M32, -1, 1)), y = MathF.Atan2(m.M31, m.M33), z = MathF.Atan2(m.M12, m.M22);
		// Gimbal lock: y and z turn about one axis.
		if (MathF.Abs(m.M32) > 0.99999f) { y = MathF.Atan2(-m.M13, m.M11); z = 0; }
		return new(Degrees(x), Degrees(y), Degrees(z));
	} }
	private static float Degrees(float radians) => (radians * 180 / MathF.PI + 360) % 360;
}

public record struct Vector3(float x, float y, float z) {
	public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public struct Rect { }

public static class GUI {
	public static string click;
	public static void Label(Rect position, string text) => Console.WriteLine(text);
	public static bool Button(Rect position, string text) => click == text;
}

public static class Time {
	/// <summary>
	/// Fixed at 0.1 seconds here, unlike Unity, which gives the last frame's real duration.
	/// </summary>
	public static float deltaTime => 0.1f;
}
