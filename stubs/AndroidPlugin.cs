// Stand-in for the Android native plug-in (Google Play games, AdMob, Google Analytics, share and
// toast). Nothing reaches a device or a server: each call keeps its state here and prints what a
// device would show. When StandIn.Engine.Offline is set, connecting fails and no ad ever loads.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;

namespace StandIn
{
	/// <summary>Puts every plug-in stand-in back to its state at program start.</summary>
	public static class AndroidDevice
	{
		public static void ResetState()
		{
			GooglePlayConnection.ResetState();
			GooglePlayManager.ResetState();
			AndroidAdMob.ResetState();
			SA_Singleton<AndroidGoogleAnalytics>.ResetState();
			AndroidFacebook.ResetState();
		}

		/// <summary>What the device shows besides the game: banners on screen and the music.</summary>
		public static IEnumerable<string> Describe()
		{
			foreach (var b in AndroidAdMob.banners.Where(b => b.IsOnScreen))
				yield return "ad banner " + b.size + " on screen at " + b.anchor;
			if (AudioController.Music != null) yield return "music " + AudioController.Music + " playing";
		}
	}
}

public abstract class SA_Singleton<T> where T : SA_Singleton<T>, new()
{
	static T instance;
	public static T Instance => instance ?? (instance = new T());
	public static bool IsDestroyed => false;
	internal static void ResetState() => instance = null;
}

public enum GPConnectionState { STATE_UNCONFIGURED, STATE_DISCONNECTED, STATE_CONNECTING, STATE_CONNECTED }

public class GooglePlayConnectionResult
{
	public bool IsSuccess;
}

public class GooglePlayResult
{
	public bool IsSucceeded;
	public string leaderboardId;
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
	public static GPConnectionState State { get; private set; } = GPConnectionState.STATE_DISCONNECTED;
	public static event Action ActionPlayerConnected;
	public static event Action ActionPlayerDisconnected;
	public static event Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	internal static new void ResetState()
	{
		State = GPConnectionState.STATE_DISCONNECTED;
		ActionPlayerConnected = null;
		ActionPlayerDisconnected = null;
		ActionConnectionResultReceived = null;
		SA_Singleton<GooglePlayConnection>.ResetState();
	}

	public void Connect()
	{
		bool success = !Engine.Offline;
		State = success ? GPConnectionState.STATE_CONNECTED : GPConnectionState.STATE_DISCONNECTED;
		Engine.Print(success ? "Google Play: player connected" : "Google Play: connection failed");
		ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult { IsSuccess = success });
		if (success) ActionPlayerConnected?.Invoke();
		else ActionPlayerDisconnected?.Invoke();
	}

	public void Disconnect()
	{
		State = GPConnectionState.STATE_DISCONNECTED;
		Engine.Print("Google Play: player disconnected");
		ActionPlayerDisconnected?.Invoke();
	}
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
	static readonly Dictionary<string, long> best = new Dictionary<string, long>();
	public static event Action<GooglePlayResult> ActionScoreSubmited;

	internal static new void ResetState()
	{
		best.Clear();
		ActionScoreSubmited = null;
		SA_Singleton<GooglePlayManager>.ResetState();
	}

	/// <summary>The best score kept for a board, or null when none was submitted.</summary>
	public static long? BestScore(string leaderboardId) => best.TryGetValue(leaderboardId, out var s) ? s : (long?)null;

	public void ShowLeaderBoard(string leaderboardId)
	{
		Engine.Print("leaderboard " + leaderboardId + ": " + (best.TryGetValue(leaderboardId, out var s) ? "1. You " + s : "no scores yet"));
	}

	public void SubmitScore(string leaderboardId, long score)
	{
		bool connected = GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED;
		if (connected && (!best.ContainsKey(leaderboardId) || score > best[leaderboardId])) best[leaderboardId] = score;
		Engine.Print("leaderboard " + leaderboardId + ": score " + score + (connected ? " submitted" : " not submitted (not connected)"));
		ActionScoreSubmited?.Invoke(new GooglePlayResult { IsSucceeded = connected, leaderboardId = leaderboardId });
	}
}

