/*
 * Serializable UnitBase subclass whose four empty constructors defer to UnitBase().
 */
using UnityEngine;
using System;

[Serializable]
public class Drone : UnitBase {
	public Drone( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Drone()
	{
	}
	
	public Drone( int id )
	{
	}
	
	public Drone( Drone previous )
	{
	}
}
