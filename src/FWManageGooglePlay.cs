/*
 * Handles leaderboard requests over the Google Play connection: ProcessLeaderBoardRequset stores
 * the request in googlePlayFlag and runs OnPlayerConnected at once if connected, or later when the
 * connection event fires it. Start subscribes the handlers and OnDestroy removes them.
 */
using UnityEngine;

public class FWManageGooglePlay : MonoBehaviour {
	private FWManageGui fmgi;
	/// <summary>
	/// 1 shows the leaderboard, 2 submits a score; reset to 0 after every OnPlayerConnected call.
	/// </summary>
	private int googlePlayFlag;

	void Awake() {
		fmgi=GetComponent<FWManageGui>();
	}

	void Start() {
		GooglePlayConnection.ActionPlayerConnected+=OnPlayerConnected;
		GooglePlayConnection.ActionPlayerDisconnected+=OnPlayerDisconnected;
		GooglePlayConnection.ActionConnectionResultReceived+=ActionConnectionResultReceived;
		GooglePlayManager.ActionScoreSubmited+=OnScoreSubmited;
	}

	void OnDestroy() {
		// Skips unsubscribing once the connection singleton has been destroyed.
		if(!SA_Singleton<GooglePlayConnection>.IsDestroyed) {
			GooglePlayConnection.ActionPlayerConnected-=OnPlayerConnected;
			GooglePlayConnection.ActionPlayerDisconnected-=OnPlayerDisconnected;
			GooglePlayConnection.ActionConnectionResultReceived-=ActionConnectionResultReceived;
			GooglePlayManager.ActionScoreSubmited-=OnScoreSubmited;
		}
	}
	
	void OnPlayerConnected() {
		if(googlePlayFlag==1) {
			SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoard(FWUtilizeInformation.leaderBoardName);
		} else if(googlePlayFlag==2) {
			// Online mode submits the stored online wins; offline mode submits nothing.
			if(FWUtilizeInformation.isOnOffline==2) {
				SA_Singleton<GooglePlayManager>.Instance.SubmitScore(FWUtilizeInformation.leaderBoardName,PlayerPrefs.GetInt("OnlineWin"));
			} else if(FWUtilizeInformation.isOnOffline==1) {
				// nothing.
			} else {
				// Otherwise the score sent depends on which FWManageGui field is non-null, checked
				// in this order.
				if(fmgi!=null) {
					if(fmgi.rbsl!=null) {
						SA_Singleton<GooglePlayManager>.Instance.SubmitScore(FWUtilizeInformation.leaderBoardName,FWUtilizeInformation.score);
					} else if(fmgi.nssl!=null || fmgi.rbssl!=null) {
						SA_Singleton<GooglePlayManager>.Instance.SubmitScore(FWUtilizeInformation.leaderBoardName,FWUtilizeInformation.sumScore);
					} else if(fmgi.rbttl!=null) {
						SA_Singleton<GooglePlayManager>.Instance.SubmitScore(FWUtilizeInformation.leaderBoardName,FWUtilizeInformation.levelTakenMillisecond);
					}
				}
			}
		}
		// Clearing the flag keeps a later reconnection from repeating the request.
		googlePlayFlag=0;

	}
	
	void OnPlayerDisconnected() {
	}

	void ActionConnectionResultReceived(GooglePlayConnectionResult result) {
	}
	
	void OnScoreSubmited(GooglePlayResult result) {
	}

	public void ProcessLeaderBoardRequset(int pGpf) {
		googlePlayFlag=pGpf;
		if(GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) {
			OnPlayerConnected();
		}
		else {
			// Only a show request warns the user; the flag stays set either way.
			if(pGpf==1) {
				AndroidToast.ShowToastNotification("Check your network connection",1);
			}
		}
	}
}
