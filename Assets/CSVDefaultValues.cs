/// <summary>
/// Static read-only strings, one named for each CSV table: buildings, units, building amounts,
/// battle cards, campaigns, unit updates, unit prices, achievements, destroyables, general data,
/// the two HQ upgrade tables, decorations, leagues and profanity; being static readonly, they can
/// be assigned only by a static initializer or static constructor.
/// </summary>
public static class CSVDefaultValues
{
	public static readonly string buildingCSV;

	public static readonly string unitCSV;

	public static readonly string buildingAmountCSV;

	public static readonly string battleCardsCSV;

	public static readonly string campaignsCSV;

	public static readonly string unitUpdatesCSV;

	public static readonly string unitPricesCSV;

	public static readonly string achievementsCSV;

	public static readonly string destroyablesCSV;

	public static readonly string generalDataCSV;

	public static readonly string unitUpgradeHqCSV;

	public static readonly string battleCardUpgradeHqCSV;

	public static readonly string decorationsCSV;

	public static readonly string leaguesCSV;

	public static readonly string profanityCSV;
}
