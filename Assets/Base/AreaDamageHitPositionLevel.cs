/*
 * Declares the enum DamageType-like AreaDamageHitPositionLevel with no named members.
 */
namespace Base
{
	public enum AreaDamageHitPositionLevel
	{
	}
}
