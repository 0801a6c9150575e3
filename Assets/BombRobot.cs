/*
 * Serializable UnitBase subclass; its four constructors only run UnitBase's parameterless
 * constructor.
 */
using UnityEngine;
using System;

[Serializable]
public class BombRobot : UnitBase {
	public BombRobot( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public BombRobot()
	{
	}
	
	public BombRobot( int id )
	{
	}
	
	public BombRobot( BombRobot previous )
	{
	}
}
