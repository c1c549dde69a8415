/*
 * Ties an NGUI slider to the "CameraSize" setting. Start labels the saved size and converts it to
 * a 0–1 slider position. Each change converts back to an integer, which is saved, shared through
 * FWUtilizeInformation.cameraSize and shown.
 */
using UnityEngine;

public class FWAdjustCameraSizeSlider : MonoBehaviour {
	private UILabel csnl;
	private UISlider uis;

	private void Awake() {
		csnl = GameObject.Find("CameraSizeNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	private void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepCameraSize;
		
		int pCameraSize = PlayerPrefs.GetInt("CameraSize");
		csnl.text = pCameraSize.ToString();

		float revisedSliderValue = (float)(pCameraSize - (FWUtilizeInformation.maxCameraSize - FWUtilizeInformation.sliderStepCameraSize + 1)) / (float)(FWUtilizeInformation.sliderStepCameraSize -1);
		uis.value = revisedSliderValue;
	}
	public void OnSliderChange() {
		float sliderValue = uis.value;
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepCameraSize -1)) + (FWUtilizeInformation.maxCameraSize - FWUtilizeInformation.sliderStepCameraSize + 1);
		
		PlayerPrefs.SetInt("CameraSize", revisedSliderValue);
		// Both PlayerPrefs and the shared static are written, so the new size lasts across
		// sessions and other scripts see it at once.
		FWUtilizeInformation.cameraSize = revisedSliderValue;
		csnl.text = revisedSliderValue.ToString();
	}
}
