/// <summary>
/// Settings for one battle card: duration, development time and price, cost resource, area radius,
/// effect value, and array-valued upgrade prices in Cp and upgrade factors.
/// </summary>
public class BattleCardProperties
{
	private int durationInSeconds;

	private int developmentTimeInSeconds;

	private int[] developmentPrice;

	private GameResource.ResourceType costResourceType;

	private float areaRadius;

	private float effectValue;

	private int[] upgradePricesInCp;

	private float[] upgradeFactor;

	public BattleCardProperties(CSVArrayElement arrayElement, string[] developmentPrices, string[] upgradePrices, string[] upgradeFactors)
	{
	}
}
