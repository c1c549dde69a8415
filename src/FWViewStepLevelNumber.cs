/*
 * Appends "step-level" to the label's existing text, e.g. 3-12, or shows RANDOM when a random
 * level is loaded.
 */
using UnityEngine;

public class FWViewStepLevelNumber : MonoBehaviour {
	// 멤버변수
	private UILabel ul;
	
	// 유니티 내장함수
	private void Awake() {
		ul = GetComponent<UILabel>();
	}
	private void Start() {
		if(FWUtilizeInformation.randomLevelFlag == 0) {
			ul.text = ul.text + FWUtilizeInformation.loadedStepNumber + "-" + FWUtilizeInformation.loadedLevelNumber;
		}
		else {
			ul.text = "RANDOM";
		}
	}
}
