/// <summary>
/// Keeps the units of a battle.
/// </summary>
public class PeopleController
{
	public enum Direction
	{
	}

	public class UnitObject
	{
	}
}
