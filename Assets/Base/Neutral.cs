namespace Base
{
	/// <summary>
	/// State shared by the network side and the game side.
	/// </summary>
	public static class Neutral
	{
		/// <summary>
		/// Held while events between the two sides are raised.
		/// </summary>
		public static readonly object eventHandlerLock = new object();
	}
}
