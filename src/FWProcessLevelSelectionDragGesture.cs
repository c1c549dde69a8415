/*
 * Turns presses and drags into paging, both on this object and on every LevelButton through
 * UIEventListener. The first drag delta sets dragStartFlag and each delta moves the camera. A
 * release after a drag sets dragEndFlag, which lets the camera mover snap.
 */
using UnityEngine;

public class FWProcessLevelSelectionDragGesture : MonoBehaviour {
	private FWManageLevelSelection fmls;
	private FWMoveLevelSelectionCamera fmlsc;
	private GameObject[] levelButtons;
	private void Awake() {
		fmls = GameObject.Find("LevelSelectionManager").GetComponent<FWManageLevelSelection>();
		fmlsc = GameObject.Find("Camera1").GetComponent<FWMoveLevelSelectionCamera>();
		
		levelButtons = GameObject.FindGameObjectsWithTag("LevelButton");
	}
	private void Start() {
		foreach(GameObject lb in levelButtons) {
			UIEventListener.Get(lb).onPress += OnButtonPress;
			UIEventListener.Get(lb).onDrag += OnButtonDrag;
		}
	}
	/// <summary>
	/// Removes the handlers added in Start so the buttons stop calling into this component once it
	/// is destroyed.
	/// </summary>
	private void OnDestroy() {
		foreach(GameObject lb in levelButtons) {
			UIEventListener.Get(lb).onPress -= OnButtonPress;
			UIEventListener.Get(lb).onDrag -= OnButtonDrag;
		}
	}

	
	private void OnPress(bool isDown) {
		HandlePress(isDown);
	}
	private void OnButtonPress(GameObject go, bool isDown) {
		HandlePress(isDown);
	}
	private void HandlePress(bool isDown) {
		if(fmls.dragStartFlag && !isDown) {
			// Cancels the click NGUI would send on release, so a drag ending on a level button
			// does not open that level.
			UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
			fmls.dragEndFlag = true;
		}
	}
	private void OnDrag(Vector2 delta) {
		HandleDrag(delta);
	}
	private void OnButtonDrag(GameObject go, Vector2 delta) {
		HandleDrag(delta);
	}
	private void HandleDrag(Vector2 delta) {
		if(!fmls.dragStartFlag) {
			fmls.dragStartFlag = true;
		}
		
		fmlsc.MoveToLeftOrRight(delta);
	}
}