public enum GADBannerSize { BANNER, SMART_BANNER, MEDIUM_RECTANGLE }

public class GoogleMobileAdBanner
{
	internal readonly GADBannerSize size;
	public TextAnchor anchor { get; private set; }
	public bool IsLoaded { get; private set; }
	public bool IsOnScreen { get; private set; }
	public bool ShowOnLoad = true;
	public event Action<GoogleMobileAdBanner> OnLoadedAction;

	internal GoogleMobileAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		this.anchor = anchor;
		this.size = size;
		// When online, the banner always loads after zero game time and has no failure path,
		// whereas the real SDK fetches the ad over the network and can fail to load it.
		if (!Engine.Offline) Engine.After(0f, Loaded);
	}

	void Loaded()
	{
		IsLoaded = true;
		Engine.Print("ad banner " + size + " loaded");
		if (ShowOnLoad) Show();
		OnLoadedAction?.Invoke(this);
	}

	public void Show()
	{
		if (!IsLoaded || IsOnScreen) return;
		IsOnScreen = true;
		Engine.Print("ad banner " + size + " shown at " + anchor);
	}

	public void Hide()
	{
		if (!IsOnScreen) return;
		IsOnScreen = false;
		Engine.Print("ad banner " + size + " hidden");
	}

	public void SetBannerPosition(TextAnchor newAnchor)
	{
		anchor = newAnchor;
		Engine.Print("ad banner " + size + " moved to " + newAnchor);
	}
}

public class AndroidAdMob
{
	internal static readonly List<GoogleMobileAdBanner> banners = new List<GoogleMobileAdBanner>();
	static AndroidAdMob client;
	bool interstitialLoaded;
	public static AndroidAdMob Client => client ?? (client = new AndroidAdMob());

	public event Action OnInterstitialLoaded;
	public event Action OnInterstitialOpened;
	public event Action OnInterstitialClosed;

	internal static void ResetState()
	{
		banners.Clear();
		client = null;
	}

	public void Init(string bannerUnitId, string interstitialUnitId)
	{
		Engine.Print("AdMob started: banner " + bannerUnitId + ", interstitial " + interstitialUnitId);
	}

	public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		var banner = new GoogleMobileAdBanner(anchor, size);
		banners.Add(banner);
		return banner;
	}

	public void LoadInterstitialAd()
	{
		if (Engine.Offline) return;
		Engine.After(0f, () =>
		{
			interstitialLoaded = true;
			Engine.Print("interstitial loaded");
			OnInterstitialLoaded?.Invoke();
		});
	}

	/// <summary>The player sees the interstitial and closes it a second later.</summary>
	public void ShowInterstitialAd()
	{
		if (!interstitialLoaded) return;
		interstitialLoaded = false;
		Engine.Print("interstitial shown");
		OnInterstitialOpened?.Invoke();
		Engine.After(1f, () =>
		{
			Engine.Print("interstitial closed");
			OnInterstitialClosed?.Invoke();
		});
	}
}

public class AndroidGoogleAnalytics : SA_Singleton<AndroidGoogleAnalytics>
{
	public void StartTracking() => Engine.Print("analytics: tracking started");
	public void SendTiming(string category, long intervalSeconds) => Engine.Print("analytics: timing " + category + " " + intervalSeconds);
	public void SetKey(string key, string value) => Engine.Print("analytics: " + key + " = " + value);
	public void EnableAdvertisingIdCollection(bool mode) => Engine.Print("analytics: advertising id collection " + (mode ? "on" : "off"));
	public void SendView(string appScreen) => Engine.Print("analytics: view " + appScreen);
}

public static class AndroidSocialGate
{
	public static void StartShareIntentWithSubject(string caption, string message, string subject, string filters = "")
	{
		Engine.Print("share: " + caption + " | " + subject + " | " + message);
	}
}

public static class AndroidToast
{
	/// <summary>
	/// The duration argument is ignored and the text is only printed, whereas Android's toast uses
	/// the duration to choose how long the notice stays on screen.
	/// </summary>
	public static void ShowToastNotification(string text, int duration)
	{
		Engine.Print("toast: " + text);
	}
}
