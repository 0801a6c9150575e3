/// <summary>
/// Build-wide switches.
/// </summary>
public static class Global
{
	public static bool ENABLE_MULTIPLAYER = false;
}
