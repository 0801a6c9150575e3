using System;
using Base;

/// <summary>
/// A building of the base: its id, its type and when it was built.
/// </summary>
[Serializable]
public class BuildingBase
{
	public enum BuildingState
	{
	}

	public enum BuildingActions
	{
	}

	public int id;
	public BuildingType buildingType;
	public DateTime buildTime;

	protected BuildingBase()
	{
	}

	public BuildingBase(int id, BuildingType buildingType, DateTime buildTime)
	{
		this.id = id;
		this.buildingType = buildingType;
		this.buildTime = buildTime;
	}

	public BuildingBase(BuildingBase previous)
	{
		id = previous.id;
		buildingType = previous.buildingType;
		buildTime = previous.buildTime;
	}
}
