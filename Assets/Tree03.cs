/*
 * Tree03 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Tree03 : DestroyableBase
{
	public Tree03()
	{
		destroyableType = DestroyableType.Tree03;
	}

	public Tree03(int id) : base(id, DestroyableType.Tree03)
	{
	}

	public Tree03(Tree03 previous) : base(previous)
	{
	}
}
