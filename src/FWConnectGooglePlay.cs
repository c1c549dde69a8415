/*
 * Subscribes to player connect and disconnect events, waits two seconds, then asks the Google Play
 * connection to connect; either event loads AppNameScene, so startup continues whether sign-in
 * succeeds or not.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class FWConnectGooglePlay : MonoBehaviour {
	
	protected virtual void Awake() {
		
	}
	
	protected virtual void Start() {
		GooglePlayConnection.ActionPlayerConnected += OnPlayerConnected;
		GooglePlayConnection.ActionPlayerDisconnected += OnPlayerDisconnected;
		StartCoroutine("LoadAppNameScene");
	}
	
	protected virtual void OnDestroy() {
		// Unsubscribes only while the singleton still exists, so teardown never reaches a
		// destroyed instance.
		if (!SA_Singleton<GooglePlayConnection>.IsDestroyed) {
			GooglePlayConnection.ActionPlayerConnected -= OnPlayerConnected;
			GooglePlayConnection.ActionPlayerDisconnected -= OnPlayerDisconnected;
		}
	}
	
	private IEnumerator LoadAppNameScene() {
		yield return new WaitForSeconds(2.0f);
		SA_Singleton<GooglePlayConnection>.Instance.Connect();
	}
	
	private void OnPlayerConnected() {
		SceneManager.LoadScene("AppNameScene");
	}
	
	private void OnPlayerDisconnected() {
		SceneManager.LoadScene("AppNameScene");
	}
}
