using UnityEngine;

/// <summary>
/// Attaching this script to a window will make it tilt left or right as it's being moved around.
/// </summary>

[AddComponentMenu("NGUI/Examples/Window Drag Tilt")]
public class WindowDragTilt : MonoBehaviour
{
	public int updateOrder = 0;
	public float degrees = 30f;
	Transform mTrans;
	float mAngle = 0f;

	/// <summary>
	/// OnEnable runs on every activation, not only the first.
	/// </summary>
	void OnEnable () { }

	void Update () { }
}
