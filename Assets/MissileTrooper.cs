/*
 * Serializable UnitBase subclass; each of its four constructors only calls UnitBase() implicitly.
 */
using UnityEngine;
using System;

[Serializable]
public class MissileTrooper : UnitBase {
	public MissileTrooper( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public MissileTrooper()
	{
	}
	
	public MissileTrooper( int id )
	{
	}
	
	public MissileTrooper( MissileTrooper previous )
	{
	}
}
