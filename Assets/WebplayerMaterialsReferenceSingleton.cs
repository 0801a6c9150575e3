using System.Collections.Generic;

/// <summary>
/// Holds the units listed for the battle: the selected one's units by slot.
/// </summary>
public class WebplayerMaterialsReferenceSingleton
{
	public static WebplayerMaterialsReferenceSingleton instance = new WebplayerMaterialsReferenceSingleton();

	public ListedUnits listedUnits = new ListedUnits();

	public class ListedUnits
	{
		public SelectedUnit selectedUnit = new SelectedUnit();
	}

	public class SelectedUnit
	{
		public List<Unit> units = new List<Unit>();
	}

	public class Unit
	{
		public string unitName;
	}
}
