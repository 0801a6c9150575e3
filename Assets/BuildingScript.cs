using UnityEngine;

/// <summary>
/// Names the building an object shows.
/// </summary>
public class BuildingScript : MonoBehaviour
{
	public int buildingId;
}
