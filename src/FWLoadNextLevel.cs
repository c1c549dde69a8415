/*
 * A next-level button that is hidden at the last level in sequential mode; on click it either
 * advances the level or rolls a random one, then loads the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadNextLevel : MonoBehaviour
{
	private void Start()
	{
		if (FWUtilizeInformation.randomLevelFlag == 0 && FWUtilizeInformation.loadedLevelNumber == FWUtilizeInformation.maxLevelNumber)
		{
			gameObject.SetActive(false);
		}
	}

	private void OnClick()
	{
		if (FWUtilizeInformation.randomLevelFlag == 0)
		{
			if (FWUtilizeInformation.loadedLevelNumber < FWUtilizeInformation.maxLevelNumber)
			{
				FWUtilizeInformation.loadedLevelNumber++;
			}
		}
		else
		{
			// Flag 1 also rerolls the grade, while any other nonzero flag keeps the current grade
			// and rerolls only the step and level. Random.Range with ints excludes the upper
			// bound, hence the +1: a maximum of 5 gives 1 to 5.
			if (FWUtilizeInformation.randomLevelFlag == 1)
			{
				FWUtilizeInformation.loadedGradeNumber = Random.Range(1, FWUtilizeInformation.maxGradeNumber[FWUtilizeInformation.loadedSectionNumber - 1] + 1);
			}
			FWUtilizeInformation.loadedStepNumber = Random.Range(1, FWUtilizeInformation.maxStepNumber[FWUtilizeInformation.loadedSectionNumber - 1, FWUtilizeInformation.loadedGradeNumber - 1] + 1);
			FWUtilizeInformation.loadedLevelNumber = Random.Range(1, FWUtilizeInformation.maxLevelNumber + 1);
		}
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
