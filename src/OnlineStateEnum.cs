/// <summary>
/// States of a match that FWManageGui.ViewMTInstruction shows to the player.
/// </summary>
public enum OnlineStateEnum {
	Loading,
	StandBy,
	Ready,
	InGame,
	WaitTurn,
	Win,
	Lose,
	Tie,
	RequestRematch,
	ReceiveRequest,
	PlayerGetOut
}
