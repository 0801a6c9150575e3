/*
 * Serializable UnitBase subclass; none of its four constructors sets anything itself.
 */
using UnityEngine;
using System;

[Serializable]
public class Rifleman : UnitBase {
	public Rifleman( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Rifleman()
	{
	}
	
	public Rifleman( int id )
	{
	}
	
	public Rifleman( Rifleman previous )
	{
	}
}
