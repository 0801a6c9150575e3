/// <summary>
/// Holds two int coordinates; the constructor copies xx to x and yy to y.
/// </summary>
public struct Vector2i
{
	public int x;

	public int y;

	public Vector2i(int xx, int yy) : this()
	{
		x = xx;
		y = yy;
	}
}
