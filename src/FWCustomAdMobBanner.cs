/*
 * Wraps the Android AdMob client. Init creates a smart banner placed by wholeAdPosition, a
 * medium-rectangle banner and an interstitial, and wires their events, so it must run before any
 * show, hide or position method uses the banners. The IsInterstitialsAdReady flag links the
 * interstitial callbacks: it is set on load and cleared on open, and a new ad is requested on
 * close when none is ready. Each show, hide and position method checks the banner's current state
 * first, so repeated calls make no extra native call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class FWCustomAdMobBanner : MonoBehaviour
{
	[NonSerialized]
	public GoogleMobileAdBanner adBanner;
	
	[NonSerialized]
	public GoogleMobileAdBanner adRecBanner;
    private bool IsInterstitialsAdReady;

	// Standard Assets

	private void Awake()
	{

	}
	
	private void Start()
    {

	}

    // Class Functions

    public void Init(Dictionary<string, string> pStanValueDic)
    {
        // Both unit IDs must be in the dictionary; a missing key throws KeyNotFoundException
        // before any banner exists.
        AndroidAdMob.Client.Init(pStanValueDic["AndroidBannerUnitId"], pStanValueDic["AndroidInterstitialUnitId"]);        
        // A wholeAdPosition of 0 puts the banner at the top; any other value puts it at the
        // bottom.
        if (FWUtilizeInformation.wholeAdPosition == 0) {
            adBanner = AndroidAdMob.Client.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.SMART_BANNER);
        }
        else {
            adBanner = AndroidAdMob.Client.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
        }

        adBanner.OnLoadedAction += OnBannerLoaded;
        adRecBanner = AndroidAdMob.Client.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.MEDIUM_RECTANGLE);
        adRecBanner.OnLoadedAction += OnRecBannerLoaded;
        AndroidAdMob.Client.OnInterstitialLoaded += OnInterstitialLoaded;
        AndroidAdMob.Client.OnInterstitialClosed += OnInterstitialsClosed;
        AndroidAdMob.Client.OnInterstitialOpened += OnInterstitialsOpen;
        // Calling the close handler directly requests the first interstitial, because the ready
        // flag starts false.
        OnInterstitialsClosed();
    }

    private void OnBannerLoaded(GoogleMobileAdBanner pBanner)
    {
        // A successful banner load is the only place in this class that sets connectInternet to
        // true.
        FWUtilizeInformation.connectInternet = true;
    }

    private void OnRecBannerLoaded(GoogleMobileAdBanner pBanner)
    {
        // The rectangle banner is hidden as soon as it loads, so it appears only when
        // ShowAdRecBanner is called later.
        HideAdRecBanner();
    }

    private void OnInterstitialLoaded()
    {
        IsInterstitialsAdReady = true;
    }

    private void OnInterstitialsOpen()
    {
        IsInterstitialsAdReady = false;
    }

    private void OnInterstitialsClosed()
    {
        if (!IsInterstitialsAdReady)
        {
            AndroidAdMob.Client.LoadInterstitialAd();            
        }
    }

    public void ShowAdBanner()
    {
        if (adBanner.IsLoaded && !adBanner.IsOnScreen) {
			adBanner.Show();
		}
	}

	public void HideAdBanner()
	{
		if (adBanner.IsLoaded) {
			if (adBanner.IsOnScreen) {
				adBanner.Hide();
			}
		}
		else {
			// Before loading finishes, hiding means clearing ShowOnLoad so the banner does not
			// appear once it loads.
			adBanner.ShowOnLoad = false;
		}
	}

	public void ShowAdRecBanner()
	{
		if (adRecBanner.IsLoaded && !adRecBanner.IsOnScreen) {
			adRecBanner.Show();
		}
	}
	
	public void HideAdRecBanner()
	{
		if (adRecBanner.IsLoaded) {
			if (adRecBanner.IsOnScreen) {
				adRecBanner.Hide();
			}
		}
		else {
			adRecBanner.ShowOnLoad = false;
		}
	}

	public void AssignTopAdBanner()
	{
		if (adBanner.anchor != TextAnchor.UpperCenter) {
			adBanner.SetBannerPosition(TextAnchor.UpperCenter);
		}
	}

	public void AssignBottomAdBanner()
	{
		if (adBanner.anchor != TextAnchor.LowerCenter) {
			adBanner.SetBannerPosition(TextAnchor.LowerCenter);
		}
	}

	public void AssignTopAdRecBanner()
	{
		if (adRecBanner.anchor != TextAnchor.UpperCenter) {
			adRecBanner.SetBannerPosition(TextAnchor.UpperCenter);
		}
	}

	public void AssignMiddleAdRecBanner()
	{
		if (adRecBanner.anchor != TextAnchor.MiddleCenter) {
			adRecBanner.SetBannerPosition(TextAnchor.MiddleCenter);
		}
	}

	public void AssignBottomAdRecBanner()
	{
		if (adRecBanner.anchor != TextAnchor.LowerCenter) {
			adRecBanner.SetBannerPosition(TextAnchor.LowerCenter);
		}
	}

	public void ShowWholeAdBanner()
	{
		HideAdRecBanner();
		if (FWUtilizeInformation.wholeAdPosition == 0) {
			AssignTopAdBanner();
		}
		else {
			AssignBottomAdBanner();
		}
		ShowAdBanner();
	}

	public void ShowInterstitial() {
        if (IsInterstitialsAdReady)
        {
            AndroidAdMob.Client.ShowInterstitialAd();            
        }
	}
	
	public IEnumerator ShowInterstitialForCoroutine() {
		// Waits interstitialIntervalSecond, then shows an ad only if one is ready at that moment;
		// callers must run this through StartCoroutine.
		yield return new WaitForSeconds(FWUtilizeInformation.interstitialIntervalSecond);
		ShowInterstitial();
	}
	
	public bool IsBannerLoaded() {
		bool isBannerLoaded = false;
		if (adBanner.IsLoaded) {
			isBannerLoaded = true;
		}
		else {
			isBannerLoaded = false;
		}
		return isBannerLoaded;
	}
}
