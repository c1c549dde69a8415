/*
 * Ties an NGUI slider to the "CameraSpeed" setting. Start labels the saved speed and maps it to a
 * 0–1 slider position. Each change maps back to an integer, which goes to PlayerPrefs,
 * FWUtilizeInformation.cameraSpeed and the label.
 */
using UnityEngine;

public class FWAdjustCameraSpeedSlider : MonoBehaviour {
	private UILabel csnl;
	private UISlider uis;

	private void Awake() {
		csnl = GameObject.Find("CameraSpeedNumberLabel").GetComponent<UILabel>();
		uis = GetComponent<UISlider>();
	}
	private void Start() {
		uis.numberOfSteps = FWUtilizeInformation.sliderStepCameraSpeed;
		
		int pCameraSpeed = PlayerPrefs.GetInt("CameraSpeed");
		csnl.text = pCameraSpeed.ToString();

		float revisedSliderValue = (float)(pCameraSpeed - (FWUtilizeInformation.maxCameraSpeed - FWUtilizeInformation.sliderStepCameraSpeed + 1)) / (float)(FWUtilizeInformation.sliderStepCameraSpeed -1);
		uis.value = revisedSliderValue;
	}
	public void OnSliderChange() {
		float sliderValue = uis.value;
		// For slider values from 0 to 1 the rounded term runs from 0 to steps - 1, so the result
		// stays between max - steps + 1 and max.
		int revisedSliderValue = Mathf.RoundToInt(sliderValue * (FWUtilizeInformation.sliderStepCameraSpeed -1)) + (FWUtilizeInformation.maxCameraSpeed - FWUtilizeInformation.sliderStepCameraSpeed + 1);
		
		PlayerPrefs.SetInt("CameraSpeed", revisedSliderValue);
		FWUtilizeInformation.cameraSpeed = revisedSliderValue;
		csnl.text = revisedSliderValue.ToString();
	}
}
