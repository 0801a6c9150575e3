/*
 * Serializable UnitBase subclass; its constructors take no action beyond the implicit UnitBase()
 * call.
 */
using UnityEngine;
using System;

[Serializable]
public class MainBattleTank : UnitBase {
	
	public MainBattleTank( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public MainBattleTank()
	{
	}
	
	public MainBattleTank( int id )
	{
	}
	
	public MainBattleTank( MainBattleTank previous )
	{
	}
}
