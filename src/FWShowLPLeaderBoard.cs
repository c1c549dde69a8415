/*
 * Button that asks the FWManageGooglePlay on LevelManager for leaderboard request code 1.
 */
using UnityEngine;

public class FWShowLPLeaderBoard : MonoBehaviour
{
    FWManageGooglePlay fmgp;

    // Use this for initialization
    void Awake()
    {
        fmgp = GameObject.Find("LevelManager").GetComponent<FWManageGooglePlay>();
    }

    void OnClick()
    {
        fmgp.ProcessLeaderBoardRequset(1);
    }
}
