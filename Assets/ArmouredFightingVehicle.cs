/*
 * Serializable UnitBase subclass with four constructor overloads; none of their bodies sets
 * anything, so each one only runs UnitBase's parameterless constructor.
 */
using UnityEngine;
using System;

[Serializable]
public class ArmouredFightingVehicle : UnitBase {
	public ArmouredFightingVehicle( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public ArmouredFightingVehicle() 
	{
	}
	
	public ArmouredFightingVehicle( int id ) 
	{
	}
	
	public ArmouredFightingVehicle( ArmouredFightingVehicle previous ) 
	{
	}
}
