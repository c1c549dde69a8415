/*
 * On click, picks a random step and level, plus a random grade when on the grade-selection scene
 * (flag 1, else flag 2), then loads LevelScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadRandomLevel : MonoBehaviour {
	void OnClick() {
		if(SceneManager.GetActiveScene().name=="GradeSelectionScene") {
			FWUtilizeInformation.randomLevelFlag=1;
			// Integer Random.Range excludes its upper bound, hence the +1; a maximum of 5 gives 1
			// to 5.
			FWUtilizeInformation.loadedGradeNumber=Random.Range(1,FWUtilizeInformation.maxGradeNumber[
			                                                           FWUtilizeInformation.loadedSectionNumber-1]+1);
		} else {
			FWUtilizeInformation.randomLevelFlag=2;
		}
		FWUtilizeInformation.loadedStepNumber=Random.Range(1,FWUtilizeInformation.maxStepNumber[
		                                                          FWUtilizeInformation.loadedSectionNumber-1,FWUtilizeInformation.loadedGradeNumber-1]+1);
		FWUtilizeInformation.loadedLevelNumber=Random.Range(1,FWUtilizeInformation.maxLevelNumber+1);
		SceneManager.LoadScene("LevelScene");
	}
}
