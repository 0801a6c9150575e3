using UnityEngine;

/// <summary>
/// Prefabs loaded once for the battle screen.
/// </summary>
public static class ResourceLoader
{
	public static GameObject cardParticleDragPrefab;
	public static GameObject slotParticleDragPrefab;
}
