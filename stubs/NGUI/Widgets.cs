// Replacement for NGUI: the widgets hold what they show; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
	public UIAtlas atlas;
}

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}

public class UIInput : MonoBehaviour
{
	public string value = "";

	public string text
	{
		get { return value; }
		set { this.value = value; }
	}
}
