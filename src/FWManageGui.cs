/*
 * Drives a level's on-screen GUI. Awake looks up panels, labels, sprites and the main camera's
 * input components by object name. Start hides the result, confirm and helper widgets and fills
 * labels from FWUtilizeInformation, and later calls from game code update those labels and swap
 * panels. Counters live as static fields on FWUtilizeInformation: most Refresh methods set a
 * value, Calculate methods add a delta, and both redraw the matching label. The hint panel,
 * confirm panel and result screen each pair ShowTouchBlockBox with DisableMainCameraEvent, and
 * closing them undoes both, while banner placement follows FWUtilizeInformation.levelAdPosition
 * through fcamb.
 */
using UnityEngine;
using System;
using System.Collections;

public class FWManageGui : MonoBehaviour
{
	protected FWCustomAdMobBanner fcamb;
	/// <summary>
	/// Filled by name lookup in Awake rather than from the inspector. Any object that is not found
	/// leaves its field null, which is why most later uses test for null first.
	/// </summary>
	[System.NonSerialized] public GameObject resultPanel;
	[System.NonSerialized] public GameObject rtComplete;
	[System.NonSerialized] public GameObject rtFail;
	[System.NonSerialized] public GameObject rtTie;
	[System.NonSerialized] public GameObject tubb;
	[System.NonSerialized] public GameObject noticePanel;
	[System.NonSerialized] public GameObject behindGameBoardPanel;
	[System.NonSerialized] public GameObject hintPanel;
	[System.NonSerialized] public GameObject confirmPanel;
	[System.NonSerialized] public UILabel nsl;
	[System.NonSerialized] public UILabel nssl;
	[System.NonSerialized] public UILabel npmsl;
	[System.NonSerialized] public UILabel nttl;
	[System.NonSerialized] public UILabel npmsel;
	[System.NonSerialized] public UILabel nrsl;
	[System.NonSerialized] public UILabel npmrsl;
	[System.NonSerialized] public UILabel nigcl;
	[System.NonSerialized] public UILabel nrmcl;
	[System.NonSerialized] public UILabel nlpl;
	[System.NonSerialized] public UILabel nccl;
	[System.NonSerialized] public GameObject nhbGo;
	[System.NonSerialized] public UILabel misl;
	[System.NonSerialized] public UILabel mmwcl;
	[System.NonSerialized] public UILabel mowcl;
	[System.NonSerialized] public UILabel mmsl;
	[System.NonSerialized] public UILabel mosl;
	[System.NonSerialized] public UISprite mmms;
	[System.NonSerialized] public UISprite moms;
	[System.NonSerialized] public UISprite mtss;
	[System.NonSerialized] public UILabel rbsl;
	[System.NonSerialized] public UILabel rsl;
	[System.NonSerialized] public UILabel rbssl;
	[System.NonSerialized] public UILabel rssl;
	[System.NonSerialized] public UILabel rbttl;
	[System.NonSerialized] public UILabel rttl;
	[System.NonSerialized] public UILabel rigcl;
	[System.NonSerialized] public UILabel rmcl;
	[System.NonSerialized] public GameObject nrdGo;
	[System.NonSerialized] public GameObject ngoGo;
	[System.NonSerialized] public tk2dUICamera mtkuc;
	[System.NonSerialized] public UICamera muic;

	/// <summary>
	/// Assigned in the inspector. When set, ViewComplete or ViewFail spawns a copy at the world
	/// origin, and leaving either empty skips that effect.
	/// </summary>
	public Transform completeFireworkParticleTf;
	public Transform failFireworkParticleTf;

