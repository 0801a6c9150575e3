/*
 * Serializable decoration that forwards id, build time and the DECORATION_TORCH kind, or a
 * previous torch, to BuildingBase.
 */
using UnityEngine;

[System.Serializable]
public class DecorationTorch : BuildingBase {
	public DecorationTorch(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_TORCH, buildTime){}
	public DecorationTorch(DecorationTorch previous) : base(previous){}

	private DecorationTorch() : base(){}
}
