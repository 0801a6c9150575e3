/// <summary>
/// Holds token and medal rewards for three alliance places plus a battle rank requirement.
/// </summary>
public class WarLeagueRewards
{
	public int[] allianceMedals;

	public int[] allianceTokens;

	public int battleRankRequirement;

	public WarLeagueRewards(int alliance1tok, int alliance1med, int alliance2tok, int alliance2med, int alliance3tok, int alliance3med, int rank)
	{
		// Arguments alternate token and medal, so (10,5,8,4,6,3,2) gives tokens {10,8,6}, medals
		// {5,4,3} and rank 2.
		allianceTokens = new int[] { alliance1tok, alliance2tok, alliance3tok };
		allianceMedals = new int[] { alliance1med, alliance2med, alliance3med };
		battleRankRequirement = rank;
	}
}
