/*
 * On the grade selection screen, shows the main banner, starts intro music, points the back key at
 * the section or app-name scene, and resets per-run level state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWManageGradeSelection : MonoBehaviour {
	
	protected FWCustomAdMobBanner fcamb;
	
	protected virtual void Awake() {
		// Requires a GameObject named AdBanner that carries the banner component, because Start
		// calls it.
		fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
	}

	protected virtual void Start() {
		fcamb.ShowWholeAdBanner();
		FWUtilizeInformation.PlayIntroMusic();
		if (FWUtilizeInformation.isSectionSelection) {
			FWUtilizeInformation.SetSystemButtonBackLevelName("SectionSelectionScene");
		}
		else {
			FWUtilizeInformation.SetSystemButtonBackLevelName("AppNameScene");
		}
		if (FWUtilizeInformation.isStepSelection) {
			FWUtilizeInformation.loadedStepNumber = 0;
		}
		FWUtilizeInformation.loadedLevelNumber = 0;
		FWUtilizeInformation.randomLevelFlag = 0;
		FWUtilizeInformation.beforeLevelCompleteFlag = true;
		FWUtilizeInformation.levelPhase = 1;
		FWUtilizeInformation.sumScore = 0;
	}
}
