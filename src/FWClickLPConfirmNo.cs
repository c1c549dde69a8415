/*
 * Handles the No button of a confirmation panel: main camera events are blocked while the button
 * is held, and a click hides the panel.
 */
using UnityEngine;

/// <summary>
/// クリックされた時の処理を記述するスクリプトクラス
/// </summary>
public class FWClickLPConfirmNo : MonoBehaviour {
	private FWManageLevelPlay fmlp;
	private FWManageGui fmgi;

	private void Awake() {
		fmlp = GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>();
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
	}

	/// <summary>
	/// ボタンが押された時に呼び出される。
	/// </summary>
	private void OnPress(bool isDown) {
		if (isDown) {
			fmgi.DisableMainCameraEvent();
		} else {
			fmgi.EnableMainCameraEvent();
		}
	}

	/// <summary>
	/// ボタンがクリックされた時に呼び出される。
	/// </summary>
	private void OnClick() {
		// The pause ends only when HideConfirmPanel returns true.
		bool isMain = fmgi.HideConfirmPanel();
		if (isMain) {
			fmlp.EndPause();
		}
	}
}
