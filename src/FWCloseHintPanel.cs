/*
 * A button that closes the hint panel through the level manager's GUI component.
 */
using UnityEngine;

public class FWCloseHintPanel : MonoBehaviour
{
	private FWManageGui fmgi;

	private void Awake()
	{
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
	}

	private void OnClick()
	{
		fmgi.CloseHintPanel();
	}
}
