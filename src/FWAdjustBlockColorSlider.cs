/*
 * Keeps an NGUI slider, its number label, PlayerPrefs "BlockColor" and
 * FWUtilizeInformation.blockColor in step: Start maps the saved integer onto the slider's 0–1
 * value, and each slider change maps the value back to an integer, saves it and displays it.
 */
using UnityEngine;

public class FWAdjustBlockColorSlider : MonoBehaviour {
	private UILabel bcnl;
	private UISlider uis;

	private void Awake() {
		bcnl = GameObject.Find("BlockColorNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	private void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepBlockColor;
		
		int pBlockColor = PlayerPrefs.GetInt("BlockColor");
		bcnl.text = pBlockColor.ToString();
		
		// The slider covers the top sliderStepBlockColor integers, ending at maxBlockColor. With
		// max 10 and 8 steps the lowest is 3, so a saved 5 gives (5-3)/7 ≈ 0.286.
		float revisedSliderValue = (float)(pBlockColor - (FWUtilizeInformation.maxBlockColor - FWUtilizeInformation.sliderStepBlockColor + 1)) / (float)(FWUtilizeInformation.sliderStepBlockColor -1);
		uis.value = revisedSliderValue;
	}
	public void OnSliderChange() {
		float sliderValue = uis.value;
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepBlockColor -1)) + (FWUtilizeInformation.maxBlockColor - FWUtilizeInformation.sliderStepBlockColor + 1);
		
		PlayerPrefs.SetInt("BlockColor", revisedSliderValue);
		FWUtilizeInformation.blockColor = revisedSliderValue;
		bcnl.text = revisedSliderValue.ToString();
	}
}
