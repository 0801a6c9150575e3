/// <summary>
/// The tags the scripts look for.
/// </summary>
public static class Tags
{
	public static readonly string spawnArea = "SpawnArea";
	public static readonly string graveTag = "Grave";
	public static readonly string mediatorTag = "Mediator";
	public static readonly string selfDestruction = "SelfDestruction";
}
