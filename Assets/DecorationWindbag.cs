/*
 * Serializable decoration building of kind DECORATION_WINDBAG that forwards id and build time, or
 * a previous windbag, to BuildingBase constructors.
 */
using UnityEngine;

[System.Serializable]
public class DecorationWindbag : BuildingBase {
	public DecorationWindbag(int id, System.DateTime buildTime): base(id, BuiltinBuilding.DECORATION_WINDBAG, buildTime){}
	public DecorationWindbag(DecorationWindbag previous) : base(previous){}

	private DecorationWindbag() : base(){}
}
