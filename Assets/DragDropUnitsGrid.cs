using UnityEngine;

/// <summary>
/// The grid of unit slots; a slot whose spell was used is not reactivated.
/// </summary>
public class DragDropUnitsGrid : MonoBehaviour
{
	public int doNotReactivateThisSlot = -1;
}
