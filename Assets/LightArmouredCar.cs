/*
 * Serializable UnitBase subclass whose four constructors ignore their arguments and only run
 * UnitBase().
 */
using UnityEngine;
using System;

[Serializable]
public class LightArmouredCar : UnitBase {
	
	public LightArmouredCar( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public LightArmouredCar()
	{
	}
	
	public LightArmouredCar( int id )
	{
	}
	
	public LightArmouredCar( LightArmouredCar previous )
	{
	}
}
