using UnityEngine;

/// <summary>
/// Lag rotation.
/// </summary>

[AddComponentMenu("NGUI/Examples/Lag Rotation")]
public class LagRotation : MonoBehaviour
{
	public int updateOrder = 0;		// Lowest values receive lag update first
	public float speed = 10f;
	public bool ignoreTimeScale = false;

	Transform mTrans;
	Quaternion mRelative;
	Quaternion mAbsolute;

	/// <summary>
	/// Unity calls OnEnable on every activation, not just once.
	/// </summary>
	void OnEnable () { }

	void Update () { }
}
