/*
 * Reads the FWInfo JSON into static settings at startup, seeds every missing PlayerPrefs key with
 * a default, and copies the option values into FWUtilizeInformation. It then initializes the ad
 * banner from a second JSON file and, when no FWConnectGooglePlay component sits on this object,
 * moves on to AppNameScene after two seconds. Awake only gathers components, all the work happens
 * in Start, and OnDestroy releases the two text assets.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FWManageInitLoading : MonoBehaviour
{
	private FWConnectGooglePlay fcgp;
	private FWCustomAdMobBanner fcamb;
	private TextAsset taFW;
	private TextAsset taStan;

	protected virtual void Awake()
	{
		fcgp = GetComponent<FWConnectGooglePlay>();
		fcamb = GameObject.Find("AdBanner").GetComponent<FWCustomAdMobBanner>();
	}

	protected virtual void Start()
	{
		taFW = Resources.Load<TextAsset>("GameInfo/FWInfo");
		// ShiftStaticValue must run before anything below reads FWUtilizeInformation, because
		// equalGameBoardWidthHeight and maxSectionNumber come from it.
		FWInfo fwInfo = JsonConvert.DeserializeObject<FWInfo>(taFW.text);
		fwInfo.ShiftStaticValue();
		// Each setting follows the same pattern: write a default only when the key is absent, so a
		// player's saved choice is never overwritten, then read it back.
		if (!PlayerPrefs.HasKey("MusicOnOff"))
		{
			PlayerPrefs.SetInt("MusicOnOff", 1);
		}
		if (PlayerPrefs.GetInt("MusicOnOff") == 1)
		{
			AudioController.PlayMusic("IntroBackground", 1f, 0f, 0f);
		}
		if (!PlayerPrefs.HasKey("SoundOnOff"))
		{
			PlayerPrefs.SetInt("SoundOnOff", 1);
		}
		if (PlayerPrefs.GetInt("SoundOnOff") == 1)
		{
			AudioController.SetCategoryVolume("Effect", 1f);
			NGUITools.soundVolume = 1f;
		}
		else
		{
			AudioController.SetCategoryVolume("Effect", 0f);
			NGUITools.soundVolume = 0f;
		}
		if (!PlayerPrefs.HasKey("GameBoardWidth"))
		{
			PlayerPrefs.SetInt("GameBoardWidth", fwInfo.defaultGameBoardWidth);
		}
		FWUtilizeInformation.gameBoardWidth = PlayerPrefs.GetInt("GameBoardWidth");
		if (FWUtilizeInformation.equalGameBoardWidthHeight)
		{
			// When width and height are linked, the height reuses the width key and no
			// GameBoardHeight key is created.
			FWUtilizeInformation.gameBoardHeight = PlayerPrefs.GetInt("GameBoardWidth");
		}
		else
		{
			if (!PlayerPrefs.HasKey("GameBoardHeight"))
			{
				PlayerPrefs.SetInt("GameBoardHeight", fwInfo.defaultGameBoardHeight);
			}
			FWUtilizeInformation.gameBoardHeight = PlayerPrefs.GetInt("GameBoardHeight");
		}
		if (!PlayerPrefs.HasKey("GameType"))
		{
			PlayerPrefs.SetInt("GameType", fwInfo.defaultGameType);
		}
		FWUtilizeInformation.gameType = PlayerPrefs.GetInt("GameType");
		if (!PlayerPrefs.HasKey("BlockType"))
		{
			PlayerPrefs.SetInt("BlockType", 1);
		}
		FWUtilizeInformation.blockType = PlayerPrefs.GetInt("BlockType");
		if (!PlayerPrefs.HasKey("BlockColor"))
		{
			PlayerPrefs.SetInt("BlockColor", fwInfo.defaultBlockColor);
		}
		FWUtilizeInformation.blockColor = PlayerPrefs.GetInt("BlockColor");
		if (!PlayerPrefs.HasKey("BlockCount"))
		{
			PlayerPrefs.SetInt("BlockCount", fwInfo.defaultBlockCount);
		}
		FWUtilizeInformation.blockCount = PlayerPrefs.GetInt("BlockCount");
		if (!PlayerPrefs.HasKey("ItemOnOff"))
		{
			// Booleans are stored as 1 or 0, and any stored value other than 1 reads as false.
			PlayerPrefs.SetInt("ItemOnOff", fwInfo.defaultUseItem ? 1 : 0);
		}
		if (PlayerPrefs.GetInt("ItemOnOff") == 1)
		{
			FWUtilizeInformation.useItem = true;
		}
		else
		{
			FWUtilizeInformation.useItem = false;
		}
		if (!PlayerPrefs.HasKey("VibrationOnOff"))
		{
			PlayerPrefs.SetInt("VibrationOnOff", fwInfo.defaultUseVibration ? 1 : 0);
		}
		if (PlayerPrefs.GetInt("VibrationOnOff") == 1)
		{
			FWUtilizeInformation.useVibration = true;
		}
		else
		{
			FWUtilizeInformation.useVibration = false;
		}
		if (!PlayerPrefs.HasKey("LevelDifficulty"))
		{
			PlayerPrefs.SetInt("LevelDifficulty", 1);
		}
		FWUtilizeInformation.levelDifficulty = PlayerPrefs.GetInt("LevelDifficulty");
		if (!PlayerPrefs.HasKey("InputType"))
		{
			PlayerPrefs.SetInt("InputType", fwInfo.defaultInputType);
		}
		FWUtilizeInformation.inputType = PlayerPrefs.GetInt("InputType");
		if (!PlayerPrefs.HasKey("CameraSize"))
		{
			PlayerPrefs.SetInt("CameraSize", fwInfo.defaultCameraSize);
		}
		FWUtilizeInformation.cameraSize = PlayerPrefs.GetInt("CameraSize");
		if (!PlayerPrefs.HasKey("CameraSpeed"))
		{
			PlayerPrefs.SetInt("CameraSpeed", fwInfo.defaultCameraSpeed);
		}
		FWUtilizeInformation.cameraSpeed = PlayerPrefs.GetInt("CameraSpeed");
		// Creates one OpenedStep key and one OpenedLevel key per section and grade, such as
		// "Section2Grade3OpenedLevel", each starting at 1; maxGradeNumber must hold at least
		// maxSectionNumber entries or the indexing throws.
		for (int i = 1; i <= FWUtilizeInformation.maxSectionNumber; i++)
		{
			for (int j = 1; j <= FWUtilizeInformation.maxGradeNumber[i - 1]; j++)
			{
				if (!PlayerPrefs.HasKey("Section" + i + "Grade" + j + "OpenedStep"))
				{
					PlayerPrefs.SetInt("Section" + i + "Grade" + j + "OpenedStep", 1);
				}
				if (!PlayerPrefs.HasKey("Section" + i + "Grade" + j + "OpenedLevel"))
				{
					PlayerPrefs.SetInt("Section" + i + "Grade" + j + "OpenedLevel", 1);
				}
			}
		}
		// The keys from here on are only seeded in this method, never read.
		if (!PlayerPrefs.HasKey("MarkColor"))
		{
			PlayerPrefs.SetInt("MarkColor", fwInfo.defaultMarkColor);
		}
		if (!PlayerPrefs.HasKey("OnlineWin"))
		{
			PlayerPrefs.SetInt("OnlineWin", 0);
		}
		if (!PlayerPrefs.HasKey("OnlineLose"))
		{
			PlayerPrefs.SetInt("OnlineLose", 0);
		}
		if (!PlayerPrefs.HasKey("OfflineWin"))
		{
			PlayerPrefs.SetInt("OfflineWin", 0);
		}
		if (!PlayerPrefs.HasKey("OfflineLose"))
		{
			PlayerPrefs.SetInt("OfflineLose", 0);
		}
		if (!PlayerPrefs.HasKey("ComputerWin"))
		{
			PlayerPrefs.SetInt("ComputerWin", 0);
		}
		if (!PlayerPrefs.HasKey("CoinCount"))
		{
			PlayerPrefs.SetInt("CoinCount", 0);
		}
		if (!PlayerPrefs.HasKey("MiniHintCount"))
		{
			PlayerPrefs.SetInt("MiniHintCount", 1);
		}
		if (!PlayerPrefs.HasKey("LastMiniHintTime"))
		{
			// Times are stored as strings, starting at "0".
			PlayerPrefs.SetString("LastMiniHintTime", "0");
		}
		if (!PlayerPrefs.HasKey("HintCount"))
		{
			PlayerPrefs.SetInt("HintCount", 4);
		}
		if (!PlayerPrefs.HasKey("LastHintTime"))
		{
			PlayerPrefs.SetString("LastHintTime", "0");
		}
		taStan = Resources.Load<TextAsset>("GameInfo/StanInfo");
		Dictionary<string, string> stanValueDic = JsonConvert.DeserializeObject<Dictionary<string, string>>(taStan.text);
		// The banner receives the whole string dictionary read from StanInfo.
		fcamb.Init(stanValueDic);
		// Unity's overloaded null check is true when GetComponent found nothing; in that case this
		// method schedules the scene change, and otherwise it loads no scene.
		if (fcgp == null)
		{
			StartCoroutine("LoadAppNameScene");
		}
	}

	protected virtual void OnDestroy()
	{
		// Releases the two JSON text assets loaded in Start.
		Resources.UnloadAsset(taFW);
		Resources.UnloadAsset(taStan);
	}

	/// <summary>
	/// The coroutine is started by name through StartCoroutine(string), so renaming this method
	/// stops the scene change without a compile error.
	/// </summary>
	private IEnumerator LoadAppNameScene()
	{
		yield return new WaitForSeconds(2f);
		SceneManager.LoadScene("AppNameScene");
	}
}
