/// <summary>
/// Plays the replay frame by frame.
/// </summary>
public static class ReplayHandler
{
	public static int currentFrame;

	/// <summary>
	/// Plays the replay again from its first frame.
	/// </summary>
	public static void RestartReplay()
	{
		currentFrame = ReplaySubMenu.replayStartFrame;
	}
}
