// Stand-in for 2D Toolkit: the UI camera that can be switched off and a tiled sprite that keeps
// the name of the sprite it shows.
using UnityEngine;

public class tk2dUICamera : MonoBehaviour { }

public class tk2dTiledSprite : MonoBehaviour
{
	public string spriteName = string.Empty;

	public bool SetSprite(string newSpriteName)
	{
		spriteName = newSpriteName;
		return true;
	}
}
