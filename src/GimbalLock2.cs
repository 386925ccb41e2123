/*
 * Does the same per-frame easing as GimbalLock, but toward Euler (-90, 0, 45); startRotation sets
 * a flag that Update checks every frame.
 */
using UnityEngine;

public class GimbalLock2 : MonoBehaviour {
	private Quaternion newDirection;
	private bool startPressed;
	
	private void Start () {
		newDirection = Quaternion.Euler(-90,0,45);
	}
	
	private void Update () {
		if (startPressed == true) {transform.rotation = Quaternion.Lerp(transform.rotation, newDirection, Time.deltaTime); }
	}
	
	public void startRotation()
	{
		startPressed = true;
	}
}
