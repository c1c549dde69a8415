/*
 * Ties an NGUI slider to the "BlockCount" setting. Start shows the saved count and places it on
 * the slider's 0–1 range. OnSliderChange turns the position back into an integer, then stores it
 * in PlayerPrefs and FWUtilizeInformation.blockCount and relabels.
 */
using UnityEngine;

public class FWAdjustBlockCountSlider : MonoBehaviour {
	private UILabel bcnl;
	private UISlider uis;
	
	private void Awake() {
		bcnl = GameObject.Find("BlockCountNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	private void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepBlockCount;
		
		int pBlockCount = PlayerPrefs.GetInt("BlockCount");
		bcnl.text = pBlockCount.ToString();

		float revisedSliderValue = (float)(pBlockCount - (FWUtilizeInformation.maxBlockCount - FWUtilizeInformation.sliderStepBlockCount + 1)) / (float)(FWUtilizeInformation.sliderStepBlockCount -1);
		uis.value = revisedSliderValue;
	}
	public void OnSliderChange() {
		float sliderValue = uis.value;
		// This inverts the Start mapping, and rounding snaps to the nearest step. With 8 steps and
		// max 10, a slider value of 0.3 gives round(2.1)+3 = 5.
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepBlockCount -1)) + (FWUtilizeInformation.maxBlockCount - FWUtilizeInformation.sliderStepBlockCount + 1);
		
		PlayerPrefs.SetInt("BlockCount", revisedSliderValue);
		FWUtilizeInformation.blockCount = revisedSliderValue;
		bcnl.text = revisedSliderValue.ToString();
	}
}
