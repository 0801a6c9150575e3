using UnityEngine;

/// <summary>
/// Drag and Drop container is able to forward its events to the container it's been dropped onto if the drag and drop item
/// doesn't have a collider. It makes it possible to have generic containers that can handle anything being dropped onto them.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag and Drop Container")]
public class UIDragDropContainer : MonoBehaviour
{
	/// <summary>
	/// If you want to do something extra with the dragged object(s) once they get reparented (for example set their
	/// parent to a specific scroll view), this is the place to do it. Saves you from having to use code.
	/// </summary>

	public Transform reparentTarget;
}
