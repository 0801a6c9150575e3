/*
 * Serializable decoration building that hands BuildingBase the DECORATION_SOLDIER_STATUE kind with
 * id and build time, or copies an existing statue.
 */
using UnityEngine;

[System.Serializable]
public class DecorationSoldierStatue : BuildingBase {
	public DecorationSoldierStatue(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_SOLDIER_STATUE, buildTime){}
	public DecorationSoldierStatue(DecorationSoldierStatue previous) : base(previous){}

	private DecorationSoldierStatue() : base(){}
}
