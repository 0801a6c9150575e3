/*
 * Decoration building of kind DECORATION_TOILET whose constructors only forward to BuildingBase,
 * adding no state of its own.
 */
using UnityEngine;

[System.Serializable]
public class DecorationToilet : BuildingBase {
	public DecorationToilet(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TOILET, buildTime){}
	public DecorationToilet(DecorationToilet previous) : base(previous){}

	private DecorationToilet() : base(){}
}
