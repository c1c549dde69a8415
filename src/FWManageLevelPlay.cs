/*
 * Runs one level's life cycle. Awake resets the shared level state in FWUtilizeInformation. Start
 * picks the back-button scene, sets up hint buttons and, if a ready label exists, schedules
 * StartAfterReadyGo after the ready delay. During play it assigns the two mark colors, shows or
 * hides blocks of hint objects, and drives a one-second turn countdown coroutine. CompleteLevel,
 * FailLevel and TieLevel end the level: they stop the music, set levelEndFlag, update counters and
 * PlayerPrefs records, show an interstitial ad and stop the countdown. The empty virtual methods
 * are hooks for subclasses, and FWPlayMoveInfo is a separate data record.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FWManageLevelPlay : MonoBehaviour {

    /// <summary>
    /// Both are fetched from this same GameObject in Awake; fmgp may be null and is checked before
    /// use, while fmgi is expected to be present.
    /// </summary>
    protected FWManageGui fmgi;
    protected FWManageGooglePlay fmgp;
    /// <summary>
    /// Game objects shown or hidden in hintCount consecutive blocks by ProcessHintActive; the list
    /// is created empty in Start.
    /// </summary>
    protected List<GameObject> hintList;

    /// <summary>
    /// Always set as a pair, one of them 1 and the other 2; NonSerialized keeps them out of Unity
    /// serialization.
    /// </summary>
    [System.NonSerialized]public byte meMarkColor, opMarkColor;

    /// <summary>
    /// levelEndFlag is set by CompleteLevel, FailLevel and TieLevel and is not cleared in this
    /// class; pauseFlag follows StartPause and EndPause.
    /// </summary>
    [System.NonSerialized]public bool levelEndFlag, pauseFlag;

    // Use this for initialization
    protected virtual void Awake () {
        // Unity runs this in Awake, before the Start methods of scene objects, so those methods
        // can rely on these components and on the reset level info.
        fmgi = GetComponent<FWManageGui>();
        fmgp = GetComponent<FWManageGooglePlay>();
        FWUtilizeInformation.InitializeLevelFWInfo();
    }

    protected virtual void Start () {
        FWUtilizeInformation.PlayPlayMusic();
        // The first matching test wins, so randomLevelFlag 1 or 2 overrides every selection flag;
        // with nothing set the back button goes to AppNameScene.
        if (FWUtilizeInformation.randomLevelFlag == 1)
            FWUtilizeInformation.SetSystemButtonBackLevelName("GradeSelectionScene");
        else if (FWUtilizeInformation.randomLevelFlag == 2)
            FWUtilizeInformation.SetSystemButtonBackLevelName("StepSelectionScene");
        else if (FWUtilizeInformation.isLevelSelection)
            FWUtilizeInformation.SetSystemButtonBackLevelName("LevelSelectionScene");
        else if (FWUtilizeInformation.isStepSelection)
            FWUtilizeInformation.SetSystemButtonBackLevelName("StepSelectionScene");
        else if (FWUtilizeInformation.isGradeSelection)
            FWUtilizeInformation.SetSystemButtonBackLevelName("GradeSelectionScene");
        else if (FWUtilizeInformation.isSectionSelection)
            FWUtilizeInformation.SetSystemButtonBackLevelName("SectionSelectionScene");
        else
            FWUtilizeInformation.SetSystemButtonBackLevelName("AppNameScene");

        // A fresh empty list each Start; ProcessHintActive indexes into it, so it needs its
        // entries before any hint is shown.
        hintList = new List<GameObject>();
        // Hint buttons are set up only when the GUI has a hint panel.
        if(fmgi.hintPanel != null)
            fmgi.SetInitHintButtons(FWUtilizeInformation.hintCount);
        FWUtilizeInformation.inMatch = true;
        // StartAfterReadyGo is scheduled only when the ready label object exists, firing 0.2 s
        // after readyViewSecond; without that object this class never calls the hook.
        if(fmgi.ngoGo != null)
        {
            fmgi.ShowReadyLabel();
            Invoke("StartAfterReadyGo", FWUtilizeInformation.readyViewSecond+0.2f);
        }
    }

    protected virtual void StartAfterReadyGo() { }

    protected virtual void OnDestroy() { }
    /// <summary>
    /// The integer Random.Range(1, 3) excludes its upper bound, so it yields 1 or 2 with equal
    /// chance. Mode 2 always draws at random. Otherwise the stored MarkColor preference decides: 0
    /// draws at random, 1 gives this side color 1, and any other value gives it color 2.
    /// </summary>
    public virtual void InitMasterOnline()
    {
        if (FWUtilizeInformation.isOnOffline == 2)
        {
            if (Random.Range(1, 3) == 1)
            {
                meMarkColor = 1;
                opMarkColor = 2;
            }
            else
            {
                meMarkColor = 2;
                opMarkColor = 1;
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("MarkColor") == 0)
            {
                if (Random.Range(1, 3) == 1)
                {
                    meMarkColor = 1;
                    opMarkColor = 2;
                }
                else
                {
                    meMarkColor = 2;
                    opMarkColor = 1;
                }
            }
            else if (PlayerPrefs.GetInt("MarkColor") == 1)
            {
                meMarkColor = 1;
                opMarkColor = 2;
            }
            else
            {
                meMarkColor = 2;
                opMarkColor = 1;
            }
        }
    }

    /// <summary>
    /// pMc is the color for this side; 1 keeps color 1 and any other value maps to 2, so the pair
    /// stays 1 and 2.
    /// </summary>
    public virtual void ReceiveMarkColorFromMasterClient(byte pMc)
    {
        if (pMc == 1)
        {
            meMarkColor = 1;
            opMarkColor = 2;
        }
        else
        {
            meMarkColor = 2;
            opMarkColor = 1;
        }
    }

    /// <summary>
    /// Closes the panel, flips the stored visibility flag of that hint, then applies the new state
    /// to its block of objects.
    /// </summary>
    public virtual void ShowHideHint(int hintIndex)
    {
        fmgi.CloseHintPanel();
        FWUtilizeInformation.hintViewList[hintIndex] = !FWUtilizeInformation.hintViewList[hintIndex];
        ProcessHintActive(hintIndex);
    }

    /// <summary>
    /// Splits hintList into hintCount consecutive blocks, the first Count % hintCount of them one
    /// item larger, and sets every object in block hintIndex active or inactive. Example: 10
    /// objects and 3 hints give eachHintCount 4 and leftCount 1, so the blocks are [0,4), [4,7) and
    /// [7,10), and hint 1 toggles items 4 to 6. When Count divides evenly, leftCount is 0 and every
    /// block gets eachHintCount items. Assumes hintCount is at least 1.
    /// </summary>
    protected virtual void ProcessHintActive(int hintIndex)
    {
        int eachHintCount = Mathf.CeilToInt((float)hintList.Count / (float)FWUtilizeInformation.hintCount);
        int przCount = 0;
        int curCount = 0;
        int leftCount = hintList.Count % FWUtilizeInformation.hintCount;

        for (int i = 0; i < FWUtilizeInformation.hintCount; i++)
        {
            przCount = curCount;
            if (i < leftCount || leftCount == 0)
                curCount = przCount + eachHintCount;
            else
                curCount = przCount + eachHintCount - 1;

            // Stops once przCount and curCount bound the requested block; a hintIndex at or past
            // hintCount leaves them on the last block.
            if (i == hintIndex)
                break;
        }

        for (int i = przCount; i < curCount; i++)
            hintList[i].SetActive(FWUtilizeInformation.hintViewList[hintIndex]);
    }

    /// <summary>
    /// These only raise flags in FWUtilizeInformation; FWUseHintWithAdMovie checks useHint before
    /// spending a hint.
    /// </summary>
    public virtual void UseMiniHint() { FWUtilizeInformation.useMiniHint = true; }
    public virtual void UseHint() { FWUtilizeInformation.useHint = true; }

    /// <summary>
    /// Win path; it also sets beforeLevelCompleteFlag, which ReviveLevel clears.
    /// </summary>
    public virtual void CompleteLevel() {
        FWUtilizeInformation.StopPlayMusic();
        FWUtilizeInformation.beforeLevelCompleteFlag = true;
        levelEndFlag = true;
        // Best score is kept under leaderBoardName. With scoreAscending, a higher score replaces
        // the stored one, and a missing record counts as 0. Otherwise a lower score replaces it,
        // and a stored 0 counts as no record. Example, descending: stored 0 and score 40 saves 40;
        // a later 35 saves 35.
        if (fmgi.rbsl != null)
        {
            if (FWUtilizeInformation.scoreAscending && FWUtilizeInformation.score >
                PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0))
            {
                PlayerPrefs.SetInt(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.score);
            }
            else if ((!FWUtilizeInformation.scoreAscending) &&
                (PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0) == 0 ||
                FWUtilizeInformation.score <
                PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0)))
            {
                PlayerPrefs.SetInt(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.score);
            }
        }
        // Same rule for sumScore, written to the same leaderBoardName key as the other records.
        if (fmgi.rbssl != null)
        {
            if (FWUtilizeInformation.sumScoreAscending && FWUtilizeInformation.sumScore >
                PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0))
            {
                PlayerPrefs.SetInt(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.sumScore);
            }
            else if ((!FWUtilizeInformation.sumScoreAscending) &&
                (PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0) == 0 ||
                FWUtilizeInformation.sumScore <
                PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0)))
            {
                PlayerPrefs.SetInt(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.sumScore);
            }
        }
        // Seconds elapsed since levelStartSecond; the cast truncates, so 12.5 s becomes 12500 ms.
        FWUtilizeInformation.levelTakenTime = Time.time - FWUtilizeInformation.levelStartSecond;
        FWUtilizeInformation.levelTakenMillisecond = (long)(FWUtilizeInformation.levelTakenTime * 1000);
        // The time record is stored as a float. A first run always saves it. After that, a shorter
        // time replaces it when takenTimeAscending is false, and a longer one replaces it when it
        // is true.
        if (fmgi.rbttl != null)
        {
            if (PlayerPrefs.HasKey(FWUtilizeInformation.leaderBoardName))
            {
                if (!FWUtilizeInformation.takenTimeAscending &&
                    FWUtilizeInformation.levelTakenTime < PlayerPrefs.GetFloat(FWUtilizeInformation.leaderBoardName))
                {
                    PlayerPrefs.SetFloat(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.levelTakenTime);
                }
                else if (FWUtilizeInformation.takenTimeAscending &&
                    FWUtilizeInformation.levelTakenTime > PlayerPrefs.GetFloat(FWUtilizeInformation.leaderBoardName))
                {
                    PlayerPrefs.SetFloat(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.levelTakenTime);
                }
            }
            else
            {
                PlayerPrefs.SetFloat(FWUtilizeInformation.leaderBoardName, FWUtilizeInformation.levelTakenTime);
            }                
        }
        // Mode 2 counts the win under OnlineWin and mode 1 under OfflineWin; any other value adds
        // nothing.
        if (FWUtilizeInformation.isOnOffline == 2)
        {
            FWUtilizeInformation.winCount++;
            PlayerPrefs.SetInt("OnlineWin", PlayerPrefs.GetInt("OnlineWin") + 1);
        }
        else if (FWUtilizeInformation.isOnOffline == 1)
        {
            FWUtilizeInformation.winCount++;
            PlayerPrefs.SetInt("OfflineWin", PlayerPrefs.GetInt("OfflineWin") + 1);
        }

        // Progress is recorded only in level-selection play without a random level, under keys
        // built as Section<n>Grade<m>OpenedStep and Section<n>Grade<m>OpenedLevel.
        if (FWUtilizeInformation.isLevelSelection && FWUtilizeInformation.randomLevelFlag == 0)
        {
            // Locked mode advances only when the loaded step is the furthest opened step of this
            // section and grade.
            if (FWUtilizeInformation.isLevelLock)
            {
                if (PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedStep")
                        == FWUtilizeInformation.loadedStepNumber)
                {
                    // Every fifth level cleared for the first time adds one hint, up to a cap of 7.
                    if (FWUtilizeInformation.loadedLevelNumber % 5 == 0 &&
                        PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel")
                        == FWUtilizeInformation.loadedLevelNumber &&
                        PlayerPrefs.GetInt("HintCount") < 7)
                    {                        
                        PlayerPrefs.SetInt("HintCount", PlayerPrefs.GetInt("HintCount") + 1);
                    }
                    // Clearing the step's last level opens the next step at level 1, and clearing
                    // the furthest opened level opens the next level. Example: with OpenedLevel 4
                    // and 10 levels, clearing level 4 sets OpenedLevel to 5, and clearing level 10
                    // sets OpenedStep to step+1 and OpenedLevel to 1. Replaying an earlier level
                    // changes nothing.
                    if (FWUtilizeInformation.loadedLevelNumber == FWUtilizeInformation.maxLevelNumber)
                    {
                        PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                            + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedStep",
                            FWUtilizeInformation.loadedStepNumber + 1);
                        PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                            + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel", 1);
                    }
                    else if (PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel")
                        == FWUtilizeInformation.loadedLevelNumber)
                    {
                        PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                            + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel",
                            FWUtilizeInformation.loadedLevelNumber + 1);
                    }
                }
            }
            else
            {
                // Unlocked mode writes the just-played step and the following level, or the last
                // level itself when it is the maximum, whether or not that lies beyond the stored
                // values.
                PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedStep",
                        FWUtilizeInformation.loadedStepNumber);
                if (FWUtilizeInformation.loadedLevelNumber == FWUtilizeInformation.maxLevelNumber)
                {
                    PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel",
                        FWUtilizeInformation.loadedLevelNumber);
                }
                else
                {
                    PlayerPrefs.SetInt("Section" + FWUtilizeInformation.loadedSectionNumber
                        + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel",
                        FWUtilizeInformation.loadedLevelNumber + 1);
                }
            }
        }        

        // Request code 2 is the same one FWSubmitScoreToLeaderBoard sends.
        if (fmgp != null)
            fmgp.ProcessLeaderBoardRequset(2);
        fmgi.ShowInterstitialAd();
        // Stopping by name works because CheckTurnTime always restarts itself with StartCoroutine
        // under the same name.
        StopCoroutine("CheckTurnTime");
    }

    /// <summary>
    /// Loss path: it writes no records or unlocks, and mode 1 also counts a ComputerWin.
    /// </summary>
    public virtual void FailLevel() {
        FWUtilizeInformation.StopPlayMusic();
        levelEndFlag = true;
        if (FWUtilizeInformation.isOnOffline == 2)
        {
            FWUtilizeInformation.loseCount++;
            PlayerPrefs.SetInt("OnlineLose", PlayerPrefs.GetInt("OnlineLose") + 1);
        }
        else if (FWUtilizeInformation.isOnOffline == 1)
        {
            FWUtilizeInformation.loseCount++;
            PlayerPrefs.SetInt("OfflineLose", PlayerPrefs.GetInt("OfflineLose") + 1);
            PlayerPrefs.SetInt("ComputerWin", PlayerPrefs.GetInt("ComputerWin") + 1);
        }
        fmgi.ShowInterstitialAd();
        StopCoroutine("CheckTurnTime");
    }

    /// <summary>
    /// Draw path: the tie count is kept only in memory, not in PlayerPrefs.
    /// </summary>
    public virtual void TieLevel() {
        FWUtilizeInformation.StopPlayMusic();
        levelEndFlag = true;
        if (FWUtilizeInformation.isOnOffline == 2)
        {
            FWUtilizeInformation.tieCount++;
        }
        else if (FWUtilizeInformation.isOnOffline == 1)
        {
            FWUtilizeInformation.tieCount++;
        }
        fmgi.ShowInterstitialAd();
        StopCoroutine("CheckTurnTime");
    }

    public virtual void CheckProgressState() { }
    /// <summary>
    /// CheckTurnTime counts down from the value set here, turnSecond, and the label is redrawn to
    /// match.
    /// </summary>
    protected virtual void InitTurnTime() {
        FWUtilizeInformation.remainedSecond = FWUtilizeInformation.turnSecond;
        fmgi.RefreshRemainedSecond();
    }

    /// <summary>
    /// Each run waits 1 s and then takes one of two paths. If the time is at or below 0, it calls
    /// ReachTurnEndTime and the chain ends. Otherwise it calls PassTime, plays Countdown when fewer
    /// than 3 seconds remain, and starts the next run by name, which lets StopCoroutine end the
    /// chain.
    /// </summary>
    protected virtual IEnumerator CheckTurnTime() {
        yield return new WaitForSeconds(1f);

        if (FWUtilizeInformation.remainedSecond <= 0)
        {
            ReachTurnEndTime();
        }
        else
        {
            fmgi.PassTime();
            if (FWUtilizeInformation.remainedSecond < 3)
                AudioController.Play("Countdown");
            StartCoroutine("CheckTurnTime");
        }
    }
    public virtual void ReachTurnEndTime() { }

    /// <summary>
    /// Pausing shows the touch-blocking box, and EndPause hides it again.
    /// </summary>
    public virtual void StartPause() {
        pauseFlag = true;
        fmgi.ShowTouchBlockBox();
    }

    public virtual void EndPause() {
        pauseFlag = false;
        fmgi.HideTouchBlockBox();
    }

    /// <summary>
    /// Restores the GUI, banner and music after a loss and clears beforeLevelCompleteFlag;
    /// levelEndFlag is left unchanged.
    /// </summary>
    public virtual void ReviveLevel() {
        fmgi.ReviveGui();
        fmgi.AssingStartBanner();
        FWUtilizeInformation.PlayPlayMusic();
        FWUtilizeInformation.beforeLevelCompleteFlag = false;
    }
}
/// <summary>
/// Plain data record for one move: a direction code plus an index and a move amount on each axis.
/// </summary>
public class FWPlayMoveInfo {
    public int direction;
    public int xIndex;
    public int xMove;
    public int yIndex;
    public int yMove;
}
