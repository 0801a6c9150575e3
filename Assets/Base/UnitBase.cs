namespace Base
{
	/// <summary>
	/// Base of every unit; its type names the unit in the tables and menus.
	/// </summary>
	public class UnitBase
	{
		public enum UnitType
		{
			Bazookasoldier,
			Bosstank,
			Cyclonetank,
			Flakmgtank,
			FlameThrowerTank,
			Guntank,
			Heavyminelayer,
			Lightmineracker,
			MachineGunBunker,
			MachineGunner,
			MachineGunTower,
			Magnatank,
			Marine,
			Marinefueshelcopter,
			Mlrstank,
			Mortarbunker,
			Mortartank,
			Otokatank,
			Partisansoldier,
			Plasmacannontank,
			Python,
			Sniperbot,
			Sniperbunker,
			Sniperrifle,
			Sniperskimmertank,
			Snow_Halftracker,
			Snow_Lighttank,
			Transsoldier,
			Tyrantramtank,
			Upgunnedmagnatank
		}
	}
}
