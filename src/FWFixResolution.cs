using UnityEngine;

public class FWFixResolution : MonoBehaviour {
	#region field
	public ScreenOrientationEnum screenOrientation;
	#endregion
	
	#region unity_function
	// 유니티 내장 함수 선언
	private void Start() {
		FWUtilizeInformation.screenOrientation = screenOrientation;
		
		float width, height;
		
		// HORIZON uses a 9:16 ratio, any other 16:9, keeping the screen width.
		if(FWUtilizeInformation.screenOrientation == ScreenOrientationEnum.HORIZON) {	// 가로로 긴 모습
			width = 9.0f;
			height = 16.0f;
		}
		else {															// 세로로 긴 모습
			width = 16.0f;
			height = 9.0f;
		}
		
		// 가로로 고정시킨 후 세로 해상도값 구하기
		float resizeY = Screen.width / width * height;
		
		// 현재 모드의 해상도를 가로로 고정시킨 후 세로 해상도값에 맞추어 화면을 resize
		Screen.SetResolution(Screen.width, Mathf.CeilToInt(resizeY), true);
		
		// 화면 잠금 막기
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// 다음 scene으로 이동
		UnityEngine.SceneManagement.SceneManager.LoadScene("InitLoadingScene");
	}
	#endregion
}
