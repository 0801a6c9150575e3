/// <summary>
/// An amount of the game's resources.
/// </summary>
public class GameResource
{
	public enum ResourceType
	{
	}
}
