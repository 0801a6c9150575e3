using UnityEngine;

/// <summary>
/// Simple example script that uses draggable camera on the object with this script
/// and its children.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag Camera")]
[ExecuteInEditMode]
public class UIDragCamera : MonoBehaviour
{
	/// <summary>
	/// Target draggable camera. If none is specified then it will try to use the camera on the root object, or its parent.
	/// </summary>

	public UIDraggableCamera draggableCamera;

	void Awake () { }

	/// <summary>
	/// NGUI delivers press, drag and scroll events by method name, so these signatures must stay as
	/// they are.
	/// </summary>
	void OnPress (bool isPressed) { }

	void OnDrag (Vector2 delta) { }

	void OnScroll (float delta) { }
}
