/// <summary>
/// Settings shared by the whole game.
/// </summary>
public static class GlobalProperties
{
	public enum GameType
	{
		normalReplay,
		turboReplay
	}

	public static float clickIntervalTime = 0.3f;
	public static GameType gameType;
}
