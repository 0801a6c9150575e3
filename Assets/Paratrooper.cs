/*
 * Serializable UnitBase subclass whose four constructors only call UnitBase() implicitly.
 */
using UnityEngine;
using System;

[Serializable]
public class Paratrooper : UnitBase {
	public Paratrooper( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Paratrooper()
	{
	}
	
	public Paratrooper( int id )
	{
	}
	
	public Paratrooper( Paratrooper previous )
	{
	}
}
