/*
 * A test-mode previous-level button that is hidden on level 1; on click it steps back one level,
 * sets beforeLevelCompleteFlag and loads the level scene by the same naming rule as the next-level
 * loader.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadTestBeforeLevel : MonoBehaviour
{
	private void Start()
	{
		if (FWUtilizeInformation.loadedLevelNumber == 1)
		{
			gameObject.SetActive(false);
		}
	}

	private void OnClick()
	{
		if (FWUtilizeInformation.loadedLevelNumber > 1)
		{
			FWUtilizeInformation.loadedLevelNumber--;
			FWUtilizeInformation.beforeLevelCompleteFlag = true;
			if (FWUtilizeInformation.hasOneLevelScene)
			{
				SceneManager.LoadScene("LevelScene");
			}
			else
			{
				SceneManager.LoadScene("Section" + FWUtilizeInformation.LoadedSectionNumberString + "Grade" + FWUtilizeInformation.LoadedGradeNumberString + "Step" + FWUtilizeInformation.LoadedStepNumberString + "Level" + FWUtilizeInformation.LoadedLevelNumberString + "Scene");
			}
		}
	}
}
