/// <summary>
/// Plain record of one attack: both sides' identities, alliance ranks, banners and XP levels, the
/// amounts taken, what the attacker deployed, and flags for display and revenge. Unlike the unit
/// classes, it carries no Serializable attribute.
/// </summary>
public class BattleLogEntry
{
	public int replayId;
	public bool isCheckedInMessageLog;
	public bool isCheckedInBattleLog;
	public string attackerName;
	public long attackerId;
	public string attackerAllianceName;
	public long attackerAllianceId;
	public int attackerRankAfterAttack;
	public int attackerAllianceRankAfterAttack;
	public short attackerAllianceBanner;
	public short attackerAllianceFrame;
	public int attackerXpLevel;
	public string defenderName;
	public long defenderId;
	public string defenderAllianceName;
	public long defenderAllianceId;
	public int defenderRankAfterAttack;
	public int defenderAllianceRankAfterAttack;
	public short defenderAllianceBanner;
	public short defenderAllianceFrame;
	public int defenderXpLevel;
	public int coinsStolen;
	public int suppliesStolen;
	public int allianceMoneyStolen;
	/// <summary>
	/// Only the declarations are here, so no code keeps this array and usedUnitsAmounts the same
	/// length.
	/// </summary>
	public UnitBase.UnitType[] usedUnits;
	public byte[] usedUnitsAmounts;
	public BattleCardBase.CardType[] usedCards;
	/// <summary>
	/// A byte, so it ranges from 0 to 255.
	/// </summary>
	public byte victoryPercentage;
	/// <summary>
	/// Signed, so it can hold losses as well as gains.
	/// </summary>
	public short rankDelta;
	public bool wasWarBattle;
	public bool hasBeenRevenged;
}
