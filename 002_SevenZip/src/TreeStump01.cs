using System;

/// <summary>
/// Destroyable scenery type with default, id and previous-instance constructors.
/// </summary>
[Serializable]
public class TreeStump01 : DestroyableBase
{
	public TreeStump01()
	{
	}

	public TreeStump01(int id)
	{
	}

	public TreeStump01(TreeStump01 previous)
	{
	}
}
