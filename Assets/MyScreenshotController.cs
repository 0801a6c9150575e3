/// <summary>
/// The victory screenshot share view.
/// </summary>
public static class MyScreenshotController
{
	public static bool shareVictoryScreenshotOpenedForMatchMakerThread;
}
