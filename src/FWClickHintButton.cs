/*
 * A hint button that greys itself out once its hint has been viewed, hides itself when its index
 * reaches the configured hint count, and forwards clicks to the level manager.
 */
using UnityEngine;

public class FWClickHintButton : MonoBehaviour
{
	private FWManageLevelPlay fmlp;

	private int hintIndex;

	private void Awake()
	{
		fmlp = GameObject.Find("LevelManager").GetComponent<FWManageLevelPlay>();
		// The index is the last character of the object's name minus one, so "Hint3" gives 2.
		hintIndex = int.Parse(gameObject.name.Substring(gameObject.name.Length - 1, 1)) - 1;
	}

	private void OnEnable()
	{
		if (FWUtilizeInformation.hintViewList[hintIndex])
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}

	private void Start()
	{
		if (hintIndex >= FWUtilizeInformation.hintCount)
		{
			gameObject.SetActive(false);
		}
	}

	private void OnClick()
	{
		fmlp.ShowHideHint(hintIndex);
	}
}
