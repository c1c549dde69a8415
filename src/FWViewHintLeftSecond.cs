/*
 * Shows a whole-second countdown on this label, then hides its own object and has FWManageGui run
 * ShowNTHintButton with the final count.
 */
using UnityEngine;
using System.Collections;

public class FWViewHintLeftSecond : MonoBehaviour {
	#region field
	private FWManageGui fgui;
	private UILabel nhrsl;
	private int leftSecond;
	#endregion
	
	#region unity_function
	private void Awake() {
		fgui = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
		nhrsl = GetComponent<UILabel>();
	}
	private void Start() {
	}
	#endregion
	
	#region custom_function
	public void StartLeftSecondCountDown(float pLeftSecond) {
		// Fractions are dropped, so 3.7 starts at 3. Anything below 1 skips the countdown at once.
		leftSecond = Mathf.FloorToInt(pLeftSecond);
		
		if(leftSecond > 0) {
			nhrsl.text = leftSecond.ToString();
			StartCoroutine("RefreshHintLeftSecondLabel");
		}
		else {
			this.gameObject.SetActive(false);
			// Started on fgui because deactivating this object stops coroutines running here.
			fgui.StartCoroutine("ShowNTHintButton", leftSecond);
		}
	}
	
	/// <summary>
	/// Restarts itself once a second. From 3, the label shows 2, then 1, then hands over at 0.
	/// </summary>
	private IEnumerator RefreshHintLeftSecondLabel() {
		yield return new WaitForSeconds(1.00f);
		--leftSecond;
		
		if(leftSecond > 0) {
			nhrsl.text = leftSecond.ToString();
			StartCoroutine("RefreshHintLeftSecondLabel");
		}
		else {
			this.gameObject.SetActive(false);
			fgui.StartCoroutine("ShowNTHintButton", leftSecond);
		}
	}
	#endregion
}
