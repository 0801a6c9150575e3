using UnityEngine;

/// <summary>
/// Extension of the drag and drop surface class that supports NGUI.
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Surface (Example)")]
public class ExampleDragDropSurface : MonoBehaviour
{
	/// <summary>
	/// Whether the dropped object will take on the rotation of this surface.
	/// </summary>

	public bool rotatePlacedObject = false;
}
