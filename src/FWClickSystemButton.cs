/*
 * Handles the Escape (back) key: it toggles a confirmation panel in AppNameScene, or in LevelScene
 * when useConfirmLevelQuit is set, and otherwise loads the scene named by backLevelName, which
 * other scripts assign at runtime.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWClickSystemButton : MonoBehaviour {
	
	[System.NonSerialized]
	public string backLevelName;

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// If no back target is set, Escape does nothing in any scene, including both
			// confirmation cases.
			if (!string.IsNullOrEmpty(backLevelName)) {
				if (SceneManager.GetActiveScene().name == "AppNameScene") {
					GameObject.Find("AppNameManager").GetComponent<FWManageAppName>().ToggleConfirmPanel();
				}
				else if (SceneManager.GetActiveScene().name == "LevelScene" && FWUtilizeInformation.useConfirmLevelQuit) {
					// The toggle's result decides pausing: true starts the pause and false ends
					// it.
					bool confirmQuit = GameObject.Find("LevelManager").GetComponent<FWManageGui>().ToggleConfirmPanel();
					if (confirmQuit) {
						GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>().StartPause();
					}
					else {
						GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>().EndPause();
					}
				}
				else {
					LoadBackLevel();
				}
			}
		}
	}
	
	public void LoadBackLevel() {
		SceneManager.LoadScene(backLevelName);
	}
}
