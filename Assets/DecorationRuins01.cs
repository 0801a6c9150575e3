/*
 * Serializable decoration building: both public constructors defer to BuildingBase, the first
 * fixing the DECORATION_RUINS_01 kind.
 */
using UnityEngine;

[System.Serializable]
public class DecorationRuins01 : BuildingBase {
	public DecorationRuins01(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_RUINS_01, buildTime){}
	public DecorationRuins01(DecorationRuins01 previous) : base(previous){}

	private DecorationRuins01() : base(){}
}
