/*
 * Once startRotation sets its flag, eases this object's rotation every frame toward Euler (-90,
 * 45, 0), the target set in Start.
 */
using UnityEngine;

public class GimbalLock : MonoBehaviour {
	private Quaternion newDirection;
	private bool startPressed;

	private void Start () {
		newDirection = Quaternion.Euler(-90, 45, 0);
	}

	private void Update () {
		// Lerp with t = deltaTime closes a fraction of the remaining gap each frame, about 1.7% at
		// 60 fps, so motion slows near the target.
		if (startPressed == true) {transform.rotation = Quaternion.Lerp(transform.rotation, newDirection, Time.deltaTime); }
	}

	public void startRotation()
	{
		startPressed = true;
	}
}
