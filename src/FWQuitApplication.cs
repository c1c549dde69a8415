/*
 * On click, disconnects from Google Play if connected, then waits one second and kills the
 * process.
 */
using UnityEngine;
using System.Collections;
using System.Diagnostics;

public class FWQuitApplication : MonoBehaviour {

	private void OnClick() {
		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
			SA_Singleton<GooglePlayConnection>.Instance.Disconnect();
		}
		// The coroutine is started by name, so 1f becomes its waitTime.
		StartCoroutine("ProcessQuit", 1f);
	}

	private IEnumerator ProcessQuit(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		ProcessThreadCollection pt = Process.GetCurrentProcess().Threads;
		foreach (ProcessThread p in pt) {
			p.Dispose();
		}
		Process.GetCurrentProcess().Kill();
	}

}
