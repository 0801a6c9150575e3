/*
 * Serializable per-level record in which the constructor fixes the name and loot caps, while
 * progress fields start at false or zero.
 */
using System;

[Serializable]
public class SinglePlayerMission 
{
	public string levelName;
	
	public int maxCoins;
	
	public int maxSupplies;

	public bool passed;
	
	public bool unlocked;
	
	public int stars;
	
	public int stolenCoins;
		
	public int stolenSupplies;

	public SinglePlayerMission( string levelName, int maxCoins, int maxSupplies )
	{	
		this.levelName = levelName;
		this.maxCoins = maxCoins;
		this.maxSupplies = maxSupplies;
	}
	
	/// <summary>
	/// Leaves every field at its default: a null name, zeros and false.
	/// </summary>
	public SinglePlayerMission() 
	{	
	}
}
