/// <summary>
/// Which room the game is in.
/// </summary>
public class GameManager
{
	public bool battleRoom;

	public bool IsBattleRoom()
	{
		return battleRoom;
	}
}
