/*
 * Uses the sprite "NLS_Square_" plus the loaded step number, e.g. NLS_Square_4.
 */
using UnityEngine;

public class FWSetNLSButtonSprite : MonoBehaviour {
	private void Start() {
		GetComponent<UISprite>().spriteName = "NLS_Square_" + FWUtilizeInformation.loadedStepNumber;
	}
}
