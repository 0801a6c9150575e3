using System;

/// <summary>
/// Destroyable scenery type sharing the default, id and previous-instance constructors of its
/// siblings.
/// </summary>
[Serializable]
public class Tree02 : DestroyableBase
{
	public Tree02()
	{
	}

	public Tree02(int id)
	{
	}

	public Tree02(Tree02 previous)
	{
	}
}
