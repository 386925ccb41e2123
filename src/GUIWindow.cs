/*
 * Every GUI pass, shows the local Euler angles and forward vector of two objects as labels, with a
 * Play button that snaps both to identity rotation and starts their rotation components easing
 * toward fixed targets.
 */
using UnityEngine;

public class GUIWindow : MonoBehaviour {
	public GameObject Box1, Box2;
	public Rect Box1Rect, Box1Direction, Box2Rect, Box2Direction, playButton;

	private void Update () {

	}

	private void OnGUI() {
		GUI.Label(Box1Rect, Box1.transform.localEulerAngles.ToString());
		GUI.Label(Box1Direction, Box1.transform.forward.ToString());
		GUI.Label(Box2Rect, Box2.transform.localEulerAngles.ToString());
		GUI.Label(Box2Direction, Box2.transform.forward.ToString());

		if (GUI.Button(playButton, "Play")) { ResetPositions(); }
	}

	private void ResetPositions()
	{
		// Snapping to identity first means each press restarts the ease from the same start pose.
		Box1.transform.rotation = Quaternion.identity;
		Box2.transform.rotation = Quaternion.identity;

		GimbalLock box1 = Box1.GetComponent<GimbalLock>();
		GimbalLock2 box2 = Box2.GetComponent<GimbalLock2>();

		box1.startRotation();
		box2.startRotation();
	}

}
