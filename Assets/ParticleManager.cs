using UnityEngine;
using System.Collections.Generic;
using System.Timers;
#if MACOSX || LINUX || MONO || IOS
#endif


public partial class ParticleManager : MonoBehaviour {
	static public readonly string handRipple								= null;
	public GameObject vehicleDust;
	public GameObject brokenMineSmoke;		
	public GameObject rearmMine; // not only particle so I add a gameObject var...

	//for plot
	public GameObject collectCoinsPrefab;
	public GameObject collectSteelPrefab;
	public GameObject collectAllianceMoneyPrefab;
	//for plot, particle:name
	static public readonly string	claimParticle							= "Particles/HUD/Claim Coins";
	
	static public readonly string	buildingBoost							= "Particles/rts/buildingBoost/buildingBoost";
	static public readonly string	buildingStartBoost						= "Particles/rts/buildingBoost/buildingStartBoost";
	static public readonly float	buildingBoostStartSizeAABattery			= .75f;
	static public readonly float	buildingBoostStartSizeMortar			= 2f;
	static public readonly float	buildingBoostStartSizeSniperTower		= 1.5f;
	static public readonly float	buildingBoostStartSizeTurret			= 1.5f;
	static public readonly float	buildingBoostStartSizeATGun				= 1.5f;
	static public readonly float	buildingBoostStartSizeBunker			= .75f;
	static public readonly float	buildingBoostStartSizeOilWell			= 1f;
	static public readonly float	buildingBoostStartSizeReserve			= .75f;
	static public readonly float	buildingBoostStartSizeSupplyFactory		= .75f;
	static public readonly float	buildingBoostStartSizeBarracks			= 1f;
	static public readonly float	buildingBoostStartSizeHangar			= .75f;
	static public readonly float	buildingBoostStartSizeTechnologyCenter	= 1f;
	static public readonly float	buildingBoostStartSizeVehicleFactory	= 1f;

	static public readonly string	buildingPositioning						= "Particles/rts/buildingPositioning";
	static public readonly string	buildingBuild							= "Particles/rts/buildingBuild";
	static public readonly string	buildingUpgrade							= "Particles/rts/buildingUpgrade";
	static public readonly string	fixBuildingInStart						= "Particles/rts/fixBuildingInStart";
	static public readonly string	medalFound								= "Particles/rts/medalFound";
	static public readonly string	removeObstacle							= "Particles/rts/removeObstacle";
	static public readonly string	scareChicken							= "Particles/rts/scareChicken";
	static public readonly string	gotoIndicator							= "Particles/rts/gotoIndicator";
	static public readonly string	unitSlotDrag							= "Particles/HUD/HUD UnitSlot dragging3";

	public void InitParticles ()
	{
		if (Singleton<GameManager>.Instance.IsBattleRoom())
		{
			InitBattleParticles();
		}
	}

	public GameObject bombRobotExplosionPrefab;
	public GameObject turretArisePrefab;
	public GameObject buildingExplosionPrefab;
	public GameObject vehicleExplosionPrefab;
	public GameObject aircraftExplosionPrefab;
	public GameObject droneExplosionPrefab;
	public GameObject mineExplosionPrefab;
	public GameObject battleCardArtilleryStrikePrefab;
	static public readonly string	battleCardArtilleryStrikeDrag			= "Particles/HUD/PlaceStrike";
	static public readonly string	battleCardAssault						= "Particles/HUD/battleCardAssault";
	static public readonly string	battleCardAssaultDrag					= "Particles/HUD/battleCardAssaultDrag";
	static public readonly string	battleCardMedic							= "Particles/Medic_Heal";
	static public readonly string	battleCardMedicDrag						= "Particles/HUD/Healing";
	public GameObject battleCardEMPPrefab;
	static public readonly string	battleCardEMPActiveSmall				= "Particles/plasma_emp_explosion_p_ds_small";
	static public readonly string	battleCardEMPActiveMedium				= "Particles/plasma_emp_explosion_p_ds_medium";
	static public readonly string	battleCardEMPActiveLarge				= "Particles/plasma_emp_explosion_p_ds_large";
	static public readonly string	battleCardEMPDrag						= "Particles/HUD/EMPStrike";
	static public readonly string	battleCardArmour						= "Particles/HUD/ArmorPowerUp";
	static public readonly string	battleCardArmourDrag					= "Particles/HUD/PowerUpDrag";
	static public readonly string	battleCardSpeed							= "Particles/HUD/SpeedPowerUp";
	static public readonly string	battleCardSpeedDrag						= "Particles/HUD/PowerUpDrag";
	public GameObject battleCardNukeAttackPrefab;
	static public readonly string	battleCardNukeAttackDrag				= "Particles/HUD/Nuking";

