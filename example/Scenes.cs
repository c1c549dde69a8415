/*
 * Builds the example's scenes in code and registers them, with the audio IDs the scripts play, in
 * a build order whose positions the engine later passes to OnLevelWasLoaded. Each scene exists
 * only as a builder that the engine runs when that scene loads, and the builder's root objects
 * replace the previous scene's roots that are not persistent. The builders compose objects through
 * Obj, Label, Button and SceneButton, each built on the one before. Button adds the BoxCollider
 * that Host needs before it will click an object, and SceneButton adds an FWLoadLevel script aimed
 * at a scene. Within a builder, objects are created in the order in which the engine will later
 * wake and start them.
 */
using System;
using StandIn;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The example's scenes, composed in code with the objects each script looks up by name or
	/// tag (../shared/SCENES.md). Objects are created in order, managers first.
	/// </summary>
	public static class Scenes
	{
		public const string First = "FixResolutionScene";

		/// <summary>
		/// AudioController.Play and PlayMusic accept only an ID in this list; any other ID prints a
		/// no-audio-ID line and nothing plays.
		/// </summary>
		public static readonly string[] AudioIds =
			{ "IntroBackground", "PlayBackground", "Ready", "Go", "Fanfare", "Discourage", "Vague", "Confirm", "Countdown", "TakeHint" };

		/// <summary>Registers every scene in build order and the audio IDs.</summary>
		public static void Register()
		{
			AudioController.Register(AudioIds);
			// Registration order sets each scene's build index, which the engine passes to
			// OnLevelWasLoaded: FixResolutionScene is 0, AppNameScene 2 and LevelScene 6.
			// Registering a name again replaces its builder but keeps its index.
			Engine.RegisterScene(First, () => Obj("FixResolution", null, typeof(FWFixResolution)).GetComponent<FWFixResolution>().screenOrientation = ScreenOrientationEnum.HORIZON);
			Engine.RegisterScene("InitLoadingScene", InitLoading);
			Engine.RegisterScene("AppNameScene", AppName);
			Engine.RegisterScene("SectionSelectionScene", SectionSelection);
			Engine.RegisterScene("GradeSelectionScene", GradeSelection);
			Engine.RegisterScene("LevelSelectionScene", LevelSelection);
			// Level takes the hint button's script as an argument; this scene gives it
			// FWShowHintPanelWithAdMovie.
			Engine.RegisterScene("LevelScene", () => Level(typeof(FWShowHintPanelWithAdMovie)));
		}

		public static GameObject Obj(string name, GameObject parent, params Type[] components)
		{
			// A null parent makes a root object, which the next scene load destroys unless it is
			// persistent; a child is destroyed along with its root.
			var go = new GameObject(name);
			if (parent != null) go.transform.SetParent(parent.transform);
			foreach (var type in components) go.AddComponent(type);
			return go;
		}

		public static UILabel Label(string name, GameObject parent, string text = "")
		{
			var label = Obj(name, parent, typeof(UILabel)).GetComponent<UILabel>();
			// Text defaults to an empty string, which Host.Screen prints as a pair of empty
			// quotes.
			label.text = text;
			return label;
		}

		/// <summary>An object with a BoxCollider and the scripts named; its label is a child.</summary>
		public static GameObject Button(string name, GameObject parent, string label, params Type[] scripts)
		{
			// Host.Target checks for this collider, so the click and drag commands reach only
			// objects made here or given a collider some other way.
			var go = Obj(name, parent, typeof(BoxCollider));
			foreach (var type in scripts) go.AddComponent(type);
			// A null label leaves the button with no child; otherwise the child is always named
			// Label, so many buttons have children of the same name.
			if (label != null) Label("Label", go, label);
			return go;
		}

		public static GameObject SceneButton(string name, GameObject parent, string sceneName, Type script = null)
		{
			// The caption is the name with Button removed, so StartButton reads Start and
			// RTAgainButton reads RTAgain. The script must be FWLoadLevel or derive from it, so
			// that GetComponent<FWLoadLevel> below finds it and can set levelName.
			var go = Button(name, parent, name.Replace("Button", ""), script ?? typeof(FWLoadLevel));
			go.GetComponent<FWLoadLevel>().levelName = sceneName;
			return go;
		}

		/// <summary>SystemButton and Main Camera, held by every scene from AppNameScene on.</summary>
		public static void Common()
		{
			Obj("SystemButton", null, typeof(FWClickSystemButton));
			// The camera is tagged MainCamera so that scripts which look it up by that tag find it
			// in each of these scenes.
			Obj("Main Camera", null, typeof(Camera), typeof(UICamera), typeof(tk2dUICamera)).tag = "MainCamera";
		}

		static void InitLoading()
		{
			Obj("UI Root", null, typeof(UIRoot), typeof(FWSetRevisionValue)).GetComponent<UIRoot>().activeHeight = 1280;
			Obj("InitLoadingManager", null, typeof(FWManageInitLoading), typeof(FWConnectGooglePlay));
			Obj("AdBanner", null, typeof(FWCustomAdMobBanner), typeof(FWNotDestroyGameObject));
			Obj("GoogleAnalytics", null, typeof(FWCustomGoogleAnalytics));
			Obj("WaitingShape", null, typeof(UISprite), typeof(FWAnimateWaitingShape));
		}

		static void AppName()
		{
			Obj("AppNameManager", null, typeof(FWManageAppName), typeof(FWManageGooglePlay));
			// ConfirmPanel is a root with the quit button as its child, so making the panel
			// inactive takes the button with it.
			Button("QuitYesButton", Obj("ConfirmPanel", null), "Yes", typeof(FWQuitApplication));
			SceneButton("StartButton", null, "GradeSelectionScene");
			SceneButton("SectionButton", null, "SectionSelectionScene");
			// EmptyButton gets a null levelName, and its caption reads Empty.
			SceneButton("EmptyButton", null, null);
			// The loop makes OfflineButton first and then OnlineButton; both load LevelScene and
			// differ only in the online flag and the caption.
			foreach (var online in new[] { false, true })
			{
				var play = Button(online ? "OnlineButton" : "OfflineButton", null, online ? "Online" : "Offline", typeof(FWLoadOnOfflineLevel)).GetComponent<FWLoadOnOfflineLevel>();
				play.levelName = "LevelScene";
				play.online = online;
			}
			Button("ShareButton", null, "Share", typeof(FWShowSharing));
			Button("FacebookButton", null, "Facebook", typeof(FWPostAppToFacebook));
			Button("LeaderBoardButton", null, "Leaderboard", typeof(FWShowANLeaderBoard));
			// OtherAppButton has no caption; its AppSprite child is all it shows, and both of its
			// scripts sit on the one button object.
			Obj("AppSprite", Button("OtherAppButton", null, null, typeof(FWClickOtherAppLink), typeof(FWSetRandomMarketUrl)), typeof(UISprite));
			Obj("Background", null, typeof(UISprite), typeof(FWScrollBackground));
			Slider("GameBoardWidth", typeof(FWAdjustGameBoardWidthSlider));
			Slider("GameBoardHeight", typeof(FWAdjustGameBoardHeightSlider));
			Slider("BlockColor", typeof(FWAdjustBlockColorSlider));
			Slider("BlockCount", typeof(FWAdjustBlockCountSlider));
			Slider("CameraSize", typeof(FWAdjustCameraSizeSlider));
			Slider("CameraSpeed", typeof(FWAdjustCameraSpeedSlider));
			Button("BlockTypeButton", null, "", typeof(FWClickBlockTypeButton));
			Common();
		}

		/// <summary>
		/// Each slider and its number label are separate roots. BlockColor, for example, gives
		/// BlockColorSlider and BlockColorNumberLabel, and the label starts with empty text.
		/// </summary>
		static void Slider(string name, Type script)
		{
			Obj(name + "Slider", null, typeof(UISlider), script);
			Label(name + "NumberLabel", null);
		}

		static void SectionSelection()
		{
			Obj("SectionSelectionManager", null, typeof(FWManageSectionSelection));
			SceneButton("GradeButton", null, "GradeSelectionScene");
			Common();
		}

		static void GradeSelection()
		{
			Obj("GradeSelectionManager", null, typeof(FWManageGradeSelection));
			// The three grade buttons carry the same script and differ only in object name and
			// caption.
			Button("GradeAButton", null, "A.Easy", typeof(FWLoadLevelPlayFromGrade));
			Button("GradeBButton", null, "B.Normal", typeof(FWLoadLevelPlayFromGrade));
			Button("GradeCButton", null, "C.Hard", typeof(FWLoadLevelPlayFromGrade));
			Button("RandomButton", null, "Random", typeof(FWLoadRandomLevel));
			Common();
		}

		static void LevelSelection()
		{
			Obj("LevelSelectionManager", null, typeof(FWManageLevelSelection));
			Obj("Camera1", null, typeof(FWMoveLevelSelectionCamera));
			// LSBackground has a collider, which makes it a target for Host's drag command in this
			// scene.
			Obj("LSBackground", null, typeof(BoxCollider), typeof(UISprite), typeof(FWSetLSBackgroundColor), typeof(FWSetLSBackgroundSprite), typeof(FWProcessLevelSelectionDragGesture));
			Obj("NLSButton", null, typeof(UISprite), typeof(FWSetNLSButtonSprite));
			Button("RandomButton", null, "Random", typeof(FWLoadRandomLevel));
			// This makes one button per level up to FWUtilizeInformation.maxLevelNumber, and none
			// if that is below 1. Numbers are padded to two digits, so level 7 gives Level07Button
			// with a Lock07Sprite child.
			for (int level = 1; level <= FWUtilizeInformation.maxLevelNumber; level++)
			{
				var button = Button("Level" + level.ToString("00") + "Button", null, "", typeof(FWLoadLevelPlay));
				// Every level button carries the LevelButton tag, so a lookup by that tag returns
				// all of them.
				button.tag = "LevelButton";
				Obj("Thumbnail", button, typeof(UISprite), typeof(FWSetLevelThumbnailSprite));
				// Each lock sprite starts out showing Lock.
				Obj("Lock" + level.ToString("00") + "Sprite", button, typeof(UISprite)).GetComponent<UISprite>().spriteName = "Lock";
			}
			Common();
		}

		/// <summary>
		/// The level-play scene: a score game with a turn clock and the match labels; hintButton is
		/// the script of NTHintButton.
		/// </summary>
		public static void Level(Type hintButton)
		{
			// NTHintButton comes before LevelManager: its Start hides AdMoviePanel and must run
			// before FWManageGui.Start switches the button off.
			var notice = Obj("NoticePanel", null);
			HintLabels(Button("NTHintButton", notice, null, hintButton), "Hint");
			// The three manager scripts share one object, so a message sent to LevelManager
			// reaches each of them that has a matching method.
			var manager = Obj("LevelManager", null, typeof(FWManageGui), typeof(FWManageLevelPlay), typeof(FWManageGooglePlay));
			// Engine.Prefab keeps the firework out of the scene list, so it is not woken, not
			// shown by Host.Screen and not destroyed by a scene load. It serves only as the source
			// that the GUI manager's field points to.
			var firework = Engine.Prefab("CompleteFirework");
			firework.AddComponent<FWDestroyParticle>();
			firework.GetComponent<ParticleSystem>().duration = 2f;
			manager.GetComponent<FWManageGui>().completeFireworkParticleTf = firework.transform;
			Obj("TUBlockBox", null, typeof(BoxCollider));

			// These labels start empty and are children of NoticePanel, so they are shown and
			// hidden along with it.
			foreach (var name in new[] { "NTScoreLabel", "NTSumScoreLabel", "NTPlusMinusScoreLabel", "NTPlusMinusSecondLabel", "NTRemainedSecondLabel",
				"NTPlusMinusRemainedSecondLabel", "NTInputGestureCountLabel", "NTRestMoveCountLabel", "NTLevelPhaseLabel", "NTCoinCountLabel" })
				Label(name, notice);
			Label("NTStepLevelLabel", notice, "Stage ").gameObject.AddComponent<FWViewStepLevelNumber>();
			Label("NTReadyLabel", notice, "Ready");
			Label("NTGoLabel", notice, "Go");
			Label("NTHintLeftSecondLabel", notice).gameObject.AddComponent<FWViewHintLeftSecond>();
			HintLabels(Button("MiniHintButton", notice, null, typeof(FWUseMiniHintWithAdMovie)), "MiniHint");
			// The caption reads Home. FWLoadLevelAtLP must derive from FWLoadLevel for SceneButton
			// to set its levelName to AppNameScene.
			SceneButton("HomeButton", notice, "AppNameScene", typeof(FWLoadLevelAtLP));
			Button("TestBeforeButton", notice, "Before", typeof(FWLoadTestBeforeLevel));
			Button("TestNextButton", notice, "Next", typeof(FWLoadTestNextLevel));
			foreach (var name in new[] { "MTInstructionLabel", "MTMeWinCountLabel", "MTOpWinCountLabel", "MTMeScoreLabel", "MTOpScoreLabel" })
				Label(name, notice);
			foreach (var name in new[] { "MTMeMarkSprite", "MTOpMarkSprite", "MTTurnSignSprite" })
				Obj(name, notice, typeof(UISprite));

			var behind = Obj("BehindGameBoardPanel", null);
			Obj("NLPBackground", behind, typeof(UISprite), typeof(FWSetNLPBackgroundColor), typeof(FWSetNLPBackgroundSprite));
			Obj("NLPRandomBackground", behind, typeof(UISprite), typeof(FWSetNLPRandomBackgroundSprite));
			Obj("TLPBackground", behind, typeof(tk2dTiledSprite), typeof(FWSetTLPRandomBackgroundSprite));

			var hintPanel = Obj("HintPanel", null);
			// The hint buttons are HTButton1 to HTButton3, with captions Hint 1 to Hint 3, and
			// each also carries a UISprite.
			for (int i = 1; i <= 3; i++) Button("HTButton" + i, hintPanel, "Hint " + i, typeof(UISprite), typeof(FWClickHintButton));
			Button("HintCloseButton", hintPanel, "Close", typeof(FWCloseHintPanel));
			// The ad-movie panels are roots created inline, and each holds only its close button.
			Button("AdMovieCloseButton", Obj("AdMoviePanel", null), "Close", typeof(FWCloseAdMoviePanel));
			Button("MiniAdMovieCloseButton", Obj("MiniAdMoviePanel", null), "Close", typeof(FWCloseMiniAdMoviePanel));
			// This ConfirmPanel belongs to the level scene; the one from AppNameScene is gone by
			// then, because a scene load destroys roots that are not persistent.
			var confirm = Obj("ConfirmPanel", null);
			Button("ConfirmYesButton", confirm, "Yes", typeof(FWClickLPConfirmYes));
			Button("ConfirmNoButton", confirm, "No", typeof(FWClickLPConfirmNo));

			var result = Obj("ResultPanel", null);
			Label("RTComplete", result, "Complete");
			Label("RTFail", result, "Fail");
			Label("RTTie", result, "Tie");
			foreach (var name in new[] { "RTBestScoreLabel", "RTScoreLabel", "RTTakenTimeLabel", "RTInputGestureCountLabel", "RTMistakeCountLabel" })
				Label(name, result);
			Label("RTWinCountLabel", result, "Win ");
			Label("RTLoseCountLabel", result, "Lose ");
			// Again reloads LevelScene itself; after a load, Host steps a second frame so that the
			// new scene's Start runs.
			SceneButton("RTAgainButton", result, "LevelScene");
			Button("RTNextButton", result, "Next", typeof(FWLoadNextLevel));
			// RTReviveButton is built by hand rather than with Button, so its child label is named
			// NeededCoinLabel instead of Label, and the script is added after that child exists.
			var revive = Obj("RTReviveButton", result, typeof(BoxCollider));
			Label("NeededCoinLabel", revive);
			revive.AddComponent<FWReviveWithCoin>();
			Button("RTLeaderBoardButton", result, "Leaderboard", typeof(FWShowLPLeaderBoard));
			Button("RTSubmitButton", result, "Submit", typeof(FWSubmitScoreToLeaderBoard));
			Common();
		}

		static void HintLabels(GameObject button, string prefix)
		{
			// With the prefix Hint, the children are HintCountLabel, HintLeftMinuteLabel and
			// HintPlusOneLabel, and the last one starts as +1.
			Label(prefix + "CountLabel", button);
			Label(prefix + "LeftMinuteLabel", button);
			Label(prefix + "PlusOneLabel", button, "+1");
		}
	}
}
