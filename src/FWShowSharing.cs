/*
 * Finds the AppNameManager object once in Awake; each click then asks its FWManageAppName
 * component to start a share intent.
 */
using UnityEngine;

public class FWSharingInfo
{
	public string link;
	public string linkName;
	public string linkCaption;
	public string linkDescription;
	public string picture;
}

public class FWShowSharing : MonoBehaviour {
	private FWManageAppName fman;
	
	void Awake () {
		fman = GameObject.Find("AppNameManager")
			.GetComponent <FWManageAppName>();
	}
	
	private void OnClick () {
		fman.StartShareIntentWithSubject();
	}
}
