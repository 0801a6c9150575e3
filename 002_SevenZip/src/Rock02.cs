using System;

/// <summary>
/// Destroyable scenery type with the same three constructor shapes as the other rocks and trees.
/// </summary>
[Serializable]
public class Rock02 : DestroyableBase
{
	public Rock02()
	{
	}

	public Rock02(int id)
	{
	}

	public Rock02(Rock02 previous)
	{
	}
}