	/// <summary>
	/// Runs before any Start, while scene objects are still active. GameObject.Find only returns
	/// active objects, so these lookups must happen here, before Start deactivates the result,
	/// confirm, hint and helper widgets.
	/// </summary>
	protected virtual void Awake()
	{
		this.fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
		this.resultPanel = GameObject.Find("ResultPanel");
		this.rtComplete = GameObject.Find("RTComplete");
		this.rtFail = GameObject.Find("RTFail");
		this.rtTie = GameObject.Find("RTTie");
		this.tubb = GameObject.Find("TUBlockBox");
		this.noticePanel = GameObject.Find("NoticePanel");
		this.behindGameBoardPanel = GameObject.Find("BehindGameBoardPanel");
		this.hintPanel = GameObject.Find("HintPanel");
		this.nhbGo = GameObject.Find("NTHintButton");
		this.confirmPanel = GameObject.Find("ConfirmPanel");

		// Each label or sprite component is read only if its object exists, so a scene can omit
		// any of them and the field stays null.
		GameObject uiLabelGo = GameObject.Find("NTScoreLabel");
		if (null != uiLabelGo)
		{
			this.nsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTSumScoreLabel");
		if (null != uiLabelGo)
		{
			this.nssl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTPlusMinusScoreLabel");
		if (null != uiLabelGo)
		{
			this.npmsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTTakenTimeLabel");
		if (null != uiLabelGo)
		{
			this.nttl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTPlusMinusSecondLabel");
		if (null != uiLabelGo)
		{
			this.npmsel = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTRemainedSecondLabel");
		if (null != uiLabelGo)
		{
			this.nrsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTPlusMinusRemainedSecondLabel");
		if (null != uiLabelGo)
		{
			this.npmrsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTInputGestureCountLabel");
		if (null != uiLabelGo)
		{
			this.nigcl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTRestMoveCountLabel");
		if (null != uiLabelGo)
		{
			this.nrmcl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTLevelPhaseLabel");
		if (null != uiLabelGo)
		{
			this.nlpl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("NTCoinCountLabel");
		if (null != uiLabelGo)
		{
			this.nccl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("MTInstructionLabel");
		if (null != uiLabelGo)
		{
			this.misl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("MTMeWinCountLabel");
		if (null != uiLabelGo)
		{
			this.mmwcl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("MTOpWinCountLabel");
		if (null != uiLabelGo)
		{
			this.mowcl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("MTMeScoreLabel");
		if (null != uiLabelGo)
		{
			this.mmsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("MTOpScoreLabel");
		if (null != uiLabelGo)
		{
			this.mosl = uiLabelGo.GetComponent<UILabel>();
		}

		GameObject uiSpriteGo = GameObject.Find("MTMeMarkSprite");
		if (null != uiSpriteGo)
		{
			this.mmms = uiSpriteGo.GetComponent<UISprite>();
		}

		uiSpriteGo = GameObject.Find("MTOpMarkSprite");
		if (null != uiSpriteGo)
		{
			this.moms = uiSpriteGo.GetComponent<UISprite>();
		}

		uiSpriteGo = GameObject.Find("MTTurnSignSprite");
		if (null != uiSpriteGo)
		{
			this.mtss = uiSpriteGo.GetComponent<UISprite>();
		}

		uiLabelGo = GameObject.Find("RTBestScoreLabel");
		if (null != uiLabelGo)
		{
			this.rbsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTScoreLabel");
		if (null != uiLabelGo)
		{
			this.rsl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTBestSumScoreLabel");
		if (null != uiLabelGo)
		{
			this.rbssl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTSumScoreLabel");
		if (null != uiLabelGo)
		{
			this.rssl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTBestTakenTimeLabel");
		if (null != uiLabelGo)
		{
			this.rbttl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTTakenTimeLabel");
		if (null != uiLabelGo)
		{
			this.rttl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTInputGestureCountLabel");
		if (null != uiLabelGo)
		{
			this.rigcl = uiLabelGo.GetComponent<UILabel>();
		}

		uiLabelGo = GameObject.Find("RTMistakeCountLabel");
		if (null != uiLabelGo)
		{
			this.rmcl = uiLabelGo.GetComponent<UILabel>();
		}

		this.nrdGo = GameObject.Find("NTReadyLabel");
		this.ngoGo = GameObject.Find("NTGoLabel");

		// Camera.main must exist. Either input component may be absent, which leaves its field
		// null; DisableMainCameraEvent and EnableMainCameraEvent check for that.
		this.mtkuc = Camera.main.GetComponent<tk2dUICamera>();
		this.muic = Camera.main.GetComponent<UICamera>();
	}

	/// <summary>
	/// resultPanel and rtComplete are used here without null checks, so those objects are required,
	/// while the other widgets are optional.
	/// </summary>
	protected virtual void Start()
	{
		AssingStartBanner();

		HideTouchBlockBox();

		this.rtComplete.SetActive(false);
		if (null != this.rtFail)
			this.rtFail.SetActive(false);
		if (null != this.rtTie)
			this.rtTie.SetActive(false);
		this.resultPanel.SetActive(false);

		// Whether the scene has a confirm panel decides useConfirmLevelQuit for the level.
		if (null != this.confirmPanel)
		{
			FWUtilizeInformation.useConfirmLevelQuit = true;
			this.confirmPanel.SetActive(false);
		}
		else
		{
			FWUtilizeInformation.useConfirmLevelQuit = false;
		}

		if (null != this.nhbGo)
		{
			this.nhbGo.SetActive(false);

			// Seconds still to wait before the hint button appears, measured from levelStartSecond
			// and clamped at zero. For example, hintViewSecond 30 with 12 seconds elapsed gives
			// 18, and with 40 seconds elapsed gives 0.
			float lss = (FWUtilizeInformation.hintViewSecond - (Time.time - FWUtilizeInformation.levelStartSecond)) > 0 ? (FWUtilizeInformation.hintViewSecond - (Time.time - FWUtilizeInformation.levelStartSecond)) : 0;
			GameObject hlslGo = GameObject.Find("NTHintLeftSecondLabel");

			// With a countdown label present, FWViewHintLeftSecond handles the wait; otherwise the
			// ShowNTHintButton coroutine waits out the same seconds.
			if (null != hlslGo)
			{
				hlslGo.GetComponent<FWViewHintLeftSecond>().StartLeftSecondCountDown(lss);
			}
			else
			{
				StartCoroutine("ShowNTHintButton", lss);
			}
		}

		if (null != this.nsl)
		{
			this.nsl.text = FWUtilizeInformation.score.ToString();
		}

		if (null != this.nssl)
		{
			this.nssl.text = FWUtilizeInformation.sumScore.ToString();
		}

		if (null != this.npmsl)
		{
			this.npmsl.gameObject.SetActive(false);
		}

		if (null != this.npmsel)
		{
			this.npmsel.gameObject.SetActive(false);
		}

		if (null != this.nrsl)
		{
			if (FWUtilizeInformation.isOnOffline == 1)
			{
				this.nrsl.gameObject.SetActive(false);
			}
			else
			{
				this.nrsl.text = FWUtilizeInformation.remainedSecond.ToString();
			}
		}

		if (null != this.npmrsl)
		{
			this.npmrsl.gameObject.SetActive(false);
		}

		if (null != this.nccl)
		{
			this.nccl.text = PlayerPrefs.GetInt("CoinCount").ToString();
		}

		// When ready/go labels exist, input stays blocked from the start until HideGoLabel lifts
		// the block after the Go label.
		if (null != this.nrdGo)
		{
			this.nrdGo.SetActive(false);
			this.ngoGo.SetActive(false);

			ShowTouchBlockBox();
		}

		if (null != this.mmsl)
		{
			this.mmsl.gameObject.SetActive(false);
		}

		if (null != this.mosl)
		{
			this.mosl.gameObject.SetActive(false);
		}

		if (null != this.mmms)
		{
			this.mmms.gameObject.SetActive(false);
		}

		if (null != this.moms)
		{
			this.moms.gameObject.SetActive(false);
		}

		if (null != this.mtss)
		{
			this.mtss.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// The noticePanel check keeps the hint button hidden if the wait ends after a result view has
	/// already hidden the notice panel.
	/// </summary>
	public IEnumerator ShowNTHintButton(float leftSeconds)
	{
		yield return new WaitForSeconds(leftSeconds);

		if (this.noticePanel.activeSelf)
		{
			this.nhbGo.SetActive(true);
		}
	}

	/// <summary>
	/// Turns on buttons HTButton1 to HTButton{pHc} and turns off the rest up to hintCount. With
	/// hintCount 3 and pHc 1, only HTButton1 stays on. GameObject.Find sees only active objects, so
	/// the panel and buttons must be active when this runs, and the panel is hidden only after the
	/// loop.
	/// </summary>
	public void SetInitHintButtons(int pHc)
	{
		for (int i = 1; i <= FWUtilizeInformation.hintCount; i++)
		{
			if (i <= pHc)
			{
				GameObject.Find("HTButton" + i).SetActive(true);
			}
			else
			{
				GameObject.Find("HTButton" + i).SetActive(false);
			}
		}

		this.hintPanel.SetActive(false);
	}

	/// <summary>
	/// Closes the hint panel and restores touch and camera input; CloseHintPanel performs the same
	/// steps.
	/// </summary>
	public void HideHintPanel()
	{
		if (this.hintPanel.activeSelf)
		{
			this.hintPanel.SetActive(false);
		}

		HideTouchBlockBox();
		EnableMainCameraEvent();
	}

	/// <summary>
	/// Blocks touches and camera input before showing the panel, so the board beneath cannot react
	/// while it is open.
	/// </summary>
	public void ShowHintPanel()
	{
		ShowTouchBlockBox();
		DisableMainCameraEvent();

		if (!this.hintPanel.activeSelf)
		{
			this.hintPanel.SetActive(true);
		}
	}

	public void CloseHintPanel()
	{
		if (this.hintPanel.activeSelf)
		{
			this.hintPanel.SetActive(false);
		}

		HideTouchBlockBox();
		EnableMainCameraEvent();
	}

	/// <summary>
	/// Starts the ready/go sequence. The Ready label shows now, the Go label replaces it after
	/// readyViewSecond, and Go is hidden 0.5 seconds later, when timing begins.
	/// </summary>
	public virtual void ShowReadyLabel()
	{
		AudioController.Play("Ready");
		this.nrdGo.SetActive(true);
		StartCoroutine("ShowGoLabel");
	}

	public virtual IEnumerator ShowGoLabel()
	{
		yield return new WaitForSeconds(FWUtilizeInformation.readyViewSecond);

		this.nrdGo.SetActive(false);

		AudioController.Play("Go");
		this.ngoGo.SetActive(true);
		StartCoroutine("HideGoLabel");
	}

	public virtual IEnumerator HideGoLabel()
	{
		yield return new WaitForSeconds(0.5f);

		HideTouchBlockBox();
		this.ngoGo.SetActive(false);

		// The level clock starts only once Go disappears. RefreshTakenTime and the hint wait in
		// Start measure from this value.
		FWUtilizeInformation.levelStartSecond = Time.time;
	}

	/// <summary>
	/// Each call either redraws the elapsed time, when a taken-time label exists, or takes one
	/// second off remainedSecond when only the remaining-second label exists. The elapsed-time
	/// label wins when both exist.
	/// </summary>
	public virtual void PassTime()
	{
		if (null != this.nttl)
		{
			RefreshTakenTime();
		}
		else if (null != this.nrsl)
		{
			CalculateRemainedSecond(-1);
		}
	}

	/// <summary>
	/// rbsl and rbssl both read the int stored under leaderBoardName, and rbttl reads the float
	/// under the same key; each reads 0 when nothing is stored.
	/// </summary>
	public virtual void ViewComplete()
	{
		this.resultPanel.SetActive(true);
		this.rtComplete.SetActive(true);
		ProcessCommonResultView("Fanfare");

		if (null != this.rbsl)
		{
			this.rbsl.text = PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0).ToString();
		}

		if (null != this.rsl)
		{
			this.rsl.text = FWUtilizeInformation.score.ToString();
		}

		if (null != this.rbssl)
		{
			this.rbssl.text = PlayerPrefs.GetInt(FWUtilizeInformation.leaderBoardName, 0).ToString();
		}

		if (null != this.rssl)
		{
			this.rssl.text = FWUtilizeInformation.sumScore.ToString();
		}

		if (null != this.rbttl)
		{
			this.rbttl.text = GenTimeSpanFromSeconds(PlayerPrefs.GetFloat(FWUtilizeInformation.leaderBoardName), FWUtilizeInformation.decimalPlace);
		}

		if (null != this.rttl)
		{
			this.rttl.text = GenTimeSpanFromSeconds(FWUtilizeInformation.levelTakenTime, FWUtilizeInformation.decimalPlace);
		}

		if (null != this.rigcl)
		{
			this.rigcl.text = FWUtilizeInformation.inputGestureCount.ToString();
		}

		if (null != this.rmcl)
		{
			this.rmcl.text = FWUtilizeInformation.mistakeCount.ToString();
		}

		if (null != this.completeFireworkParticleTf)
		{
			Instantiate(this.completeFireworkParticleTf, Vector3.zero, Quaternion.identity);
		}
	}

	public virtual void ViewFail()
	{
		this.resultPanel.SetActive(true);
		this.rtFail.SetActive(true);
		ProcessCommonResultView("Discourage");

		if (null != this.rmcl)
		{
			this.rmcl.text = FWUtilizeInformation.mistakeCount.ToString();
		}

		if (null != this.failFireworkParticleTf)
		{
			Instantiate(this.failFireworkParticleTf, Vector3.zero, Quaternion.identity);
		}
	}

	public virtual void ViewTie()
	{
		this.resultPanel.SetActive(true);
		this.rtTie.SetActive(true);
		ProcessCommonResultView("Vague");
	}

	/// <summary>
	/// Undoes a result view so play can continue. It restores input, hides every result title and
	/// the panel, turns quit confirmation back on and shows the notice and behind-board panels
	/// again.
	/// </summary>
	public virtual void ReviveGui()
	{
		HideTouchBlockBox();
		EnableMainCameraEvent();

		this.rtComplete.SetActive(false);

		if (null != this.rtFail)
			this.rtFail.SetActive(false);

		if (null != this.rtTie)
			this.rtTie.SetActive(false);

		this.resultPanel.SetActive(false);

		if (null != this.confirmPanel)
		{
			HideConfirmPanel();
			FWUtilizeInformation.useConfirmLevelQuit = true;
		}

		this.noticePanel.SetActive(true);
		if (null != this.behindGameBoardPanel)
		{
			this.behindGameBoardPanel.SetActive(true);
		}
	}

	/// <summary>
	/// Steps shared by every result view: close the confirm panel and turn off quit confirmation,
	/// move the banner, play the given sound, and block input while the result is shown.
	/// </summary>
	private void ProcessCommonResultView(string pmSound)
	{
		if (null != this.confirmPanel)
		{
			HideConfirmPanel();
			FWUtilizeInformation.useConfirmLevelQuit = false;
		}

		AssingResultBanner();

		AudioController.Play(pmSound);
		ShowTouchBlockBox();
		DisableMainCameraEvent();

		this.noticePanel.SetActive(false);
		if (null != this.behindGameBoardPanel)
		{
			this.behindGameBoardPanel.SetActive(false);
		}

		if (null != this.hintPanel)
		{
			if (this.hintPanel.activeSelf)
			{
				this.hintPanel.SetActive(false);
			}
		}

		// Win and lose counts are written only when isOnOffline is nonzero.
		if (FWUtilizeInformation.isOnOffline != 0)
		{
			ViewRTWinLoseCount();
		}
	}

	/// <summary>
	/// Both labels must exist whenever isOnOffline is nonzero, since their lookups are not
	/// null-checked.
	/// </summary>
	public virtual void ViewRTWinLoseCount()
	{
		UILabel rwcl = GameObject.Find("RTWinCountLabel").GetComponent<UILabel>();
		// Puts the count after the label's own text, in place of the count an earlier result put there.
		rwcl.text = rwcl.text.TrimEnd("0123456789".ToCharArray()) + FWUtilizeInformation.winCount;

		UILabel rlcl = GameObject.Find("RTLoseCountLabel").GetComponent<UILabel>();
		rlcl.text = rlcl.text.TrimEnd("0123456789".ToCharArray()) + FWUtilizeInformation.loseCount;
	}

	public void HideRTAgainButton()
	{
		GameObject againGameObject = GameObject.Find("RTAgainButton");
		if (null != againGameObject)
		{
			againGameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Both touch-block helpers check the current state first, so a repeated call changes nothing.
	/// </summary>
	public void ShowTouchBlockBox()
	{
		if (null != this.tubb && !this.tubb.activeSelf)
		{
			this.tubb.SetActive(true);
		}
	}

	public void HideTouchBlockBox()
	{
		if (null != this.tubb && this.tubb.activeSelf)
		{
			this.tubb.SetActive(false);
		}
	}

	public void DisableMainCameraEvent()
	{
		if (null != this.mtkuc)
		{
			this.mtkuc.enabled = false;
		}

		if (null != this.muic)
		{
			this.muic.enabled = false;
		}
	}

	public void EnableMainCameraEvent()
	{
		if (null != this.mtkuc)
		{
			this.mtkuc.enabled = true;
		}

		if (null != this.muic)
		{
			this.muic.enabled = true;
		}
	}

	/// <summary>
	/// Acts only while the panel is closed, so repeated calls do not replay the sound or swap
	/// banners again. While the panel is open, the rectangle banner replaces the normal one.
	/// </summary>
	public void ShowConfirmPanel()
	{
		if (!this.confirmPanel.activeSelf)
		{
			AudioController.Play("Confirm");

			ShowTouchBlockBox();
			DisableMainCameraEvent();

			fcamb.HideAdBanner();
			fcamb.ShowAdRecBanner();

			this.confirmPanel.SetActive(true);
		}
	}

	/// <summary>
	/// Returns true only if the panel was open and has now been closed. Banner positions 2 and 3
	/// keep the normal banner hidden during play, matching AssingStartBanner; other positions bring
	/// it back.
	/// </summary>
	public bool HideConfirmPanel()
	{
		bool result = false;

		if (this.confirmPanel.activeSelf)
		{
			fcamb.HideAdRecBanner();

			if (FWUtilizeInformation.levelAdPosition == 2 || FWUtilizeInformation.levelAdPosition == 3)
			{
				fcamb.HideAdBanner();
			}
			else
			{
				fcamb.ShowAdBanner();
			}

			this.confirmPanel.SetActive(false);
			HideTouchBlockBox();
			EnableMainCameraEvent();

			result = true;
		}

		return result;
	}

	/// <summary>
	/// Returns the panel's new visibility: true when it was just opened and false when it was just
	/// closed. Each branch performs the same steps as ShowConfirmPanel or HideConfirmPanel.
	/// </summary>
	public bool ToggleConfirmPanel()
	{
		bool result;

		if (this.confirmPanel.activeSelf)
		{
			fcamb.HideAdRecBanner();

			if (FWUtilizeInformation.levelAdPosition == 2 || FWUtilizeInformation.levelAdPosition == 3)
			{
				fcamb.HideAdBanner();
			}
			else
			{
				fcamb.ShowAdBanner();
			}

			this.confirmPanel.SetActive(false);
			HideTouchBlockBox();
			EnableMainCameraEvent();

			result = false;
		}
		else
		{
			AudioController.Play("Confirm");

			ShowTouchBlockBox();
			DisableMainCameraEvent();

			fcamb.HideAdBanner();
			fcamb.ShowAdRecBanner();

			this.confirmPanel.SetActive(true);

			result = true;
		}

		return result;
	}

	public virtual void RefreshScore()
	{
		CalculateScore(0);
	}

	public virtual void RefreshScore(int pmScore)
	{
		FWUtilizeInformation.score = pmScore;

		if (null != this.nsl)
		{
			this.nsl.text = FWUtilizeInformation.score.ToString();
		}
	}

	public virtual void RefreshSumScore(int pmSs)
	{
		FWUtilizeInformation.sumScore = pmSs;

		if (null != this.nssl)
		{
			this.nssl.text = FWUtilizeInformation.sumScore.ToString();
		}
	}

	/// <summary>
	/// Adds the delta to both the level score and the running sum. With score 10, sumScore 50 and a
	/// delta of 5, the labels become 15 and 55.
	/// </summary>
	public virtual void CalculateScore(int pmPms)
	{
		FWUtilizeInformation.score += pmPms;

		if (null != this.nsl)
		{
			this.nsl.text = FWUtilizeInformation.score.ToString();
		}

		FWUtilizeInformation.sumScore += pmPms;

		if (null != this.nssl)
		{
			this.nssl.text = FWUtilizeInformation.sumScore.ToString();
		}
	}

	/// <summary>
	/// Stopping the pending hide first restarts the one-second timer, so the label stays a full
	/// second after the latest change. String-based StopCoroutine only stops coroutines started by
	/// name, which is why both calls use the name. Zero and positive values get a plus sign: 0
	/// shows +0, and -3 shows -3.
	/// </summary>
	public virtual void ShowPlusMinusScore(int pmScore, string pmColorName = null)
	{
		StopCoroutine("HidePlusMinusScore");

		if (!this.npmsl.gameObject.activeSelf)
		{
			this.npmsl.gameObject.SetActive(true);
		}

		// A null colour name keeps the label's current colour.
		if (null != pmColorName)
		{
			this.npmsl.color = FWManageRGB.GetRGBColorFromName(pmColorName);
		}

		if (0 <= pmScore)
		{
			this.npmsl.text = "+" + pmScore;
		}
		else
		{
			this.npmsl.text = pmScore.ToString();
		}

		StartCoroutine("HidePlusMinusScore");
	}

	public virtual IEnumerator HidePlusMinusScore()
	{
		yield return new WaitForSeconds(1.0f);

		if (this.npmsl.gameObject.activeSelf)
		{
			this.npmsl.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Elapsed time since levelStartSecond, formatted by GenTimeSpanFromSeconds. PassTime calls
	/// this with the default of no decimal places.
	/// </summary>
	public virtual void RefreshTakenTime(int decimalPlace = 0)
	{
		this.nttl.text = GenTimeSpanFromSeconds(Time.time - FWUtilizeInformation.levelStartSecond, decimalPlace);
	}

	/// <summary>
	/// Uses the same restart pattern as ShowPlusMinusScore, with a 1.5 second display.
	/// </summary>
	public virtual void ShowPlusMinusSecond(int pmSecond)
	{
		StopCoroutine("HidePlusMinusSecond");

		if (!this.npmsel.gameObject.activeSelf)
		{
			this.npmsel.gameObject.SetActive(true);
		}

		if (0 <= pmSecond)
		{
			this.npmsel.text = "+" + pmSecond;
		}
		else
		{
			this.npmsel.text = pmSecond.ToString();
		}

		StartCoroutine("HidePlusMinusSecond");
	}
	
	public virtual IEnumerator HidePlusMinusSecond()
	{
		yield return new WaitForSeconds(1.5f);

		if (this.npmsel.gameObject.activeSelf)
		{
			this.npmsel.gameObject.SetActive(false);
		}
	}

	public virtual void RefreshRemainedSecond()
	{
		CalculateRemainedSecond(0);
	}

	public virtual void RefreshRemainedSecond(int pmRs)
	{
		FWUtilizeInformation.remainedSecond = pmRs;

		this.nrsl.text = FWUtilizeInformation.remainedSecond.ToString();
	}

	/// <summary>
	/// Adds the delta and redraws. nrsl must exist here, unlike most label updates, which check for
	/// null.
	/// </summary>
	public virtual void CalculateRemainedSecond(int pmPmrs)
	{
		FWUtilizeInformation.remainedSecond += pmPmrs;

		this.nrsl.text = FWUtilizeInformation.remainedSecond.ToString();
	}

	/// <summary>
	/// Uses the same restart pattern as ShowPlusMinusScore, with a 1.5 second display and an
	/// optional colour.
	/// </summary>
	public void ShowPlusMinusRemainedSecond(int pmRs, string pmColorName = null)
	{
		StopCoroutine("HidePlusMinusRemainedSecond");

		if (!this.npmrsl.gameObject.activeSelf)
		{
			this.npmrsl.gameObject.SetActive(true);
		}

		if (null != pmColorName)
		{
			this.npmrsl.color = FWManageRGB.GetRGBColorFromName(pmColorName);
		}

		if (0 <= pmRs)
		{
			this.npmrsl.text = "+" + pmRs;
		}
		else
		{
			this.npmrsl.text = pmRs.ToString();
		}

		StartCoroutine("HidePlusMinusRemainedSecond");
	}

	public virtual IEnumerator HidePlusMinusRemainedSecond()
	{
		yield return new WaitForSeconds(1.5f);

		if (this.npmrsl.gameObject.activeSelf)
		{
			this.npmrsl.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// nigcl and nrmcl are used without null checks, so these four gesture and move methods require
	/// their labels in the scene.
	/// </summary>
	public virtual void RefreshInputGestureCount(int pmCount)
	{
		FWUtilizeInformation.inputGestureCount = pmCount;

		this.nigcl.text = FWUtilizeInformation.inputGestureCount.ToString();
	}

	public virtual void CalculateInputGestureCount(int pmPmc)
	{
		FWUtilizeInformation.inputGestureCount += pmPmc;

		this.nigcl.text = FWUtilizeInformation.inputGestureCount.ToString();
	}

	public virtual void RefreshRestMoveCount(int pmCount)
	{
		FWUtilizeInformation.restMoveCount = pmCount;

		this.nrmcl.text = FWUtilizeInformation.restMoveCount.ToString();
	}

	public virtual void CalculateRestMoveCount(int pmPmc)
	{
		FWUtilizeInformation.restMoveCount += pmPmc;

		this.nrmcl.text = FWUtilizeInformation.restMoveCount.ToString();
	}

	public virtual void RefreshLevelPhase()
	{
		CalculateLevelPhase(0);
	}

	public virtual void RefreshLevelPhase(int pmLp)
	{
		FWUtilizeInformation.levelPhase = pmLp;

		if (null != this.nlpl)
		{
			this.nlpl.text = FWUtilizeInformation.levelPhase.ToString();
		}
	}

	public virtual void CalculateLevelPhase(int pmPmi)
	{
		FWUtilizeInformation.levelPhase += pmPmi;

		if (null != this.nlpl)
		{
			this.nlpl.text = FWUtilizeInformation.levelPhase.ToString();
		}
	}

	/// <summary>
	/// The stored coin count never goes below zero: a change that would make it negative stores 0
	/// instead. With 5 coins and a change of -8, the count becomes 0. A missing key reads as 0.
	/// </summary>
	public virtual void CalculateCoinCount(int pCc)
	{
		int changedCc = 0;

		if ((PlayerPrefs.GetInt("CoinCount") + pCc) >= 0)
		{
			changedCc = PlayerPrefs.GetInt("CoinCount") + pCc;
		}

		PlayerPrefs.SetInt("CoinCount", changedCc);

		if (null != this.nccl)
		{
			this.nccl.text = PlayerPrefs.GetInt("CoinCount").ToString();
		}
	}

	/// <summary>
	/// Stores the value as given, with no lower bound.
	/// </summary>
	public virtual void RefreshCoinCount(int pCc)
	{
		PlayerPrefs.SetInt("CoinCount", pCc);

		if (null != this.nccl)
		{
			this.nccl.text = pCc.ToString();
		}
	}

	/// <summary>
	/// Any state not listed below clears the instruction label.
	/// </summary>
	public virtual void ViewMTInstruction(OnlineStateEnum pmPs)
	{
		if (pmPs == OnlineStateEnum.Loading)
		{
			this.misl.text = "Loading";
		}
		else if (pmPs == OnlineStateEnum.StandBy)
		{
			this.misl.text = "Wait";
		}
		else if (pmPs == OnlineStateEnum.Ready)
		{
			this.misl.text = "Ready";
		}
		else if (pmPs == OnlineStateEnum.InGame)
		{
			this.misl.text = "Play";
		}
		else if (pmPs == OnlineStateEnum.WaitTurn)
		{
			this.misl.text = "Wait for opponent";
		}
		else if (pmPs == OnlineStateEnum.Win)
		{
			this.misl.text = "Win";
		}
		else if (pmPs == OnlineStateEnum.Lose)
		{
			this.misl.text = "Lose";
		}
		else if (pmPs == OnlineStateEnum.Tie)
		{
			this.misl.text = "Draw";
		}
		else if (pmPs == OnlineStateEnum.RequestRematch)
		{
			this.misl.text = "Wait for rematch";
		}
		else if (pmPs == OnlineStateEnum.ReceiveRequest)
		{
			this.misl.text = "Opponent expect rematch";
		}
		else if (pmPs == OnlineStateEnum.PlayerGetOut)
		{
			this.misl.text = "Opponent get out";
		}
		else
		{
			this.misl.text = string.Empty;
		}
	}

	/// <summary>
	/// Hours are folded into the minutes field, so 3725 seconds gives 62:05. decimalPlace must stay
	/// at most 3, since it cuts the three-digit millisecond text; 125.5 seconds with decimalPlace 2
	/// gives 02:05.50, cut rather than rounded.
	/// </summary>
	protected string GenTimeSpanFromSeconds(double seconds, int decimalPlace)
	{
		string returnText = string.Empty;

		TimeSpan ts = TimeSpan.FromSeconds(seconds);
		returnText = (ts.Hours * 60 + ts.Minutes).ToString("00") + ":" + ts.Seconds.ToString("00");

		if (0 < decimalPlace)
		{
			returnText = returnText + "." + ts.Milliseconds.ToString("000").Substring(0, decimalPlace);
		}

		return returnText;
	}

	public virtual void SetMTMeWinCountLabel(int pmWc)
	{
		if (null != this.mmwcl)
		{
			this.mmwcl.text = pmWc.ToString();
		}
	}

	public virtual void SetMTOpWinCountLabel(int pmWc)
	{
		if (null != this.mowcl)
		{
			this.mowcl.text = pmWc.ToString();
		}
	}

	/// <summary>
	/// Start hides mmsl and mosl; SetMTMeOpScoreColor is what makes them visible.
	/// </summary>
	public virtual void RefreshMTMeScoreLabel()
	{
		this.mmsl.text = FWUtilizeInformation.meScore.ToString();
	}

	public virtual void RefreshMTOpScoreLabel()
	{
		this.mosl.text = FWUtilizeInformation.opScore.ToString();
	}

	/// <summary>
	/// pmEffectColor 1 or 2 gives both labels a white or black effect colour. Any other value gives
	/// each label the other's text colour as its effect colour.
	/// </summary>
	public virtual void SetMTMeOpScoreColor(Color pmMeSc, Color pmOpSc, int pmEffectColor = 0)
	{
		this.mmsl.color = pmMeSc;

		if (pmEffectColor == 1)
		{
			this.mmsl.effectColor = Color.white;
		}
		else if (pmEffectColor == 2)
		{
			this.mmsl.effectColor = Color.black;
		}
		else
		{
			this.mmsl.effectColor = pmOpSc;
		}

		this.mmsl.gameObject.SetActive(true);

		this.mosl.color = pmOpSc;

		if (pmEffectColor == 1)
		{
			this.mosl.effectColor = Color.white;
		}
		else if (pmEffectColor == 2)
		{
			this.mosl.effectColor = Color.black;
		}
		else
		{
			this.mosl.effectColor = pmMeSc;
		}

		this.mosl.gameObject.SetActive(true);
	}

	/// <summary>
	/// Sets both mark sprites by name and shows them; both sprites must exist.
	/// </summary>
	public virtual void SetMTMeOpMarkSprite(string pmMeMs, string pmOpMs)
	{
		this.mmms.spriteName = pmMeMs;
		this.mmms.gameObject.SetActive(true);

		this.moms.spriteName = pmOpMs;
		this.moms.gameObject.SetActive(true);
	}

	public virtual void ShowMTTurnSignSprite()
	{
		if (null != this.mtss)
		{
			this.mtss.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// InGame places the sign at x -235 and any other state at x 235, both at y 400 in local space.
	/// </summary>
	public virtual void SetMTTurnSignSpritePosition(OnlineStateEnum pmPs)
	{
		if (pmPs == OnlineStateEnum.InGame)
		{
			this.mtss.transform.localPosition = new Vector3(-235, 400, 0);
		}
		else
		{
			this.mtss.transform.localPosition = new Vector3(235, 400, 0);
		}
	}

	/// <summary>
	/// Placement at level start by levelAdPosition: 1 is bottom, 2 and 3 are hidden, and 4 or any
	/// other value is top.
	/// </summary>
	public void AssingStartBanner()
	{
		if (FWUtilizeInformation.levelAdPosition == 1)
		{
			this.fcamb.AssignBottomAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 2)
		{
			this.fcamb.HideAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 3)
		{
			this.fcamb.HideAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 4)
		{
			this.fcamb.AssignTopAdBanner();
		}
		else
		{
            this.fcamb.AssignTopAdBanner();
		}
	}

	/// <summary>
	/// Placement on the result screen: 0 is top, 1 and 4 are bottom, 2 is top and 3 is bottom with
	/// the hidden banner shown again. Any other value leaves the banner as it was.
	/// </summary>
	public void AssingResultBanner()
	{
		if (FWUtilizeInformation.levelAdPosition == 0)
		{
			this.fcamb.AssignTopAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 1)
		{
			this.fcamb.AssignBottomAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 2)
		{
			this.fcamb.AssignTopAdBanner();
			this.fcamb.ShowAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 3)
		{
			this.fcamb.AssignBottomAdBanner();
			this.fcamb.ShowAdBanner();
		}
		else if (FWUtilizeInformation.levelAdPosition == 4)
		{
			this.fcamb.AssignBottomAdBanner();
		}
		else
		{
		}
	}

	/// <summary>
	/// Skipped when isOnOffline is 2. Otherwise an interstitial shows once loadedAdLevelCount
	/// reaches a nonzero interstitialLevelSpan, which also resets the count and clears inMatch.
	/// Failing that, a nonzero interstitialRandomLimit gives a one-in-limit chance; with limit 4,
	/// Range(0, 4) returns 0 to 3, so it shows on 0.
	/// </summary>
	public void ShowInterstitialAd()
	{
		if (FWUtilizeInformation.isOnOffline != 2)
		{
			if (FWUtilizeInformation.interstitialLevelSpan != 0 && FWUtilizeInformation.interstitialLevelSpan <= FWUtilizeInformation.loadedAdLevelCount)
			{
				// Started by name on fcamb, so the coroutine runs on that component rather than on
				// this one.
				fcamb.StartCoroutine("ShowInterstitialForCoroutine");

				FWUtilizeInformation.loadedAdLevelCount = 0;
				FWUtilizeInformation.inMatch = false;
			}
			else if (FWUtilizeInformation.interstitialRandomLimit != 0 && UnityEngine.Random.Range(0, FWUtilizeInformation.interstitialRandomLimit) == 0)
			{
				fcamb.StartCoroutine("ShowInterstitialForCoroutine");
			}
		}
	}
}
