/*
 * Holds the game's shared state as static fields that scenes read and write between loads: screen
 * scaling, level selection numbers, scoring, ad settings, options and multiplayer tallies. Nothing
 * here belongs to an instance, so values persist until some code overwrites them;
 * InitializeLevelFWInfo resets the per-level counters for a new level. Helper methods switch intro
 * and play music according to a PlayerPrefs setting, point the back key at a scene, and rebuild
 * the hint list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FWUtilizeInformation {
	// Screen

	public static ScreenOrientationEnum screenOrientation;
	public static int logicalScreenWidth, logicalScreenHeight;
	
	public static float nguiScale, nguiDeltaRevisionX, nguiDeltaRevisionY;
	public static float deltaRevisionX, deltaRevisionY;

	// Level
	
	public static int maxSectionNumber;

	public static int[] maxGradeNumber;
	public static int loadedSectionNumber = 0;
	public static string LoadedSectionNumberString {
		get {
			// Zero-padded to two digits, so section 3 gives "03" and 12 stays "12"; the setter
			// throws FormatException on non-numeric text.
			return loadedSectionNumber.ToString().PadLeft(2, '0');
		}
		set {
			loadedSectionNumber = int.Parse(value);
		}
	}
	
	public static int[,] maxStepNumber;
	public static int loadedGradeNumber = 0;
	public static string LoadedGradeNumberString {
		get {
			return loadedGradeNumber.ToString().PadLeft(2, '0');
		}
		set {
			loadedGradeNumber = int.Parse(value);
		}
	}
	
	public static int maxLevelNumber;
	public static int loadedStepNumber = 0;
	public static string LoadedStepNumberString {
		get {
			return loadedStepNumber.ToString().PadLeft(2, '0');
		}
		set {
			loadedStepNumber = int.Parse(value);
		}
	}
	
	public static int loadedLevelNumber = 0;
	public static string LoadedLevelNumberString {
		get {
			// Levels pad to three digits, so level 7 reads "007".
			return loadedLevelNumber.ToString().PadLeft(3, '0');
		}
		set {
			loadedLevelNumber = int.Parse(value);
		}
	}
	
	public static string leaderBoardName = "leaderboard_se";
	public static int levelPhase = 1;
	public static int loadedAdLevelCount = 0;
	public static bool isSectionSelection, isGradeSelection, isStepSelection, isLevelSelection;
	public static bool isLevelLock, hasOneLevelScene;
	public static int  randomLevelFlag = 0;
	public static bool useConfirmLevelQuit;
	public static float readyViewSecond;
	public static bool scoreAscending;

	public static int score = 0;
	public static int sumScore = 0;
	public static bool sumScoreAscending;
	public static bool takenTimeAscending;

	public static int decimalPlace;
	public static int remainedSecond;
	public static List<int> randomDirectionList = new List<int>();
	public static List<FWPlayMoveInfo> fplayMoveInfoList = new List<FWPlayMoveInfo>();
	public static int inputGestureCount;
	public static int mistakeCount;
	public static bool showBlockNumber = false;
	public static int restMoveCount;
	public static int hintViewSecond;
	public static List<bool> hintViewList = new List<bool>();
	public static bool useMiniHint = false, useHint = false;
	
	// Google ads

	public static int interstitialLevelSpan;
	public static float interstitialIntervalSecond;
	public static int interstitialRandomLimit;
	/// <summary>
	/// A value of zero puts the whole-screen banner at the top; FWCustomAdMobBanner treats any
	/// other value as the bottom.
	/// </summary>
	public static int wholeAdPosition, levelAdPosition;
	/// <summary>
	/// FWCustomAdMobBanner sets this to true when a banner loads; nothing in this class clears it.
	/// </summary>
	public static bool connectInternet = false;
	
	// Option
	
	public static bool equalGameBoardWidthHeight;
	public static int maxGameBoardWidth, sliderStepGameBoardWidth, gameBoardWidth;
	public static int maxGameBoardHeight, sliderStepGameBoardHeight, gameBoardHeight;
    public static bool beforeLevelCompleteFlag = false;
	public static float levelStartSecond, levelTakenTime;
	public static long levelTakenMillisecond;
	
	public static int gameTypeKind, gameType;
	public static int blockTypeKind, blockType;
	public static int maxBlockColor, sliderStepBlockColor, blockColor;
	public static int maxBlockCount, sliderStepBlockCount, blockCount;
	public static bool useItem, useVibration;
	public static int levelDifficulty;
	public static int inputTypeKind, inputType;
	
	public static int maxCameraSize, sliderStepCameraSize, cameraSize;
	public static int maxCameraSpeed, sliderStepCameraSpeed, cameraSpeed;
	
	public static int randomShuffle, randomBlockNumber;
	public static int hintCount;
	public static float itemSpeed, intervalSecond;

	public static string[] ssButtonColor, nlpBackgroundColor;

	// Multiplayer

	public static string lobbyName = "DefaultLobby";
    public static int isOnOffline;
	public static bool inMatch = false;
	public static byte maxPlayerNumber;
	public static int turnSecond;
	public static int meScore, opScore, winCount, loseCount, tieCount;

	// Administration

	public static bool administrationFlag;

	public static void PlayIntroMusic() {
		// Stopping the play music first keeps only one background track running.
		if (AudioController.IsPlaying("PlayBackground")) {
			AudioController.Stop("PlayBackground");
		}
		// Music plays only when the MusicOnOff preference is 1; an unset preference reads as 0, so
		// music stays off.
		if (PlayerPrefs.GetInt("MusicOnOff") == 1 && !AudioController.IsPlaying("IntroBackground")) {
			AudioController.PlayMusic("IntroBackground", 1.0f);
		}
	}

	public static void PlayPlayMusic() {
		if (AudioController.IsPlaying("IntroBackground")) {
			AudioController.Stop("IntroBackground");
		}
		// Unlike intro music, the play track is first checked as a valid audio ID, so scenes
		// without that track stay silent.
		if (AudioController.IsValidAudioID("PlayBackground") && PlayerPrefs.GetInt("MusicOnOff") == 1 && !AudioController.IsPlaying("PlayBackground")) {
			AudioController.PlayMusic("PlayBackground", 1.0f);
		}
	}

	public static void StopPlayMusic() {
		if (AudioController.IsPlaying("PlayBackground")) {
			AudioController.Stop("PlayBackground");
		}
	}
	
	public static void SetSystemButtonBackLevelName(string backLevelName) {
		// Requires a GameObject named SystemButton with FWClickSystemButton in the current scene;
		// otherwise Find returns null and this line throws.
		GameObject.Find("SystemButton").GetComponent<FWClickSystemButton>().backLevelName = backLevelName;
	}

	public static void ResetHintViewList() {
		// Rebuilds the list with one false entry per hint, so a hintCount of 3 gives three falses;
		// zero or a negative count leaves it empty.
		hintViewList.Clear();
		for (int i = 0; i < hintCount; i++) {
			hintViewList.Add(false);
		}
	}

	public static void InitializeLevelFWInfo() {
		// Clearing this flag marks a level as in progress; grade selection sets it back to true.
		beforeLevelCompleteFlag = false;
		score = 0;
		levelStartSecond = Time.time;
		inputGestureCount = 0;
		mistakeCount = 0;
		restMoveCount = 0;
		randomShuffle = 0;
		// Picks a block index from 0 up to but not including width times height, so a 4x5 board
		// gives 0 to 19, because integer Range excludes its maximum.
		randomBlockNumber = UnityEngine.Random.Range(0, gameBoardWidth * gameBoardHeight);
		randomDirectionList.Clear();
		fplayMoveInfoList.Clear();
		ResetHintViewList();
		useMiniHint = false;
		useHint = false;
		// Levels count toward interstitials only when a nonzero span is set, and this counter is
		// not reset here.
		if (interstitialLevelSpan != 0) {
			loadedAdLevelCount++;
		}
		// Multiplayer scores reset for each level, while the win, lose and tie counts carry over.
		meScore = 0;
		opScore = 0;
	}
}
