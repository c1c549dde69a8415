/*
 * Hint button like the ad-movie variant but with no ad fallback. While no hint is left, its
 * BoxCollider is disabled so no clicks arrive, and a countdown of leftMinute minutes from
 * LastHintTime brings one back. Start, OnClick and the coroutine keep the count label, the wait
 * label and the collider in step.
 */
using UnityEngine;
using System.Collections;

public class FWShowHintPanelWithHintCount : MonoBehaviour{

    FWManageGui fmgi;
    UILabel hcl, hlml;

    int leftSecond;
    BoxCollider bc;

    public int leftMinute = 4;

    // Use this for initialization
    void Awake () {
        fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();

        hcl = GameObject.Find("HintCountLabel").GetComponent<UILabel>();
        hlml = GameObject.Find("HintLeftMinuteLabel").GetComponent<UILabel>();
        bc = GetComponent<BoxCollider>();
    }

    // Use this for initialization
    void Start () {
        if(PlayerPrefs.GetInt("HintCount") > 0)
        {
            hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
            hlml.gameObject.SetActive(false);
        }
        else
        {
            // Time elapsed since LastHintTime decides. At least leftMinute whole minutes adds one
            // hint; otherwise the remaining seconds are shown. Example: 4 minutes with 1:10
            // elapsed gives 240 - 60 - 10 = 170 s, shown as 2:50.
            long currentTicks = System.Convert.ToInt64(PlayerPrefs.GetString("LastHintTime"));
            System.DateTime current = System.DateTime.FromBinary(currentTicks);
            System.TimeSpan different = System.DateTime.Now.Subtract(current);
            if (different.Days > 0 || different.Hours > 0 || different.Minutes >= leftMinute)
            {
                PlayerPrefs.SetInt("HintCount", PlayerPrefs.GetInt("HintCount") + 1);
                hlml.gameObject.SetActive(false);
            }
            else
            {
                hcl.gameObject.SetActive(false);
                // The collider stays off for the whole wait, so the button cannot be clicked at
                // zero.
                bc.enabled = false;
                leftSecond = leftMinute*60 - different.Minutes * 60 - different.Seconds;
                hlml.text = (leftSecond/60) + ":" + (leftSecond%60).ToString().PadLeft(2, '0');
                StartCoroutine("RefreshHintLeftMinuteLabel");
            }
        }
    }

    /// <summary>
    /// No count check here: clicks only arrive while the collider is on, which is whenever a hint
    /// is left.
    /// </summary>
    void OnClick () {
        fmgi.ShowHintPanel();
        PlayerPrefs.SetInt("HintCount", PlayerPrefs.GetInt("HintCount") - 1);
        if (PlayerPrefs.GetInt("HintCount") > 0)
        {
            hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
            hlml.gameObject.SetActive(false);
        }
        else
        {
            hcl.gameObject.SetActive(false);
            bc.enabled = false;
            hlml.gameObject.SetActive(true);
            // At zero, the time is stored as DateTime.ToBinary text so Start can resume the wait
            // after a reload, and a full leftMinute * 60 second countdown begins.
            PlayerPrefs.SetString("LastHintTime", System.DateTime.Now.ToBinary().ToString());
            leftSecond = leftMinute * 60;
            hlml.text = (leftSecond / 60) + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
            StartCoroutine("RefreshHintLeftMinuteLabel");
        }
    }

    /// <summary>
    /// Ticks once per second by restarting itself. At 0 it sets the count to 1 unless it is already
    /// positive, and turns the button back on.
    /// </summary>
    IEnumerator RefreshHintLeftMinuteLabel()
    {
        yield return new WaitForSeconds(1f);
        leftSecond--;

        if(leftSecond > 0)
        {
            hlml.text = (leftSecond / 60) + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
            StartCoroutine("RefreshHintLeftMinuteLabel");
        }
        else
        {
            hlml.gameObject.SetActive(false);
            if (PlayerPrefs.GetInt("HintCount") <= 0)
                PlayerPrefs.SetInt("HintCount", 1);
            hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
            hcl.gameObject.SetActive(true);
            bc.enabled = true;
        }        	
    }
}
