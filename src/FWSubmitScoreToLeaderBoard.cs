/*
 * Button that sends leaderboard request code 2, the same code CompleteLevel uses after a win.
 */
using UnityEngine;

public class FWSubmitScoreToLeaderBoard : MonoBehaviour
{
    FWManageGooglePlay fmgp;

	// Use this for initialization
	void Awake () {
        fmgp = GameObject.Find("LevelManager").GetComponent<FWManageGooglePlay>();
    }

    void OnClick()
    {
        fmgp.ProcessLeaderBoardRequset(2);
    }
}
