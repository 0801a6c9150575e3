/*
 * TreeStump01 destroyable: the parameterless and id constructors set its type, while the copy
 * constructor defers to the base.
 */
using System;

[Serializable]
public class TreeStump01 : DestroyableBase
{
	public TreeStump01()
	{
		destroyableType = DestroyableType.TreeStump01;
	}

	public TreeStump01(int id) : base(id, DestroyableType.TreeStump01)
	{
	}

	public TreeStump01(TreeStump01 previous) : base(previous)
	{
	}
}
