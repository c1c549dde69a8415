/*
 * Derives the logical screen size, the NGUI scale and the correction factors from the UIRoot
 * active height and the physical screen, and stores them all in FWUtilizeInformation statics.
 */
using UnityEngine;

/// <summary>
/// Frame work nguiのRevision値を設定する
/// </summary>
public class FWSetRevisionValue : MonoBehaviour {
	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start() {
		float w;
		float h;
		if (FWUtilizeInformation.screenOrientation == ScreenOrientationEnum.HORIZON) {
			w = 9;
			h = 16;
		} else {
			w = 16;
			h = 9;
		}
		FWUtilizeInformation.logicalScreenHeight = GetComponent<UIRoot>().activeHeight;
		// Width follows height by the ratio chosen above; for example, activeHeight 1280 with
		// HORIZON gives round(1280/16*9) = 720 and nguiScale 2/1280 = 0.0015625, and on a
		// 1080-wide screen deltaRevisionX is 720/1080 ≈ 0.667.
		FWUtilizeInformation.logicalScreenWidth = Mathf.RoundToInt(FWUtilizeInformation.logicalScreenHeight / h * w);
		FWUtilizeInformation.nguiScale = (2.0f / FWUtilizeInformation.logicalScreenHeight);
		FWUtilizeInformation.nguiDeltaRevisionX = ((FWUtilizeInformation.logicalScreenHeight / h * w) / Screen.width * FWUtilizeInformation.nguiScale) * -1f;
		FWUtilizeInformation.nguiDeltaRevisionY = ((float)FWUtilizeInformation.logicalScreenHeight / (float)Screen.height * FWUtilizeInformation.nguiScale) * -1f;
		FWUtilizeInformation.deltaRevisionX = (FWUtilizeInformation.logicalScreenHeight / h * w) / Screen.width;
		FWUtilizeInformation.deltaRevisionY = (float)FWUtilizeInformation.logicalScreenHeight / (float)Screen.height;
	}
}
