/*
 * Passes a click on to the FWManageAppName object, which posts to Facebook.
 */
using UnityEngine;

public class FWPostAppToFacebook : MonoBehaviour
{
	FWManageAppName fman;

	void Awake() {
		fman = GameObject.Find("AppNameManager").GetComponent<FWManageAppName>();
	}

	private void OnClick()
	{
		fman.PostWithAuthCheck();
	}
}
