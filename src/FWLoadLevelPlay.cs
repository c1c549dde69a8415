/*
 * On click, records the level number from the child label's text and loads either the shared level
 * scene or a scene named after the loaded section, grade, step and level.
 */
using UnityEngine;

public class FWLoadLevelPlay : MonoBehaviour {
	void OnClick() {
		// int.Parse needs the label to hold only the level number.
		FWUtilizeInformation.loadedLevelNumber = int.Parse(gameObject.GetComponentInChildren<UILabel>().text);
		
		if(FWUtilizeInformation.hasOneLevelScene) {
			UnityEngine.SceneManagement.SceneManager.LoadScene("LevelScene");
		}
		else {
			UnityEngine.SceneManagement.SceneManager.LoadScene("Section" + FWUtilizeInformation.LoadedSectionNumberString + "Grade" + FWUtilizeInformation.LoadedGradeNumberString + "Step" + FWUtilizeInformation.LoadedStepNumberString + "Level" + FWUtilizeInformation.LoadedLevelNumberString + "Scene");
		}
	}
}
