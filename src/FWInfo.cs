/// <summary>
/// Holds the settings deserialized from JSON at startup. ShiftStaticValue copies most of them into
/// FWUtilizeInformation's static fields, while the init loader reads the default values straight
/// from the instance to seed PlayerPrefs. The field initializers supply the values used when the
/// JSON leaves a key out.
/// </summary>
public class FWInfo
{
	public int maxSectionNumber = 1;
	/// <summary>
	/// Has one entry per section, indexed by section number minus one, and the level loader draws a
	/// random grade from it.
	/// </summary>
	public int[] maxGradeNumber = new int[1] { 1 };
	/// <summary>
	/// Indexed as [section - 1, grade - 1] to give that grade's step count; the default 1x1 array
	/// fits only one section with one grade.
	/// </summary>
	public int[,] maxStepNumber = new int[1, 1] { { 1 } };
	public int maxLevelNumber = 1;
	public bool isSectionSelection;
	public bool isGradeSelection;
	public bool isStepSelection;
	public bool isLevelSelection;
	public bool isLevelLock = true;
	/// <summary>
	/// When true, every level loads the single "LevelScene"; when false, the scene name is built
	/// from the section, grade, step and level numbers.
	/// </summary>
	public bool hasOneLevelScene = true;
	public float readyViewSecond = 1f;
	public bool scoreAscending = true;
	public bool sumScoreAscending = true;
	public bool takenTimeAscending;
	public int decimalPlace;
	public int hintViewSecond = 240;
	public int interstitialLevelSpan = 1;
	public int interstitialRandomLimit;
	public float interstitialIntervalSecond = 1f;
	public int wholeAdPosition = 1;
	public int levelAdPosition = 1;
	public int gameTypeKind = 1;
	public int defaultGameType = 1;
	public int blockTypeKind = 1;
	public int inputTypeKind = 1;
	public int defaultInputType = 1;
	public bool equalGameBoardWidthHeight;
	public int maxGameBoardWidth;
	public int sliderStepGameBoardWidth;
	public int defaultGameBoardWidth;
	public int maxGameBoardHeight;
	public int sliderStepGameBoardHeight;
	public int defaultGameBoardHeight;
	public int maxBlockColor;
	public int sliderStepBlockColor;
	public int defaultBlockColor;
	public int maxBlockCount;
	public int sliderStepBlockCount;
	public int defaultBlockCount;
	public bool defaultUseItem = true;
	public bool defaultUseVibration;
	public int maxCameraSize;
	public int sliderStepCameraSize;
	public int defaultCameraSize;
	public int maxCameraSpeed;
	public int sliderStepCameraSpeed;
	public int defaultCameraSpeed;
	/// <summary>
	/// Hint buttons whose zero-based index is at or above this count hide themselves on start.
	/// </summary>
	public int hintCount = 6;
	public int defaultRemainedSecond;
	public int isOnOffline;
	public byte maxPlayerNumber = 2;
	public int turnSecond = 30;
	public int defaultMarkColor;
	public string[] ssButtonColor;
	public string[] nlpBackgroundColor;
	public bool administrationFlag;

	/// <summary>
	/// Arrays are assigned by reference, so the static fields share the same array objects as this
	/// instance.
	/// </summary>
	public void ShiftStaticValue()
	{
		FWUtilizeInformation.maxSectionNumber = maxSectionNumber;
		FWUtilizeInformation.maxGradeNumber = maxGradeNumber;
		FWUtilizeInformation.maxStepNumber = maxStepNumber;
		FWUtilizeInformation.maxLevelNumber = maxLevelNumber;
		FWUtilizeInformation.isSectionSelection = isSectionSelection;
		FWUtilizeInformation.isGradeSelection = isGradeSelection;
		FWUtilizeInformation.isStepSelection = isStepSelection;
		FWUtilizeInformation.isLevelSelection = isLevelSelection;
		FWUtilizeInformation.isLevelLock = isLevelLock;
		FWUtilizeInformation.hasOneLevelScene = hasOneLevelScene;
		FWUtilizeInformation.readyViewSecond = readyViewSecond;
		FWUtilizeInformation.scoreAscending = scoreAscending;
		FWUtilizeInformation.sumScoreAscending = sumScoreAscending;
		FWUtilizeInformation.takenTimeAscending = takenTimeAscending;
		FWUtilizeInformation.decimalPlace = decimalPlace;
		FWUtilizeInformation.hintViewSecond = hintViewSecond;
		FWUtilizeInformation.interstitialLevelSpan = interstitialLevelSpan;
		FWUtilizeInformation.interstitialRandomLimit = interstitialRandomLimit;
		FWUtilizeInformation.interstitialIntervalSecond = interstitialIntervalSecond;
		FWUtilizeInformation.wholeAdPosition = wholeAdPosition;
		FWUtilizeInformation.levelAdPosition = levelAdPosition;
		FWUtilizeInformation.gameTypeKind = gameTypeKind;
		FWUtilizeInformation.blockTypeKind = blockTypeKind;
		FWUtilizeInformation.inputTypeKind = inputTypeKind;
		FWUtilizeInformation.equalGameBoardWidthHeight = equalGameBoardWidthHeight;
		FWUtilizeInformation.maxGameBoardWidth = maxGameBoardWidth;
		FWUtilizeInformation.sliderStepGameBoardWidth = sliderStepGameBoardWidth;
		FWUtilizeInformation.maxGameBoardHeight = maxGameBoardHeight;
		FWUtilizeInformation.sliderStepGameBoardHeight = sliderStepGameBoardHeight;
		FWUtilizeInformation.maxBlockColor = maxBlockColor;
		FWUtilizeInformation.sliderStepBlockColor = sliderStepBlockColor;
		FWUtilizeInformation.maxBlockCount = maxBlockCount;
		FWUtilizeInformation.sliderStepBlockCount = sliderStepBlockCount;
		FWUtilizeInformation.maxCameraSize = maxCameraSize;
		FWUtilizeInformation.sliderStepCameraSize = sliderStepCameraSize;
		FWUtilizeInformation.maxCameraSpeed = maxCameraSpeed;
		FWUtilizeInformation.sliderStepCameraSpeed = sliderStepCameraSpeed;
		// When a selection screen is turned off, the matching loaded number is pinned to 1 so that
		// scene names and array lookups use the first section, grade or step; when it is on, the
		// existing value is left alone.
		if (!isSectionSelection)
		{
			FWUtilizeInformation.loadedSectionNumber = 1;
		}
		if (!isGradeSelection)
		{
			FWUtilizeInformation.loadedGradeNumber = 1;
		}
		if (!isStepSelection)
		{
			FWUtilizeInformation.loadedStepNumber = 1;
		}
		FWUtilizeInformation.hintCount = hintCount;
		FWUtilizeInformation.isOnOffline = isOnOffline;
		FWUtilizeInformation.maxPlayerNumber = maxPlayerNumber;
		FWUtilizeInformation.turnSecond = turnSecond;
		FWUtilizeInformation.ssButtonColor = ssButtonColor;
		FWUtilizeInformation.nlpBackgroundColor = nlpBackgroundColor;
		FWUtilizeInformation.administrationFlag = administrationFlag;
	}
}
