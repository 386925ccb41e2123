// The engine's part: Start, then Update and OnGUI a frame a line.
using UnityEngine;

GUIWindow window = new GameObject().AddComponent<GUIWindow>();
window.Box1 = new GameObject();
window.Box2 = new GameObject();
MonoBehaviour[] scripts = { window, window.Box1.AddComponent<GimbalLock>(), window.Box2.AddComponent<GimbalLock2>() };
void Send(string message) { foreach (MonoBehaviour script in scripts) script.Send(message); }
Send("Start");
while ((GUI.click = Console.ReadLine()) != null) { Send("Update"); Send("OnGUI"); }
