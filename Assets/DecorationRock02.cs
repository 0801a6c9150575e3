/*
 * Serializable decoration building that hands BuildingBase its id, build time and the fixed
 * DECORATION_ROCK_02 kind.
 */
using UnityEngine;

[System.Serializable]
public class DecorationRock02 : BuildingBase {
	public DecorationRock02(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_ROCK_02, buildTime){}
	public DecorationRock02(DecorationRock02 previous) : base(previous){}

	private DecorationRock02() : base(){}
}
