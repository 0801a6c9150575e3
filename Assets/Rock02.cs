/*
 * Rock02 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Rock02 : DestroyableBase
{
	public Rock02()
	{
		destroyableType = DestroyableType.Rock02;
	}

	public Rock02(int id) : base(id, DestroyableType.Rock02)
	{
	}

	public Rock02(Rock02 previous) : base(previous)
	{
	}
}
