/*
 * Serializable UnitBase subclass; all constructors defer entirely to UnitBase().
 */
using UnityEngine;
using System;

[Serializable]
public class Raider : UnitBase
{
	public Raider( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Raider()
	{
	}
	
	public Raider( int id )
	{
	}
	
	public Raider( Raider previous )
	{
	}
}
