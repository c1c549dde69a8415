/*
 * Sets up the scene when it starts: it shows the standard banner, hides the confirm panel, resets
 * level phase and score, and loads the sharing text from a JSON resource into fshi. Facebook
 * handlers are added in Start and removed in OnDestroy. PostWithAuthCheck either posts at once or
 * logs in and lets OnAuth post. The panel methods swap the banner for the rectangle ad while the
 * panel is shown.
 */
using UnityEngine;
using Newtonsoft.Json;

public class FWManageAppName : MonoBehaviour {

	protected FWCustomAdMobBanner fcamb;
	[System.NonSerialized] public GameObject confirmPanel;

	private TextAsset ta;
	private FWSharingInfo fshi;

	protected void Awake() {
		// If no object is named "AdBanner", Find returns null and this call throws.
		this.fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
		this.confirmPanel = GameObject.Find("ConfirmPanel");
	}

	// Use this for initialization
	protected void Start () {

		// Show default adMob banner
		this.fcamb.ShowWholeAdBanner();

		// The panel starts hidden, so the first ShowConfirmPanel or ToggleConfirmPanel call opens
		// it.
		this.confirmPanel.SetActive(false);

		FWUtilizeInformation.PlayIntroMusic();
		FWUtilizeInformation.SetSystemButtonBackLevelName("QuitGame");

		// Reset step number using default grade number
		if(FWUtilizeInformation.isGradeSelection == false) {
			// When isGradeSelection is true, the step number already loaded is kept.
			FWUtilizeInformation.loadedStepNumber = 0;
		}

		// Load SharingInfo json file
		ta = Resources.Load<TextAsset>("GameInfo/SharingInfo");
		// fshi is read by OnAuth and StartShareIntentWithSubject, so sharing only works after
		// Start has run.
		this.fshi = JsonConvert.DeserializeObject<FWSharingInfo>(ta.text);

		FWUtilizeInformation.levelPhase = 1;
		FWUtilizeInformation.sumScore = 0;

		// Show AdMob interstitial when returning from a match
		if (FWUtilizeInformation.inMatch) {
			this.fcamb.ShowInterstitial();
			// The flag is cleared so the interstitial shows once for each return.
			FWUtilizeInformation.inMatch = false;
		}

		AndroidFacebook.OnAuthSucceeded += OnAuth;
		AndroidFacebook.OnAuthFailed += OnAuthFailed;
		AndroidFacebook.OnPostSucceeded += OnPost;
		AndroidFacebook.OnPostFailed += OnPostFailed;
	}

	protected void OnDestroy() {
		Resources.UnloadAsset(this.ta);
		if(!SA_Singleton<AndroidFacebook>.IsDestroyed) {
			AndroidFacebook.OnAuthSucceeded -= OnAuth;
			AndroidFacebook.OnAuthFailed -= OnAuthFailed;
			AndroidFacebook.OnPostSucceeded -= OnPost;
			AndroidFacebook.OnPostFailed -= OnPostFailed;
		}
	}

	void OnAuth() {
		// Runs from the auth event after Login, or directly when the player is already logged in.
		SA_Singleton<AndroidFacebook>.Instance.PostToFeed(
			this.fshi.link, this.fshi.linkName, this.fshi.linkCaption,
			this.fshi.linkDescription, this.fshi.picture
		);
	}
	void OnAuthFailed() {}
	void OnPost() {}
	void OnPostFailed() {}

	/// <summary>
	/// Posts at once when the player is logged in to Facebook; otherwise logs in first and OnAuth
	/// posts.
	/// </summary>
	public void PostWithAuthCheck() {
		if(SA_Singleton<AndroidFacebook>.Instance.IsLoggedIn) {
			OnAuth();
		}
		else {
			SA_Singleton<AndroidFacebook>.Instance.Login();
		}
	}

	public void StartShareIntentWithSubject() {
		AndroidSocialGate.StartShareIntentWithSubject(
			this.fshi.linkName, this.fshi.linkDescription + " " + this.fshi.link,
			this.fshi.linkName, string.Empty
		);
	}

	public void ShowConfirmPanel() {
		// The guard stops repeated calls from replaying the sound or swapping the banners again.
		if(!this.confirmPanel.activeSelf) {
			AudioController.Play("Confirm");
			this.fcamb.HideAdBanner();
			this.fcamb.ShowAdRecBanner();
			this.confirmPanel.SetActive(true);
		}
	}

	public void HideConfirmPanel() {
		if(this.confirmPanel.activeSelf) {
			this.fcamb.HideAdRecBanner();
			this.fcamb.ShowAdBanner();
			this.confirmPanel.SetActive(false);
		}	
	}

	public void ToggleConfirmPanel() {
		if(this.confirmPanel.activeSelf) {
			this.fcamb.HideAdRecBanner();
			this.fcamb.ShowAdBanner();
			this.confirmPanel.SetActive(false);
		}
		else {
			AudioController.Play("Confirm");
			this.fcamb.HideAdBanner();
			this.fcamb.ShowAdRecBanner();
			this.confirmPanel.SetActive(true);
		}
	}

}
