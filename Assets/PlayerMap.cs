/// <summary>
/// Keeps four HqMap slots, one named for each MapMode (own, enemy, visited and replay HQ), with
/// currentMapMode recording which is selected.
/// </summary>
public class PlayerMap
{
	public enum MapMode
	{
		OurHq = 0,
		EnemyHq = 1,
		VisitHq = 2,
		ReplayHq = 3
	}

	private MapMode currentMapMode;

	private HqMap ourMap;

	private HqMap enemyMap;

	private HqMap visitMap;

	private HqMap replayMap;

	public PlayerMap()
	{
	}

	public void ChangeMapModeTo(MapMode newMode)
	{
	}

	public void InitCurrentMap(int size)
	{
	}

	public void SetNewPlayerMap(HqMap newMap)
	{
	}
}
