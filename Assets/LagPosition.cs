using UnityEngine;

/// <summary>
/// Lag position.
/// </summary>

[AddComponentMenu("NGUI/Examples/Lag Position")]
public class LagPosition : MonoBehaviour
{
	public int updateOrder = 0;		// Lowest values receive lag update first
	public bool ignoreTimeScale = false;
	Transform mTrans;

	/// <summary>
	/// OnEnable runs on every activation, not only the first.
	/// </summary>
	void OnEnable () { }

	void Update () { }
}
