// Stand-in for the NGUI user interface: the widgets keep their text, sprite, colour and value
// for the host's screen command; UIEventListener passes OnPress/OnDrag on to its delegates.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public Color effectColor = Color.black;
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
}

public class UISlider : MonoBehaviour
{
	public float value;
	public int numberOfSteps;
}

public class UIRoot : MonoBehaviour
{
	public int activeHeight = 720;
}

public class UICamera : MonoBehaviour
{
	public enum ClickNotification { None, Always, BasedOnDelta }

	public class MouseOrTouch
	{
		public ClickNotification clickNotification = ClickNotification.Always;
	}

	/// <summary>The touch being handled; the host starts a new one for each press.</summary>
	public static MouseOrTouch currentTouch = new MouseOrTouch();
}

public class UIEventListener : MonoBehaviour
{
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);

	public BoolDelegate onPress;
	public VectorDelegate onDrag;

	public static UIEventListener Get(GameObject go) => go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();

	void OnPress(bool isPressed) => onPress?.Invoke(gameObject, isPressed);
	void OnDrag(Vector2 delta) => onDrag?.Invoke(gameObject, delta);
}

public static class NGUITools
{
	public static float soundVolume = 1f;
}
