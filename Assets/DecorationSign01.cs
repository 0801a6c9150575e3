/*
 * Decoration building whose constructors all defer to BuildingBase, the first supplying the
 * DECORATION_SIGN_01 kind with id and time.
 */
using UnityEngine;

[System.Serializable]
public class DecorationSign01 : BuildingBase {
	public DecorationSign01(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_SIGN_01, buildTime){}
	public DecorationSign01(DecorationSign01 previous) : base(previous){}

	private DecorationSign01() : base(){}
}
