using UnityEngine;

/// <summary>
/// The battle camera; its zoom sets how far the drop rays reach.
/// </summary>
public class IsometricCameraJalvovik : MonoBehaviour
{
	public float cameraZoom;
}
