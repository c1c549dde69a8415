using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// Runs the mini hint: a stored count of one, a countdown of leftMinute minutes after it is spent,
/// and an ad panel when none is left.
/// </summary>
public class FWUseMiniHintWithAdMovie : MonoBehaviour {
	#region field
	// 클래스 필드 선언
	protected FWManageLevelPlay fmlp;
	protected FWManageGui fmgi;
	private UILabel mhcl;	// MiniHintCountLabel
	private UILabel mhlml;  // MiniHintLeftMinuteLabel
	private UILabel mhpol;
	private GameObject mamPanel;
	private int leftSecond;
	public int leftMinute = 2;
	#endregion

	// (인스턴스 필드를 선언하고) 인스턴스 함수를 선언한다.
	#region unity_function
	// 유니티 내장 함수 선언
	protected virtual void Awake() {
		// All lookups by scene object name, so renaming these objects in the scene breaks Awake
		// with a null reference.
		fmlp = GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>();
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
		mhcl = GameObject.Find("MiniHintCountLabel").GetComponent<UILabel>();
		mhlml = GameObject.Find("MiniHintLeftMinuteLabel").GetComponent<UILabel>();
		mhpol = GameObject.Find("MiniHintPlusOneLabel").GetComponent<UILabel>();
		mamPanel = GameObject.Find("MiniAdMoviePanel");
	}
	protected virtual void Start() {
		mamPanel.SetActive(false);
		
		// MiniHintCount가 0보다 큰 경우
		if(PlayerPrefs.GetInt("MiniHintCount") > 0) {
			mhlml.gameObject.SetActive(false);
			mhpol.gameObject.SetActive(false);
		}
		// MiniHintCount가 0이하인 경우
		else {
			// 현재 시간으로부터 LastMiniHintTime이 지난 남은 시간을 계산
			long pLLongDate = Convert.ToInt64(PlayerPrefs.GetString("LastMiniHintTime"));
        	// LastMiniHintTime holds DateTime.ToBinary as text, written when the count reaches
        	// zero in OnClick.
        	DateTime pLoadedDate = DateTime.FromBinary(pLLongDate);
        	TimeSpan pTimeSpan = DateTime.Now.Subtract(pLoadedDate);
			
			// leftMinute가 지나간 경우
			if(pTimeSpan.Days > 0 || pTimeSpan.Hours > 0 || pTimeSpan.Minutes >= leftMinute) {
				// Refills to exactly one, not one per elapsed period.
				PlayerPrefs.SetInt("MiniHintCount", 1);
				mhlml.gameObject.SetActive(false);
				mhpol.gameObject.SetActive(false);
			}
			// leftMinute가 지나지 않은 경우
			else {
				mhcl.gameObject.SetActive(false);
				
				// 다른 곳에서 사용할 수 있으므로 남은 시간을 초(s) 단위로 바꾸어 변수에 저장해둔다.
				leftSecond = leftMinute * 60 - pTimeSpan.Minutes * 60 - pTimeSpan.Seconds;
				// Formats as minutes:seconds with two-digit seconds, e.g. 95 becomes "1:35".
				mhlml.text = (leftSecond / 60).ToString() + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
				StartCoroutine("RefreshMiniHintLeftMinuteLabel");
			}
		}
	}
	#endregion
	
	// 프리팹과 연결된 함수를 선언한다.
	#region prefab_function
	// OnPress() => (AdMoviePanel의) MiniHintButton에 스크립트가 부착됨
	public virtual void OnPress(bool isDown) {
		if(isDown) {
			// Blocks main camera input while the button is held so the press does not also act on
			// the board.
			fmgi.DisableMainCameraEvent();
		}
		else {
			fmgi.EnableMainCameraEvent();
		}
	}
	// OnClick() => (AdMoviePanel의) MiniHintButton에 스크립트가 부착됨
	public virtual void OnClick() {
		// MiniHintCount가 0보다 큰 경우
		if(PlayerPrefs.GetInt("MiniHintCount") > 0) {
			// MiniHint를 보고 있지 않은 경우(연타로 인한 오류 방지)
			if(!FWUtilizeInformation.useMiniHint && !FWUtilizeInformation.useHint) {
				// The count is spent before UseMiniHint runs; the useMiniHint and useHint checks
				// keep rapid taps from spending it twice.
				PlayerPrefs.SetInt("MiniHintCount", PlayerPrefs.GetInt("MiniHintCount") - 1);
				fmlp.UseMiniHint();

				// MiniHintCount가 0이하인 경우
				if(PlayerPrefs.GetInt("MiniHintCount") <= 0) {
					mhcl.gameObject.SetActive(false);
					mhlml.gameObject.SetActive(true);
					mhpol.gameObject.SetActive(true);
					// Stores the start time so a restart of the scene resumes the countdown in
					// Start.
					PlayerPrefs.SetString("LastMiniHintTime", DateTime.Now.ToBinary().ToString());
					// A fresh countdown always starts at the full leftMinute.
					leftSecond = leftMinute * 60;
					mhlml.text = (leftSecond / 60).ToString() + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
					StartCoroutine("RefreshMiniHintLeftMinuteLabel");
				}
			}
		}
		else {
			// With no hint left the tap only opens the ad panel.
			mamPanel.SetActive(true);
		}
	}
	#endregion
	
	#region custom_function
	// 코루틴 함수 선언
	public virtual IEnumerator RefreshMiniHintLeftMinuteLabel() {
		// Each run waits one second and starts the next run by name, so StopCoroutine by the same
		// name ends the chain.
		yield return new WaitForSeconds(1.00f);
		--leftSecond;
		
		if(leftSecond > 0) {
			mhlml.text = (leftSecond / 60).ToString() + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
			StartCoroutine("RefreshMiniHintLeftMinuteLabel");
		}
		else {
			// Reaching zero grants the hint instead of showing "0:00".
			PlusOneMiniHintCount();
		}
	}
	
	// 사용자 정의 함수 선언
	public void PlusOneMiniHintCount() {
		// Stops a running countdown when the grant comes from elsewhere, such as the ad panel.
		StopCoroutine("RefreshMiniHintLeftMinuteLabel");
		mhlml.gameObject.SetActive(false);
		mhpol.gameObject.SetActive(false);
		
		// Grants only when empty, so a second call never raises the count above one.
		if(PlayerPrefs.GetInt("MiniHintCount") <= 0) {
			if(AudioController.IsValidAudioID("TakeHint")) {
				AudioController.Play("TakeHint");
			}
			
			PlayerPrefs.SetInt("MiniHintCount", 1);
		}
		
		mhcl.gameObject.SetActive(true);
	}
	#endregion
}
