/*
 * A confirm button that blocks main-camera input while held and, on click, asks the system button
 * to load the previous level.
 */
using UnityEngine;

public class FWClickLPConfirmYes : MonoBehaviour
{
	private FWManageGui fmgi;

	private void Awake()
	{
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
	}

	private void OnPress(bool isDown)
	{
		if (isDown)
		{
			fmgi.DisableMainCameraEvent();
		}
		else
		{
			fmgi.EnableMainCameraEvent();
		}
	}

	private void OnClick()
	{
		GameObject.Find("SystemButton").GetComponent<FWClickSystemButton>().LoadBackLevel();
	}
}
