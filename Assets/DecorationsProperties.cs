/// <summary>
/// Decoration settings: cost resource, build price, required XP level and a byte array of maximum
/// amounts.
/// </summary>
public class DecorationsProperties
{
	private GameResource.ResourceType costResourceType;

	private int buildPrice;

	private byte xpLevelRequirement;

	private byte[] maxAmount;

	public DecorationsProperties(CSVArrayElement element, byte[] maxAmount)
	{
	}
}
