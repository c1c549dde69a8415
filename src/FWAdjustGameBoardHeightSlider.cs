/*
 * Ties an NGUI slider to the "GameBoardHeight" setting. Start labels the saved height and maps it
 * onto the slider's 0–1 range. Each change maps back to an integer that is saved, copied to
 * FWUtilizeInformation.gameBoardHeight and shown.
 */
using UnityEngine;

public class FWAdjustGameBoardHeightSlider : MonoBehaviour {
	protected UILabel gbhnl;
	protected UISlider uis;
	
	/// <summary>
	/// Awake, Start and OnSliderChange are virtual and the fields protected, so a subclass can
	/// override any step and still reuse the label and slider lookups.
	/// </summary>
	protected virtual void Awake() {
		gbhnl = GameObject.Find("GameBoardHeightNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	protected virtual void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepGameBoardHeight;
		
		int pGameBoardHeight = PlayerPrefs.GetInt("GameBoardHeight");
		gbhnl.text = pGameBoardHeight.ToString();

		float revisedSliderValue = (float)(pGameBoardHeight - (FWUtilizeInformation.maxGameBoardHeight - FWUtilizeInformation.sliderStepGameBoardHeight + 1)) / (float)(FWUtilizeInformation.sliderStepGameBoardHeight -1);
		uis.value = revisedSliderValue;
	}
	public virtual void OnSliderChange() {
		float sliderValue = uis.value;
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepGameBoardHeight -1)) + (FWUtilizeInformation.maxGameBoardHeight - FWUtilizeInformation.sliderStepGameBoardHeight + 1);
		
		PlayerPrefs.SetInt("GameBoardHeight", revisedSliderValue);
		FWUtilizeInformation.gameBoardHeight = revisedSliderValue;
		gbhnl.text = revisedSliderValue.ToString();
	}
}
