/// <summary>
/// Holds a base layout's shown name, internal id, required HQ level (from hqLevel) and grid index.
/// </summary>
public struct BaseLayout
{
	public string name;

	public string id;

	public byte levelRequirement;

	public byte gridIndex;

	public BaseLayout(string shownName, string internalId, byte hqLevel, byte gridIndex) : this()
	{
		name = shownName;
		id = internalId;
		levelRequirement = hqLevel;
		this.gridIndex = gridIndex;
	}
}
