/*
 * On click, if levelName is set, records online as 2 or offline as 1, then loads that scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadOnOfflineLevel : MonoBehaviour {
	public string levelName;
	public bool online;

	void OnClick() {
		if(!string.IsNullOrEmpty(levelName)) {
			if(online) {
				FWUtilizeInformation.isOnOffline = 2;
			} else {
				FWUtilizeInformation.isOnOffline = 1;
			}
			SceneManager.LoadScene(levelName);
		}
	}
}
