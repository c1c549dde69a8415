/*
 * Tints this sprite with the color named for the loaded step; steps count from 1, so step 1 reads
 * entry 0.
 */
using UnityEngine;

public class FWSetNLPBackgroundColor : MonoBehaviour {

	// Use this for initialization
	void Start () {
        GetComponent<UISprite>().color = FWManageRGB.GetRGBColorFromName(
            FWUtilizeInformation.nlpBackgroundColor[FWUtilizeInformation.loadedStepNumber - 1]);
    }
}
