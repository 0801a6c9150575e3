/*
 * Tree04 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Tree04 : DestroyableBase
{
	public Tree04()
	{
		destroyableType = DestroyableType.Tree04;
	}

	public Tree04(int id) : base(id, DestroyableType.Tree04)
	{
	}

	public Tree04(Tree04 previous) : base(previous)
	{
	}
}
