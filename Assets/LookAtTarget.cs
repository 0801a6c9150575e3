using UnityEngine;

/// <summary>
/// Simple script that will orient the attached transform to always look at a specified target.
/// </summary>

[AddComponentMenu("NGUI/Examples/Look At Target")]
public class LookAtTarget : MonoBehaviour
{
	public int level = 0;
	public Transform target;
	public float speed = 10.0f;
	Transform mTrans;

	void Start () { }

	/// <summary>
	/// LateUpdate runs after every Update this frame, so the target has already moved.
	/// </summary>
	void LateUpdate () { }
}
