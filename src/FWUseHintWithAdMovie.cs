/*
 * Hint button that spends a stored hint by raising FWUtilizeInformation.useHint through
 * FWManageLevelPlay.UseHint rather than opening a panel. As in the panel variant, the count is
 * kept in PlayerPrefs HintCount and the moment it hit zero in LastHintTime. A one-second coroutine
 * chain counts down leftMinute minutes before PlusOneHintCount restores one hint. With none left,
 * a click shows the ad movie panel.
 */
using UnityEngine;
using System.Collections;

public class FWUseHintWithAdMovie : MonoBehaviour {

    protected FWManageLevelPlay fmlp;
    protected FWManageGui fmgi;
    /// <summary>
    /// hcl shows the count, hlml the m:ss wait and hpol the plus-one label; the last two are
    /// visible only while waiting.
    /// </summary>
    UILabel hcl, hlml, hpol;

    int leftSecond;
    GameObject amPanel;

    public int leftMinute = 5;

    // Use this for initialization
    protected virtual void Awake () {
        fmlp = GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>();
        fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();

        hcl = GameObject.Find("HintCountLabel").GetComponent<UILabel>();
        hlml = GameObject.Find("HintLeftMinuteLabel").GetComponent<UILabel>();
        hpol = GameObject.Find("HintPlusOneLabel").GetComponent<UILabel>();
        // Found while still active, since GameObject.Find skips inactive objects; Start then hides
        // it.
        amPanel = GameObject.Find("AdMoviePanel");
    }

    // Use this for initialization
    protected virtual void Start () {
        amPanel.SetActive(false);
        if (PlayerPrefs.GetInt("HintCount") > 0)
        {
            hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
            hlml.gameObject.SetActive(false);
            hpol.gameObject.SetActive(false);
        }
        else
        {
            // The wait is over after leftMinute whole minutes; otherwise the rest is counted down.
            // Example: 5 minutes with 4:50 elapsed leaves 300 - 240 - 50 = 10 s, shown as 0:10.
            long currentTicks = System.Convert.ToInt64(PlayerPrefs.GetString("LastHintTime"));
            System.DateTime current = System.DateTime.FromBinary(currentTicks);
            System.TimeSpan different = System.DateTime.Now.Subtract(current);
            if (different.Days > 0 || different.Hours > 0 || different.Minutes >= leftMinute)
            {
                PlayerPrefs.SetInt("HintCount", 1);
                hlml.gameObject.SetActive(false);
                hpol.gameObject.SetActive(false);
            }
            else
            {
                hcl.gameObject.SetActive(false);
                leftSecond = leftMinute * 60 - different.Minutes * 60 - different.Seconds;
                hlml.text = (leftSecond / 60) + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
                StartCoroutine("RefreshHintLeftMinuteLabel");
            }
        }
    }

    /// <summary>
    /// Main camera events are off while the button is held and back on at release.
    /// </summary>
    public virtual void OnPress(bool isDown)
    {
        if (isDown == false) {
            fmgi.EnableMainCameraEvent();
        }
        else
        {
            fmgi.DisableMainCameraEvent();
        }
    }

    public virtual void OnClick() {
        if (PlayerPrefs.GetInt("HintCount") > 0)
        {
            // While useHint is still set from an earlier click, further clicks spend nothing; this
            // class never clears the flag.
            if (!FWUtilizeInformation.useHint)
            {
                PlayerPrefs.SetInt("HintCount", PlayerPrefs.GetInt("HintCount") - 1);
                fmlp.UseHint();
                if (PlayerPrefs.GetInt("HintCount") > 0)
                {
                    hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
                }
                else
                {
                    hcl.gameObject.SetActive(false);
                    hlml.gameObject.SetActive(true);
                    hpol.gameObject.SetActive(true);
                    // Last hint spent: the time is stored as DateTime.ToBinary text so Start can
                    // resume the wait after a reload, and the full leftMinute * 60 seconds are
                    // counted down.
                    PlayerPrefs.SetString("LastHintTime", System.DateTime.Now.ToBinary().ToString());
                    leftSecond = leftMinute * 60;
                    hlml.text = (leftSecond / 60) + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
                    StartCoroutine("RefreshHintLeftMinuteLabel");
                }
            }
        }
        else
        {
            amPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Re-launched by name each second so that StopCoroutine with that name ends the chain;
    /// reaching 0 restores a hint.
    /// </summary>
    public IEnumerator RefreshHintLeftMinuteLabel()
    {
        yield return new WaitForSeconds(1f);
        leftSecond--;

        if (leftSecond > 0)
        {
            hlml.text = (leftSecond / 60) + ":" + (leftSecond % 60).ToString().PadLeft(2, '0');
            StartCoroutine("RefreshHintLeftMinuteLabel");
        }
        else
        {
            PlusOneHintCount();
        }
    }

    /// <summary>
    /// Raises the count to 1 only from 0 or below, so hints gained meanwhile are kept, and plays
    /// TakeHint only when that audio id is valid.
    /// </summary>
    public void PlusOneHintCount()
    {
        StopCoroutine("RefreshHintLeftMinuteLabel");
        hlml.gameObject.SetActive(false);
        hpol.gameObject.SetActive(false);
        if (PlayerPrefs.GetInt("HintCount") <= 0)
        {
            if (AudioController.IsValidAudioID("TakeHint"))
                AudioController.Play("TakeHint");
            PlayerPrefs.SetInt("HintCount", 1);
        }
        hcl.text = PlayerPrefs.GetInt("HintCount").ToString();
        hcl.gameObject.SetActive(true);
    }
}
