/*
 * Serializable UnitBase subclass with four overloads that each only call UnitBase's parameterless
 * constructor.
 */
using UnityEngine;
using System;

[Serializable]
public class MissileTank : UnitBase {
	public MissileTank( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public MissileTank()
	{
	}

	public MissileTank( int id )
	{
	}
	
	public MissileTank( MissileTank previous )
	{
	}
}
