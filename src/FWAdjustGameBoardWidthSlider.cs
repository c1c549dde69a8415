/*
 * Ties an NGUI slider to the "GameBoardWidth" setting. The label, slider, PlayerPrefs and
 * FWUtilizeInformation.gameBoardWidth are synced through the same 0–1 to integer mapping. Its
 * members are virtual and protected so subclasses can override steps.
 */
using UnityEngine;

public class FWAdjustGameBoardWidthSlider : MonoBehaviour {
	protected UILabel gbhnl;
	protected UISlider uis;
	
	protected virtual void Awake() {
		gbhnl = GameObject.Find("GameBoardWidthNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	protected virtual void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepGameBoardWidth;
		
		int pGameBoardWidth = PlayerPrefs.GetInt("GameBoardWidth");
		gbhnl.text = pGameBoardWidth.ToString();
		
		float revisedSliderValue = (float)(pGameBoardWidth - (FWUtilizeInformation.maxGameBoardWidth - FWUtilizeInformation.sliderStepGameBoardWidth + 1)) / (float)(FWUtilizeInformation.sliderStepGameBoardWidth -1);
		uis.value = revisedSliderValue;
	}
	public virtual void OnSliderChange() {
		float sliderValue = uis.value;
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepGameBoardWidth -1)) + (FWUtilizeInformation.maxGameBoardWidth - FWUtilizeInformation.sliderStepGameBoardWidth + 1);
		
		PlayerPrefs.SetInt("GameBoardWidth", revisedSliderValue);
		FWUtilizeInformation.gameBoardWidth = revisedSliderValue;
		
		// When equalGameBoardWidthHeight is set, the in-memory height follows the width.
		// PlayerPrefs "GameBoardHeight" and any height label are not touched here.
		if(FWUtilizeInformation.equalGameBoardWidthHeight) {
			FWUtilizeInformation.gameBoardHeight = revisedSliderValue;
		}
		
		gbhnl.text = revisedSliderValue.ToString();
	}
}
