using UnityEngine;

public class FWClickOtherAppLink : MonoBehaviour {
	/// <summary>
	/// Set by FWSetRandomMarketUrl in its Start.
	/// </summary>
	[System.NonSerialized]
	public string marketUrl;

	private void OnClick() {
		Application.OpenURL(marketUrl);
	}
}
