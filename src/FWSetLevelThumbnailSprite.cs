/*
 * Names this sprite after the section, grade and step plus the level digits in the parent's name.
 * Parent Level07Button in section 1, grade 2, step 3 gives Section1Grade2Step3Level7.
 */
using UnityEngine;

public class FWSetLevelThumbnailSprite : MonoBehaviour {
	private void Start() {
		GetComponent<UISprite>().spriteName = "Section" + FWUtilizeInformation.loadedSectionNumber + "Grade" + FWUtilizeInformation.loadedGradeNumber + "Step" + FWUtilizeInformation.loadedStepNumber + "Level" + int.Parse(transform.parent.name.Substring(transform.parent.name.IndexOf("Level") + "Level".Length, transform.parent.name.IndexOf("Button") - (transform.parent.name.IndexOf("Level") + "Level".Length)));
	}
}
