// Stand-in for NGUI: widgets with a size and an alpha, sprites with the names of their atlas,
// labels, buttons, a scroll bar, sprite animation, alpha tweens and widget bounds. No drawing.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int width = 100;
	public int height = 100;
	public float alpha = 1;
}

public class UISprite : UIWidget
{
	public string spriteName;
	// The names of the sprites in this sprite's atlas, set by the layout: there are no atlas files.
	public List<string> atlas = new List<string>();

	// There are no sprite images here, so the size stays as it is.
	public void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIButton : MonoBehaviour
{
	public List<Action> onClick = new List<Action>();

	// A click, as a touch on the button gives one: it runs the handlers while the button is
	// enabled and its object active.
	public void OnClick()
	{
		if (!enabled || !gameObject.activeInHierarchy) return;
		foreach (var handler in onClick.ToArray()) handler();
	}
}

public class UIScrollBar : MonoBehaviour
{
	float mValue;
	public float scrollValue { get { return mValue; } set { mValue = Math.Max(0f, Math.Min(1f, value)); } }
}

public class UISpriteAnimation : MonoBehaviour
{
	public string mPrefix = "";
	List<string> frames = new List<string>();
	int index;
	float delta;

	void Start() { RebuildSpriteList(); }

	public void RebuildSpriteList()
	{
		var sprite = GetComponent<UISprite>();
		frames = sprite.atlas.FindAll(n => n.StartsWith(mPrefix, StringComparison.Ordinal));
		frames.Sort(StringComparer.Ordinal);
		index = 0;
		delta = 0;
	}

	// Shows the frames one after another at 30 a second, looping.
	void Update()
	{
		if (frames.Count == 0) return;
		delta += Time.deltaTime;
		while (delta >= 1f / 30f)
		{
			delta -= 1f / 30f;
			index = (index + 1) % frames.Count;
		}
		GetComponent<UISprite>().spriteName = frames[index];
	}
}

public class UITweener : MonoBehaviour
{
	public float duration;
	float factor;

	public static T Begin<T>(GameObject go, float duration) where T : UITweener, new()
	{
		T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.duration = duration;
		tween.factor = 0;
		tween.enabled = true;
		tween.OnBegin();
		return tween;
	}

	protected virtual void OnBegin() { }

	protected virtual void OnUpdate(float factor) { }

	void Update()
	{
		factor = duration > 0 ? Math.Min(1f, factor + Time.deltaTime / duration) : 1f;
		OnUpdate(factor);
		if (factor >= 1f) enabled = false;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1;
	public float to = 1;

	protected override void OnBegin() { from = to = GetComponent<UIWidget>().alpha; }

	protected override void OnUpdate(float factor) { GetComponent<UIWidget>().alpha = from + (to - from) * factor; }
}

public static class NGUIMath
{
	// The bounds of the active widgets on t and below it, in t's own space.
	public static Bounds CalculateRelativeWidgetBounds(Transform t)
	{
		bool any = false;
		Vector3 min = Vector3.zero, max = Vector3.zero;
		Gather(t, t, ref any, ref min, ref max);
		return new Bounds((min + max) * 0.5f, max - min);
	}

	static void Gather(Transform root, Transform t, ref bool any, ref Vector3 min, ref Vector3 max)
	{
		if (!t.gameObject.activeInHierarchy) return;
		var w = t.GetComponent<UIWidget>();
		if (w != null)
		{
			for (int i = 0; i < 4; i++)
			{
				var corner = new Vector3((i % 2 == 0 ? -0.5f : 0.5f) * w.width, (i < 2 ? -0.5f : 0.5f) * w.height, 0);
				Vector3 p = root.InverseTransformPoint(t.TransformPoint(corner));
				min = any ? Vector3.Min(min, p) : p;
				max = any ? Vector3.Max(max, p) : p;
				any = true;
			}
		}
		foreach (var child in t.children) Gather(root, child, ref any, ref min, ref max);
	}
}
