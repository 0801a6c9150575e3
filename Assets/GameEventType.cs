/// <summary>
/// Kinds of game events, numbered 0 to 5 in declared order.
/// </summary>
public enum GameEventType : int {
    BuildingBuild,
    BuildingUpgrade,
    Training,
    Development,
    DestroyableRemoved,
    BoostEnded
}
