using UnityEngine;

/// <summary>
/// The slot a unit slot stands in.
/// </summary>
public class DragDropUnitSlotBase : MonoBehaviour
{
	public int slotNumber;
}
