/*
 * Serializable decoration whose constructors forward to BuildingBase, the first pairing the
 * DECORATION_TREE_04 kind with the given id and time.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTree04 : BuildingBase {
	public DecorationTree04(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TREE_04, buildTime){}
	public DecorationTree04(DecorationTree04 previous) : base(previous){}

	private DecorationTree04() : base(){}
}
