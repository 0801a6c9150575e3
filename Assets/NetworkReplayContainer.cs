/// <summary>
/// The replay being shown, with the state of its battle.
/// </summary>
public static class NetworkReplayContainer
{
	public static BattleState battleState = new BattleState();

	public class BattleState
	{
		public int baseDamage;
		public int oneStarBaseDamage;

		public int getBaseDamage()
		{
			return baseDamage;
		}

		public int get1StarBaseDamage()
		{
			return oneStarBaseDamage;
		}
	}
}
