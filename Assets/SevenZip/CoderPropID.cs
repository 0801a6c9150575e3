namespace SevenZip
{
	/// <summary>
	/// Names a coder property handed to ISetCoderProperties.
	/// </summary>
	public enum CoderPropID
	{
	}
}
