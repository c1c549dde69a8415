/*
 * Picks one random entry from a JSON list in Resources, gives its id to the sibling link component
 * as a market URL, and shows the matching sprite.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;

public class FWSetRandomMarketUrl : MonoBehaviour {
	UISprite[] uisps;
	FWClickOtherAppLink fcoal;
	TextAsset ta;
	void Awake () {
		uisps = GetComponentsInChildren <UISprite>();
		fcoal = GetComponent <FWClickOtherAppLink>();
	}
	// Use this for initialization
	void Start () {
		ta = Resources.Load <TextAsset>("OtherApp/MarketUrl");
		List <FWMarketUrlInfo> fmusil = JsonConvert.DeserializeObject <List <FWMarketUrlInfo>>(ta.text);
		// Integer Random.Range excludes the upper bound, so the index stays within 0 to Count-1.
		string marketUrl = fmusil[Random.Range(0, fmusil.Count)].ml;
		fcoal.marketUrl = "market://details?id=" + marketUrl;
		foreach (UISprite uisp in uisps) {
			if (uisp.gameObject.name == "AppSprite") {
				// Uses the text after the last dot, so "com.sample.game" gives "game"; with no
				// dot, LastIndexOf returns -1 and the whole id is used.
				uisp.spriteName = marketUrl.Substring(marketUrl.LastIndexOf(".") + 1);
				break;
			}
		}
	}
	
	void OnDestroy () {
		// Releases the text asset loaded in Start.
		Resources.UnloadAsset(ta);
	}
}
