/*
 * Declares the enum TerrainType with no named members, only its default.
 */
namespace Base
{
	public enum TerrainType
	{
	}
}
