/*
 * Declares the enum DamageType with no named members, only its default.
 */
namespace Base
{
	public enum DamageType
	{
	}
}
