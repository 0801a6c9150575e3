/*
 * Serializable decoration building for DECORATION_TREE_02 that adds no fields, relying wholly on
 * BuildingBase for id, time and copying.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTree02 : BuildingBase {
	public DecorationTree02(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TREE_02, buildTime){}
	public DecorationTree02(DecorationTree02 previous) : base(previous){}

	private DecorationTree02() : base(){}
}
