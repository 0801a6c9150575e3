/// <summary>
/// Switches the in-game screens.
/// </summary>
public class InGameGUIController
{
	public enum InGameGUIState
	{
	}
}
