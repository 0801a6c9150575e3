/*
 * Models a headquarters map as a grid of Block cells, each pairing a building id with a BlockType,
 * alongside a bool grid of temporary building positions and a byte pathfinding table. Setters mark
 * areas given a position and a size, with Vector2i and x/y overloads for canyons, bridges and
 * temporary buildings, and whole grids can be swapped in through the two Replace methods.
 */
using UnityEngine;

public class HqMap
{
	public struct Block
	{
		public int buildingId;

		public BlockType bType;
	}

	/// <summary>
	/// Each value is set explicitly, running 0 through 6.
	/// </summary>
	public enum BlockType
	{
		Empty = 0,
		Building = 1,
		Blockage = 2,
		DefenceActive = 3,
		DefencePassive = 4,
		Canyon = 5,
		Bridge = 6
	}

	/// <summary>
	/// A compile-time constant, so -13 is copied into every place that reads it.
	/// </summary>
	public const int mapError = -13;

	private Block[,] hqBlocks;

	private bool[,] tempBuildingPosition;

	private byte[,] pathfindTable;

	private int pathfindSize;

	/// <summary>
	/// Static, so one world size and one AStar.World are shared by every HqMap instance rather than
	/// kept per map.
	/// </summary>
	public static int worldSideSize;

	public static AStar.World world;

	public HqMap(int worldSize)
	{
	}

	public void SetBlockage(Vector2i xy, int size, int id)
	{
	}

	public void SetCanyon(Vector2i xy, int size)
	{
	}

	public void SetCanyon(int x, int y, int size)
	{
	}

	public void SetBridge(Vector2i xy, int size)
	{
	}

	public void SetBridge(int x, int y, int size)
	{
	}

	public void RemoveAllBlockages()
	{
	}

	public void SetBuilding(Vector2i xy, int size, int id)
	{
	}

	public void ResetTempBuildings()
	{
	}

	public void SetBuildingToTemp(Vector2i xy, int size)
	{
	}

	public void SetBuildingToTemp(int x, int y, int size)
	{
	}

	public void RemoveBuilding(int idToBeRemoved)
	{
	}

	public void MoveBuilding(Vector2i xy, int id, bool isEditorMode)
	{
	}

	public void CreateWorld()
	{
	}

	public void UpdateWorld(int x, int y, int size)
	{
	}

	public void ReplaceCurrentHqBlocksWithNewOnes(Block[,] newBlocks)
	{
	}

	public void ReplaceCurrentPathfindTableWithNewOne(byte[,] newPathfindTable)
	{
	}
}
