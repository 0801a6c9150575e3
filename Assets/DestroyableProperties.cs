/// <summary>
/// Settings for a destroyable object: cost resource, size, destruct cost and time, XP amount, start
/// count and respawn flag.
/// </summary>
public class DestroyableProperties
{
	private GameResource.ResourceType costResourceType;

	private int size;

	private int destructCost;

	private int destructTime;

	private int xpAmount;

	private int startCount;

	private bool doesRespawn;

	public DestroyableProperties(CSVArrayElement element)
	{
	}
}
