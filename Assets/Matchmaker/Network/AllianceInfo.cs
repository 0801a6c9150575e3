namespace Matchmaker.Network
{
	/// <summary>
	/// An alliance as the matchmaker sends it; ServerGUIBridge names it.
	/// </summary>
	public class AllianceInfo
	{
	}
}
