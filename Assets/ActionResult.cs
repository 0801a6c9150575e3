/// <summary>
/// Lists the outcomes of a player action: Ok is zero, so the default value means success, and every
/// other member names one failure reason.
/// </summary>
public enum ActionResult : int {
    Ok,//0
    NotEnoughCoins,
    NotEnoughSupplies,
    NotEnoughAllianceMoney,
    NotEnoughMedals,
    NotEnoughEngineers,
    RequirementsNotMet,
    NoSpaceInUnitSlots,
    NoSpaceInCardSlots,
    YouCannotAttackWithoutUnits,
	HqLevelNotHighEnough,
    HqLevel2Required,
    HqLevel3Required,
    HqLevel4Required,
    HqLevel5Required,
    HqLevel6Required,
    HqLevel7Required,
    HqLevel8Required,
    HqLevel9Required,
}
