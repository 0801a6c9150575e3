/*
 * Serializable UnitBase subclass; every constructor overload leaves initialisation to UnitBase().
 */
using UnityEngine;
using System;

[Serializable]
public class Grenadier : UnitBase {
	public Grenadier( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Grenadier()
	{
	}
	
	public Grenadier( int id )
	{
	}
	
	public Grenadier( Grenadier previous )
	{
	}
}
