/// <summary>
/// Identifies the CSV data tables by index, from Units at zero to Profanity at fourteen.
/// </summary>
public enum CSVType : int {
    Units = 0,
	Buildings,
	BuildingsAmount,
	GeneralData,
	BattleCards,
	Campaigns,
	UnitUpdates,
	UnitPrices,
    Achievements,
    Destroyables,
    UnitUpgradeHq,
    BattleCardsUpgradeHq,
    Decorations,
    LeagueValues,
    Profanity
}
