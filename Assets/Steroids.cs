/// <summary>
/// How many steps a fixed update runs and in which chunks.
/// </summary>
public static class Steroids
{
	public static int fixedUpdateFactor = 1;
	public static int chunkSize = 1;
}
