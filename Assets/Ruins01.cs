/*
 * Ruins01 destroyable: the parameterless and id constructors fix its type, and the third copies
 * through the base.
 */
using System;

[Serializable]
public class Ruins01 : DestroyableBase
{
	public Ruins01()
	{
		destroyableType = DestroyableType.Ruins01;
	}

	public Ruins01(int id) : base(id, DestroyableType.Ruins01)
	{
	}

	public Ruins01(Ruins01 previous) : base(previous)
	{
	}
}
