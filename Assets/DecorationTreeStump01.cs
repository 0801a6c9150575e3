/*
 * Decoration building for DECORATION_TREE_STUMP_01 that holds no state of its own; each of its
 * three constructors calls the matching BuildingBase constructor.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTreeStump01 : BuildingBase {
	public DecorationTreeStump01(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TREE_STUMP_01, buildTime){}
	public DecorationTreeStump01(DecorationTreeStump01 previous) : base(previous){}

	private DecorationTreeStump01() : base(){}
}
