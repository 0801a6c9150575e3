/// <summary>
/// One shared instance of T, made on first use.
/// </summary>
public static class Singleton<T> where T : new()
{
	public static readonly T Instance = new T();
}
