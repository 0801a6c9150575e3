/*
 * Serializable UnitBase subclass; all four constructors only reach UnitBase's parameterless
 * constructor.
 */
using UnityEngine;
using System;

[Serializable]
public class Gunship : UnitBase {
	public Gunship( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public Gunship()
	{
	}
	
	public Gunship( int id )
	{
	}
	
	public Gunship( Gunship previous )
	{
	}
}
