/*
 * Adds a press handler to the inherited level loading that blocks main camera events while the
 * button is held down.
 */
using UnityEngine;

public class FWLoadLevelAtLP : FWLoadLevel {
	private FWManageGui mgi;

	private void Awake() {
		mgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
	}

	/// <summary>
	/// ボタンが押された時に呼び出される。
	/// </summary>
	private void OnPress(bool isDown) {
		if (isDown) {
			mgi.DisableMainCameraEvent();
		} else {
			mgi.EnableMainCameraEvent();
		}
	}
}
