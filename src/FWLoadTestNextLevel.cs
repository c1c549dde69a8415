/*
 * A test-mode next-level button that mirrors the previous-level one: it is hidden at
 * maxLevelNumber, and on click it advances one level, sets beforeLevelCompleteFlag and loads the
 * level scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadTestNextLevel : MonoBehaviour
{
	private void Start()
	{
		if (FWUtilizeInformation.loadedLevelNumber == FWUtilizeInformation.maxLevelNumber)
		{
			gameObject.SetActive(false);
		}
	}

	private void OnClick()
	{
		if (FWUtilizeInformation.loadedLevelNumber < FWUtilizeInformation.maxLevelNumber)
		{
			FWUtilizeInformation.loadedLevelNumber++;
			// The flag is set before LoadScene so it is already in place when the new scene
			// starts.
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
