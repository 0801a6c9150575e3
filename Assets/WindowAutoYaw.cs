using UnityEngine;

[AddComponentMenu("NGUI/Examples/Window Auto-Yaw")]
public class WindowAutoYaw : MonoBehaviour
{
	public int updateOrder = 0;				// Lowest values receive lag update first
	public Camera uiCamera = null;			// 3D UI camera used to raycast the mouse position
	/// <summary>
	/// 6 degrees each way gives a full sweep of 12 degrees.
	/// </summary>
	public float yawAmount = 6f;			// Amount of degrees to rotate left or right
	Transform mTrans;

	void OnDisable () { }

	void OnEnable () { }

	void Update () { }
}
