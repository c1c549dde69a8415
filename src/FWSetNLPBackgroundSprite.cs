/*
 * Picks the background sprite NLP_<digit> from the last digit of the step number in step
 * selection, otherwise of the grade number; step 13 gives NLP_3 and step 10 gives NLP_0.
 */
using UnityEngine;

public class FWSetNLPBackgroundSprite : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        if(FWUtilizeInformation.isStepSelection)
            GetComponent<UISprite>().spriteName = "NLP_" + FWUtilizeInformation.loadedStepNumber % 10;
        else
            GetComponent<UISprite>().spriteName = "NLP_" + FWUtilizeInformation.loadedGradeNumber % 10;
    }
}
