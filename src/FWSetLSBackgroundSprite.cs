/*
 * Uses the sprite "LS_" plus the loaded step number, so step 3 shows LS_3.
 */
using UnityEngine;

public class FWSetLSBackgroundSprite : MonoBehaviour {
	private void Start() {
		GetComponent<UISprite>().spriteName = "LS_" + FWUtilizeInformation.loadedStepNumber;
	}
}
