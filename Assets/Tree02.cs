/*
 * Tree02 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Tree02 : DestroyableBase
{
	public Tree02()
	{
		destroyableType = DestroyableType.Tree02;
	}

	public Tree02(int id) : base(id, DestroyableType.Tree02)
	{
	}

	public Tree02(Tree02 previous) : base(previous)
	{
	}
}
