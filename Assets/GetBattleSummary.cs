/// <summary>
/// The battle summary: the loot in the crates and the satisfaction level.
/// </summary>
public static class GetBattleSummary
{
	public static int crateSteel;
	public static int crateMoney;
	public static int crateAMoney;
	public static int satisfactionLevel;
}
