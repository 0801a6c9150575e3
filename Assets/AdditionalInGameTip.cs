/// <summary>
/// Identifies the extra in-game tips, numbered upward from zero with NotInAlliance first.
/// </summary>
public enum AdditionalInGameTip : int {
    NotInAlliance = 0,
    SelectionRing,
    AttackEnemy,
    DevelopCards,
    RearmMines,
    AttackPlayer,
    WarAttack,
    UpgradeTroops,
    UnderFiveMembersInAlliance,
    NotFoughtInWarYet,
    NotInAllianceWar
}
