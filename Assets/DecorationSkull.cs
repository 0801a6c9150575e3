/*
 * Decoration building tagged DECORATION_SKULL; construction, copying and the private default
 * constructor all go through BuildingBase.
 */
using UnityEngine;

[System.Serializable]
public class DecorationSkull : BuildingBase {
	public DecorationSkull(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_SKULL, buildTime){}
	public DecorationSkull(DecorationSkull previous) : base(previous){}

	private DecorationSkull() : base(){}
}
