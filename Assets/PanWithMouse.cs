using UnityEngine;

/// <summary>
/// Attaching this script to an object will rotate it using the mouse. It's useful for making your main window pan
/// with the mouse, for example.
/// </summary>

[AddComponentMenu("NGUI/Examples/Pan With Mouse")]
public class PanWithMouse : MonoBehaviour
{
	public float range = 20f;

	Transform mTrans;
	Quaternion mStart;

	/// <summary>
	/// Start runs once, after Awake and before the first Update.
	/// </summary>
	void Start () { }

	void Update () { }
}
