/*
 * Starts Android Google Analytics tracking, keeps this object across scene loads, sends an
 * app-start timing and screen key, and reports a view for each newly loaded scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWCustomGoogleAnalytics : MonoBehaviour {

	private string currentLevelName = string.Empty;
	
	// Standard Assets

	private void Awake() {
		SA_Singleton<AndroidGoogleAnalytics>.Instance.StartTracking();
		DontDestroyOnLoad(gameObject);
	}
	
	private void Start() {
		SA_Singleton<AndroidGoogleAnalytics>.Instance.SendTiming("App Started", (long)Time.time);
		SA_Singleton<AndroidGoogleAnalytics>.Instance.SetKey("SCREEN", "MAIN");
		SA_Singleton<AndroidGoogleAnalytics>.Instance.EnableAdvertisingIdCollection(true);
	}
	
	private void OnLevelWasLoaded(int level)
	{
		// A view is sent only when the scene name changes, so reloading the same scene reports
		// nothing.
		if (currentLevelName != SceneManager.GetActiveScene().name) {
			currentLevelName = SceneManager.GetActiveScene().name;
			SA_Singleton<AndroidGoogleAnalytics>.Instance.SendView(currentLevelName);
		}
	}
}
