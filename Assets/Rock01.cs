/*
 * Rock01 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Rock01 : DestroyableBase
{
	public Rock01()
	{
		destroyableType = DestroyableType.Rock01;
	}

	public Rock01(int id) : base(id, DestroyableType.Rock01)
	{
	}

	public Rock01(Rock01 previous) : base(previous)
	{
	}
}
