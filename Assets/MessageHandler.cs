/// <summary>
/// The connection to the game server.
/// </summary>
public static class MessageHandler
{
	public static bool online;

	public static bool isOnline()
	{
		return online;
	}
}
