/*
 * A close button for the mini ad movie panel that blocks main-camera input while pressed and
 * deactivates the panel on click; its members are virtual for subclasses.
 */
using UnityEngine;

public class FWCloseMiniAdMoviePanel : MonoBehaviour
{
	protected FWManageGui fmgi;

	protected GameObject mamPanel;

	protected virtual void Awake()
	{
		fmgi = GameObject.Find("LevelManager").GetComponent<FWManageGui>();
		mamPanel = GameObject.Find("MiniAdMoviePanel");
	}

	public virtual void OnPress(bool isDown)
	{
		if (isDown)
		{
			fmgi.DisableMainCameraEvent();
		}
		else
		{
			fmgi.EnableMainCameraEvent();
		}
	}

	public virtual void OnClick()
	{
		mamPanel.SetActive(false);
	}
}
