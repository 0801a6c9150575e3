using UnityEngine;

/// <summary>
/// Extend the drag and drop item to create custom handling on key events.
/// </summary>

[AddComponentMenu("NGUI/Examples/Drag and Drop Item (Example)")]
public class ExampleDragDropItem : UIDragDropItem
{
	/// <summary>
	/// Prefab object that will be instantiated on the DragDropSurface if it doesn't have a rigidbody.
	/// </summary>

	public GameObject prefab;

	/// <summary>
	/// Drop the item into the specified surface.
	/// </summary>

	protected override void OnDragDropRelease (GameObject surface)
	{
		
    }
}
