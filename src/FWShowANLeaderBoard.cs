/*
 * On click, asks the FWManageGooglePlay on AppNameManager to show the leaderboard.
 */
using UnityEngine;

public class FWShowANLeaderBoard : MonoBehaviour {
	private FWManageGooglePlay fmgp;

	private void Awake() {
		fmgp = GameObject.Find ("AppNameManager").GetComponent<FWManageGooglePlay>(); 
	}

	void OnClick() {
		fmgp.ProcessLeaderBoardRequset(1);
	}
}
