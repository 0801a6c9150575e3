/// <summary>
/// Static minimum lose and win percentages plus a rank change limiter for Elo rating.
/// </summary>
public class EloRanking
{
	private static float minimumLosePercent;

	private static float minimumWinPercent;

	private static int rankChangeLimiter;

	public EloRanking()
	{
	}
}
