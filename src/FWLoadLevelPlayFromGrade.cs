/*
 * On click, takes the grade letter before the first dot in the child label, maps A through J to
 * grades 1 through 10, and loads LevelScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWLoadLevelPlayFromGrade : MonoBehaviour {

	string[] arrGradeAlphabet = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J" };

	protected virtual void OnClick() {
		string gradeString = GetComponentInChildren<UILabel>().text;
		// For a label "C.xxx" this gives "C", so the grade becomes 3; an unmatched letter leaves
		// the previous grade in place.
		gradeString = gradeString.Substring(0, gradeString.IndexOf("."));
		for (int i = 0, max = arrGradeAlphabet.Length; i < max; i++) {
			if (gradeString == arrGradeAlphabet[i]) {
				FWUtilizeInformation.loadedGradeNumber = i+1;
				break;
			}
		}
		SceneManager.LoadScene("LevelScene");
	}
}
