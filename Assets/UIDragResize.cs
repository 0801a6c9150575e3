using UnityEngine;

/// <summary>
/// Simple example script of how a UIWidget can be dragged around and resized at the same time.
/// Attach to the object that has the UIWidget you want to resize, and specify the object that
/// contains the widget as the "target". Usually these two will be the same, but they don't have to be.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag-Resize Widget")]
public class UIDragResize : MonoBehaviour
{
	/// <summary>
	/// Target widget to resize.
	/// </summary>

	public UIWidget target;

	/// <summary>
	/// Widget's pivot point. Determines how the widget is resized.
	/// </summary>

	public UIWidget.Pivot pivot = UIWidget.Pivot.BottomRight;

	/// <summary>
	/// Minimum allowed width for the widget.
	/// </summary>

	public int minWidth = 100;

	/// <summary>
	/// Minimum allowed height for the widget.
	/// </summary>

	public int minHeight = 100;

	/// <summary>
	/// Maximum allowed width for the widget -- 0 if unrestricted.
	/// </summary>

	public int maxWidth = 0;

	/// <summary>
	/// Maximum allowed height for the widget -- 0 if unrestricted.
	/// </summary>

	public int maxHeight = 0;

	Plane mPlane;
	/// <summary>
	/// The current width and height are kept in whole pixels, matching the int minimum and maximum
	/// limits.
	/// </summary>
	int mWidth;
	int mHeight;
	bool mDragging = false;

	/// <summary>
	/// OnDragStart, OnDrag and OnDragEnd are NGUI event names. Renaming any of them stops that
	/// event from arriving.
	/// </summary>
	void OnDragStart () { }

	void OnDrag (Vector2 delta) { }

	void OnDragEnd () { }
}
