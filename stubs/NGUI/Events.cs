// Replacement for NGUI: the event listener that turns NGUI's OnClick into a delegate call, and
// the position tween.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}

	public static UIEventListener Get(GameObject go)
	{
		return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
	}
}

public class TweenPosition : MonoBehaviour
{
	public Vector3 from;
	public Vector3 to;
	public float duration = 1f;
	float elapsed;

	void Update()
	{
		elapsed += Time.deltaTime;
		transform.localPosition = Vector3.Lerp(from, to, duration > 0f ? elapsed / duration : 1f);
		if (elapsed >= duration)
		{
			enabled = false;
		}
	}

	/// <summary>Moves go's local position to pos over duration seconds.</summary>
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
		tween.from = go.transform.localPosition;
		tween.to = pos;
		tween.duration = duration;
		tween.elapsed = 0f;
		tween.enabled = true;
		return tween;
	}
}
