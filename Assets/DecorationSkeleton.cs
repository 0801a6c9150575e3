/*
 * Serializable decoration that passes the DECORATION_SKELETON kind, id and build time to
 * BuildingBase, or copies another instance.
 */
using UnityEngine;

[System.Serializable]
public class DecorationSkeleton : BuildingBase {
	public DecorationSkeleton(int id, System.DateTime buildTime) : base(id, BuiltinBuilding.DECORATION_SKELETON, buildTime){}
	public DecorationSkeleton(DecorationSkeleton previous) : base(previous){}

	private DecorationSkeleton() : base(){}
}
