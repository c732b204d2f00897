// Stand-in for the NGUI user-interface library: the widgets, drag and drop, tweens and helpers
// that the scripts call, plus a button and a slider for the example to press and move. Nothing
// is drawn.
using System;
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
	protected virtual void OnDragDropRelease(GameObject surface) { }

	/// <summary>Drops the item on a surface, as releasing a drag over it would.</summary>
	public void Drop(GameObject surface) { OnDragDropRelease(surface); }
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class UICamera : Behaviour { }

/// <summary>A button bound to the method NGUI would call on a click.</summary>
public class UIButton : MonoBehaviour
{
	public Action onClick;
}

/// <summary>A slider bound to the method NGUI would call when its value changes.</summary>
public class UISlider : MonoBehaviour
{
	public float value;
	public Action<float> onChange;
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
	public static void Destroy(UnityEngine.Object obj) { UnityEngine.Object.Destroy(obj); }
}

/// <summary>Moves localScale from where it was to the target along the curve, after the delay.</summary>
public class TweenScale : MonoBehaviour
{
	public Vector3 from, to;
	public float duration = 1f, delay;
	public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
	float began;

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale tween = go.GetComponent<TweenScale>() ?? go.AddComponent<TweenScale>();
		tween.from = go.transform.localScale;
		tween.to = scale;
		tween.duration = duration;
		tween.began = Time.time;
		tween.enabled = true;
		return tween;
	}

	void Update()
	{
		float elapsed = Time.time - began - delay;
		if (elapsed < 0) return;
		float factor = duration > 0 ? Mathf.Clamp01(elapsed / duration + 1e-4f) : 1;
		transform.localScale = from + (to - from) * animationCurve.Evaluate(factor);
		if (factor >= 1) enabled = false;
	}
}
