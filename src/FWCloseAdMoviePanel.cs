/*
 * Hides the AdMoviePanel object on click and blocks main camera events while the button is held;
 * virtual members let subclasses replace either step.
 */
using UnityEngine;

public class FWCloseAdMoviePanel : MonoBehaviour {
	protected FWManageGui fmgi;
	protected GameObject amPanel;
	
	protected virtual void Awake() {
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
		amPanel = GameObject.Find("AdMoviePanel");
	}
	
	public virtual void OnPress(bool isDown) {
		if (isDown) {
			fmgi.DisableMainCameraEvent();
		} else {
			fmgi.EnableMainCameraEvent();
		}
	}
	
	public virtual void OnClick() {
		amPanel.SetActive(false);
	}
}
