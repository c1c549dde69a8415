/*
 * On entering section selection, shows the banner, plays intro music and sets the back button to
 * AppNameScene. It clears the loaded grade, level, random flag, phase and score. The step number
 * is cleared only when step selection is enabled.
 */
using UnityEngine;

public class FWManageSectionSelection : MonoBehaviour {
	// 멤버 변수
	protected FWCustomAdMobBanner fcamb;
	
	// 유니티 내장함수
	protected virtual void Awake() {
		fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
	}
	protected virtual void Start() {
		fcamb.ShowWholeAdBanner();

		FWUtilizeInformation.PlayIntroMusic();
		FWUtilizeInformation.SetSystemButtonBackLevelName("AppNameScene");
		FWUtilizeInformation.loadedGradeNumber = 0;
		if (FWUtilizeInformation.isStepSelection) FWUtilizeInformation.loadedStepNumber = 0;
		FWUtilizeInformation.loadedLevelNumber = 0;
		FWUtilizeInformation.randomLevelFlag = 0;
		FWUtilizeInformation.beforeLevelCompleteFlag = true;
		FWUtilizeInformation.levelPhase = 1;
		FWUtilizeInformation.sumScore = 0;
	}

}
