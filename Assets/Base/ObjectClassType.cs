/*
 * Declares the enum ObjectClassType with no named members, only its default.
 */
namespace Base
{
	public enum ObjectClassType
	{
	}
}
