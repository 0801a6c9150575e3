/*
 * Tree01 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Tree01 : DestroyableBase
{
	public Tree01()
	{
		destroyableType = DestroyableType.Tree01;
	}

	public Tree01(int id) : base(id, DestroyableType.Tree01)
	{
	}

	public Tree01(Tree01 previous) : base(previous)
	{
	}
}