	ParticleSetInactive[]	artilleryStrikeParticles					= null;
	int						artilleryStrikeParticleIndex				= 0;
	private float			artilleryStrikeParticleDelayToCauseDamage	= 1.6f;		//1.6s to cause damage for strike artillery
	private float			artilleryStrikeParticleDelayToSetInactive	= 1.25f;
	
	ParticleSetInactive[]	empParticles								= null;
	int						empParticleIndex							= 0;
	private float			empParticleDelayToCauseDamage				= 2.5f;
	private float			empParticleDelayToSetInactive				= 5f;

	ParticleSetInactive[]	nukeParticles								= null;
	int						nukeParticleIndex							= 0;
	private float			nukeParticleDelayToCauseDamage				= 13f;
	private float			nukeParticleDelayToSetInactive				= 15f;
	
	public void InitBattleParticles ()
	{
		//for plot
		collectCoinsParticles			= new ParticleSetInactive[2];
		collectCoinsParticleIndex		= 0;
		collectSteelParticles			= new ParticleSetInactive[2];
		collectSteelParticleIndex		= 0;
		collectAllianceMoneyParticles	= new ParticleSetInactive[2];
		collectAllianceMoneyParticleIndex	= 0;
		
		battleMusicPulse0				= null;
		battleMusicPulse1				= null;

		playerThrustParticles			= new List<ParticleEmitter>();

		bombRobotExplosionParticles		= new ParticleSetInactive[3];
		bombRobotExplosionParticleIndex	= 0;
		turretAriseParticles			= new ParticleSetInactive[2];
		turretAriseParticleIndex		= 0;
		buildingExplosionParticles		= new ParticleSetInactive[3];
		buildingExplosionParticleIndex	= 0;
		vehicleExplosionParticles		= new ParticleSetInactive[3];
		vehicleExplosionParticleIndex	= 0;
		aircraftExplosionParticles		= new ParticleSetInactive[3];
		aircraftExplosionParticleIndex	= 0;
		droneExplosionParticles			= new ParticleSetInactive[3];
		droneExplosionParticleIndex		= 0;
		mineExplosionParticles			= new ParticleSetInactive[3];
		mineExplosionParticleIndex		= 0;

		artilleryStrikeParticles		= new ParticleSetInactive[2];
		artilleryStrikeParticleIndex	= 0;

		empParticles					= new ParticleSetInactive[2];
		empParticleIndex				= 0;

		nukeParticles					= new ParticleSetInactive[2];
		nukeParticleIndex				= 0;
	}
	
	ParticleSetInactive[]	collectCoinsParticles			= null;
	int						collectCoinsParticleIndex		= 0;
	ParticleSetInactive[]	collectSteelParticles			= null;
	int						collectSteelParticleIndex		= 0;
	ParticleSetInactive[]	collectAllianceMoneyParticles	= null;
	int						collectAllianceMoneyParticleIndex	= 0;

	ParticleSetInactive[]	bombRobotExplosionParticles		= null;
	int						bombRobotExplosionParticleIndex	= 0;
	ParticleSetInactive[]	turretAriseParticles			= null;
	int						turretAriseParticleIndex		= 0;
	ParticleSetInactive[]	buildingExplosionParticles		= null;
	int						buildingExplosionParticleIndex	= 0;
	ParticleSetInactive[]	vehicleExplosionParticles		= null;
	int						vehicleExplosionParticleIndex	= 0;
	ParticleSetInactive[]	aircraftExplosionParticles		= null;
	int						aircraftExplosionParticleIndex	= 0;
	ParticleSetInactive[]	droneExplosionParticles			= null;
	int						droneExplosionParticleIndex		= 0;
	ParticleSetInactive[]	mineExplosionParticles			= null;
	int						mineExplosionParticleIndex		= 0;
}
