/// <summary>
/// Offers a generic static Shuffle for arrays of any element type, beside a static seed field.
/// </summary>
public static class EnumHelper
{
	private static int randomStartSeed;

	public static void Shuffle<T>(T[] array)
	{
	}
}
