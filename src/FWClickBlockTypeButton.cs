/*
 * Cycles the saved "BlockType" on each click, shows its letter on the child label and copies the
 * value to FWUtilizeInformation.blockType.
 */
using UnityEngine;

public class FWClickBlockTypeButton : MonoBehaviour {
	/// <summary>
	/// Indexed by BlockType - 1, so types 1 to 10 show A to J.
	/// </summary>
	private string[] arrBlockType = {"A", "B", "C", "D", "E", "F", "G", "H", "I", "J"};

	private void Start() {
		GetComponentInChildren<UILabel>().text = arrBlockType[PlayerPrefs.GetInt("BlockType") - 1];
	}
	private void OnClick() {
		PlayerPrefs.SetInt("BlockType", GetNextBlockType(PlayerPrefs.GetInt("BlockType")));
		GetComponentInChildren<UILabel>().text = arrBlockType[PlayerPrefs.GetInt("BlockType") - 1];
		FWUtilizeInformation.blockType = PlayerPrefs.GetInt("BlockType");
	}
	
	/// <summary>
	/// Wraps to 1 after blockTypeKind. With blockTypeKind 4, an input of 3 gives 4 and an input of
	/// 4 gives 1.
	/// </summary>
	private int GetNextBlockType(int currentBlockType) {
		int pBlockType = 0;
		
		if(currentBlockType == FWUtilizeInformation.blockTypeKind) {
			pBlockType = 1;
		}
		else {
			pBlockType = (currentBlockType + 1);
		}
		
		return pBlockType;
	}
}
