/*
 * Decoration building that gives BuildingBase the DECORATION_TREE_03 kind alongside id and build
 * time; the copy constructor also defers there.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTree03 : BuildingBase {
	public DecorationTree03(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TREE_03, buildTime){}
	public DecorationTree03(DecorationTree03 previous) : base(previous){}

	private DecorationTree03() : base(){}
}
