// Stand-in for the NGUI widgets, tweens and event camera the scripts name (a UI plug-in of the
// host engine that can't be had here): only the called members; a widget keeps what is set on it,
// a tween sets its target value over its time, and a drag-drop item calls its drag hooks.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot { BottomRight }
	public Color color = Color.white;
	public float alpha = 1;
	public int width, height, depth;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1;
}

public class UIProgressBar : MonoBehaviour
{
	public float value;
}

public class UISlider : UIProgressBar { }

public class UIInput : MonoBehaviour
{
	public string value = "";
}

public class UIPopupList : MonoBehaviour
{
	public string value;
	public List<string> items = new List<string>();
}

public class UITextList : MonoBehaviour { }
public class UIFont : MonoBehaviour { }
public class UIAtlas : MonoBehaviour { }
public class UIScrollView : MonoBehaviour { }
public class UIDraggableCamera : MonoBehaviour { }

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();
}

public class UIKeyNavigation : MonoBehaviour
{
	protected virtual void OnEnable() { }
}

public class UIWrapContent : MonoBehaviour
{
	protected virtual void UpdateItem(Transform item, int index) { }
	protected virtual void OnMove(UIPanel panel) { }
	public virtual void WrapContent() { }
}

/// <summary>The camera that handled the current touch, and the object under it.</summary>
public class UICamera : MonoBehaviour
{
	public static Camera currentCamera;
	public static GameObject hoveredObject;
}

public static class NGUITools
{
	public static void Destroy(Object obj) { Object.Destroy(obj); }
}

/// <summary>
/// Dragging starts on OnDragStart (OnDragDropStart); while it lasts each move of the mouse moves the
/// item as far as the event camera sees the move (OnDragDropMove); OnDragEnd drops it on
/// UICamera.hoveredObject (OnDragDropRelease).
/// </summary>
public class UIDragDropItem : MonoBehaviour
{
	public UIScrollView scrollView;
	protected bool mDragging;
	Vector3 lastMouse;

	protected virtual void Start() { }

	protected virtual void Update()
	{
		if (!mDragging || Input.mousePosition == lastMouse) return;
		Vector3 delta = Input.mousePosition - lastMouse;
		lastMouse = Input.mousePosition;
		OnDragDropMove(delta);
	}

	protected virtual void OnDragStart() { if (enabled) OnDragDropStart(); }
	protected virtual void OnDragEnd() { if (mDragging) OnDragDropRelease(UICamera.hoveredObject); }

	protected virtual void OnDragDropStart() { mDragging = true; lastMouse = Input.mousePosition; }
	protected virtual void OnDragDropMove(Vector3 delta) { transform.localPosition += UICamera.currentCamera.transform.rotation * delta; }
	protected virtual void OnDragDropRelease(GameObject surface) { mDragging = false; }
}

/// <summary>Moves its value from where it was to the target over duration seconds.</summary>
public abstract class UITweener : MonoBehaviour
{
	public float duration;
	float elapsed;

	protected static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.duration = duration;
		tween.elapsed = 0;
		tween.enabled = true;
		tween.fromTaken = false;
		return tween;
	}

	bool fromTaken;

	void Update()
	{
		if (!fromTaken) { fromTaken = true; From(); }
		elapsed += Time.deltaTime;
		float t = duration <= 0 ? 1 : Mathf.Clamp01(elapsed / duration);
		Apply(t);
		if (t >= 1) enabled = false;
	}

	protected abstract void From();
	protected abstract void Apply(float t);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { TweenPosition t = Begin<TweenPosition>(go, duration); t.to = pos; return t; }
	protected override void From() { from = transform.localPosition; }
	protected override void Apply(float t) { transform.localPosition = Vector3.Lerp(from, to, t); }
}

public class TweenRotation : UITweener
{
	public Quaternion from, to;
	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot) { TweenRotation t = Begin<TweenRotation>(go, duration); t.to = rot; return t; }
	protected override void From() { from = transform.localRotation; }
	protected override void Apply(float t) { transform.localRotation = Quaternion.Slerp(from, to, t); }
}

public class TweenScale : UITweener
{
	public Vector3 from, to;
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale) { TweenScale t = Begin<TweenScale>(go, duration); t.to = scale; return t; }
	protected override void From() { from = transform.localScale; }
	protected override void Apply(float t) { transform.localScale = Vector3.Lerp(from, to, t); }
}

public class TweenAlpha : UITweener
{
	public float from, to;
	public static TweenAlpha Begin(GameObject go, float duration, float alpha) { TweenAlpha t = Begin<TweenAlpha>(go, duration); t.to = alpha; return t; }
	UIWidget widget { get { return GetComponent<UIWidget>(); } }
	protected override void From() { from = widget != null ? widget.alpha : 1; }
	protected override void Apply(float t) { if (widget != null) widget.alpha = Mathf.Lerp(from, to, t); }
}
