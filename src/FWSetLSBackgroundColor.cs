/*
 * Tints the UISprite on this object by the loaded step number. Step 1 keeps its existing colour,
 * and steps 2 to 9 each get a fixed opaque colour. Any other number, including 0 and steps above
 * 9, gets the final fallback colour.
 */
using UnityEngine;

public class FWSetLSBackgroundColor : MonoBehaviour {
	private void Start() {
		// Each channel is a 0–255 value divided by 255 because Unity's Color takes 0–1 floats, and
		// alpha 255/255 is fully opaque. Only the first matching branch runs.
		if(FWUtilizeInformation.loadedStepNumber == 1)			{	}
		else if(FWUtilizeInformation.loadedStepNumber == 2)		{	GetComponent<UISprite>().color = new Color(171.00f / 255.00f, 255.00f / 255.00f, 217.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 3)		{	GetComponent<UISprite>().color = new Color(193.00f / 255.00f, 206.00f / 255.00f, 255.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 4)		{	GetComponent<UISprite>().color = new Color(255.00f / 255.00f, 163.00f / 255.00f, 199.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 5)		{	GetComponent<UISprite>().color = new Color(255.00f / 255.00f, 179.00f / 255.00f, 120.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 6)		{	GetComponent<UISprite>().color = new Color(120.00f / 255.00f, 244.00f / 255.00f, 217.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 7)		{	GetComponent<UISprite>().color = new Color(158.00f / 255.00f, 255.00f / 255.00f, 128.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 8)		{	GetComponent<UISprite>().color = new Color(232.00f / 255.00f, 230.00f / 255.00f, 145.00f / 255.00f, 255.00f / 255.00f);	}
		else if(FWUtilizeInformation.loadedStepNumber == 9)		{	GetComponent<UISprite>().color = new Color(140.00f / 255.00f, 176.00f / 255.00f,  82.00f / 255.00f, 255.00f / 255.00f);	}
		else													{	GetComponent<UISprite>().color = new Color(149.00f / 255.00f, 150.00f / 255.00f, 255.00f / 255.00f, 255.00f / 255.00f);	}
	}
}
