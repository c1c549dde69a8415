using UnityEngine;

public class FWAnimateWaitingShape : MonoBehaviour {
	// Update is called once per frame
	void Update () {
		// Scaled by frame time, so the shape turns 30 degrees per second.
		transform.Rotate(Vector3.forward, Time.deltaTime * 30f);
	}
}
