/// <summary>
/// Screen orientation of the game. HORIZON (0) is the 9:16 width-to-height case; VERTICAL the
/// 16:9 one.
/// </summary>
public enum ScreenOrientationEnum {
	HORIZON = 0,
	VERTICAL
}
