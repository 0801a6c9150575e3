/*
 * Serializable UnitBase subclass whose four empty constructors each do no more than implicitly
 * invoke UnitBase().
 */
using UnityEngine;
using System;

[Serializable]
public class AttackHelicopter : UnitBase {
	public AttackHelicopter( int id, int trainingBuildingId, int slot ) 
	{
	}
	
	public AttackHelicopter()
	{
	}
	
	public AttackHelicopter( int id )
	{
	}
	
	public AttackHelicopter( AttackHelicopter previous )
	{
	}
}
