/*
 * Decoration building fixing the DECORATION_TREE_01 kind; new, copied and parameterless
 * construction all run through BuildingBase constructors.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTree01 : BuildingBase {
	public DecorationTree01(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TREE_01, buildTime){}
	public DecorationTree01(DecorationTree01 previous) : base(previous){}

	private DecorationTree01() : base(){}
}
