/*
 * Prepares the level-selection scene and shows the ad banner. Every LevelButton-tagged object is
 * labelled with the number parsed from its name. With level locking on, lock sprites are hidden
 * for reached levels and colliders are disabled on the rest. Intro music then starts, the back
 * button is aimed by the selection flags, and phase and score are reset. dragStartFlag and
 * dragEndFlag are shared: the drag handler sets them and the camera mover clears them.
 */
using UnityEngine;

public class FWManageLevelSelection : MonoBehaviour {
	// 멤버 변수
	protected FWCustomAdMobBanner fcamb;
	/// <summary>
	/// Kept out of Unity serialization, so the flag never appears in the inspector and starts false
	/// each load.
	/// </summary>
	[System.NonSerialized]
	public bool dragStartFlag;
	[System.NonSerialized]
	public bool dragEndFlag;
	
	// 유니티 내장함수
	protected virtual void Awake() {
		fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
	}
	protected virtual void Start() {
		fcamb.ShowWholeAdBanner();

		// These keys hold the highest opened step and level for the loaded section and grade. A
		// missing key reads as 0.
		int pOpenedStep = PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedStep");
		int pOpenedLevel = PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel");
		
		GameObject[] pLevelButtons = GameObject.FindGameObjectsWithTag("LevelButton");
		string param = string.Empty;
		
		foreach(GameObject lb in pLevelButtons) {
			// Takes the text between "Level" and "Button" in the object name. For Level07Button,
			// param is "07", the label shows "7" and the lock sprite looked up is Lock07Sprite.
			param = lb.name.Substring(lb.name.IndexOf("Level") + "Level".Length, lb.name.IndexOf("Button") - (lb.name.IndexOf("Level") + "Level".Length));
			lb.GetComponentInChildren<UILabel>().text = int.Parse(param).ToString();
			
			if(FWUtilizeInformation.isLevelLock) {
				// 열린 스텝보다 낮은 스텝이면
				if(FWUtilizeInformation.loadedStepNumber < pOpenedStep) {
					// Every level of a step earlier than the opened step is unlocked.
					GameObject.Find("Lock" + param + "Sprite").SetActive(false);
				}
				// 현재 스텝과 동일한 스텝이고 열린 레벨보다 낮은 레벨이면
				else if(FWUtilizeInformation.loadedStepNumber == pOpenedStep && int.Parse(param) <= pOpenedLevel) {
					// In the opened step itself, levels up to and including pOpenedLevel are
					// unlocked.
					GameObject.Find("Lock" + param + "Sprite").SetActive(false);
				}
				// 그 외의 경우
				else {
					// 버튼의 Collider Component를 비활성화시키면 OnClick이벤트
					// 함수가 실행되지 않는다.
					lb.GetComponent<Collider>().enabled = false;
				}
			}
			else {
				// With locking off, lock sprites are hidden where they exist. The null check lets
				// a button have no active lock sprite.
				GameObject pLockImage = GameObject.Find("Lock" + param + "Sprite");
				if(pLockImage != null) {
					GameObject.Find("Lock" + param + "Sprite").SetActive(false);
				}
			}
		}
		
		FWUtilizeInformation.PlayIntroMusic();
		
		// The first flag that is set, checked in step, grade, section order, decides the
		// back-button target. AppNameScene is the fallback.
		if(FWUtilizeInformation.isStepSelection) {
			FWUtilizeInformation.SetSystemButtonBackLevelName("StepSelectionScene");
		}
		else if(FWUtilizeInformation.isGradeSelection) {
			FWUtilizeInformation.SetSystemButtonBackLevelName("GradeSelectionScene");
		}
		else if(FWUtilizeInformation.isSectionSelection) {
			FWUtilizeInformation.SetSystemButtonBackLevelName("SectionSelectionScene");
		}
		else {
			FWUtilizeInformation.SetSystemButtonBackLevelName("AppNameScene");
		}
		
		// Resets per-run play state so the next level starts at phase 1 with no score.
		FWUtilizeInformation.beforeLevelCompleteFlag = true;
		FWUtilizeInformation.levelPhase = 1;
		FWUtilizeInformation.sumScore = 0;
	}
}
