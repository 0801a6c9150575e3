/// <summary>
/// Editor state shared by the drag-drop items.
/// </summary>
public static class EditorHandler
{
	public static int currentBuildingId;
	public static bool limitOfBuildingsUsed;
}
