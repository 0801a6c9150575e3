/// <summary>
/// Names the achievements with explicit int values 1 to 26, one per name and none at zero, so a
/// default-initialized value matches no achievement.
/// </summary>
public enum AchievementType : int {
    Grunt = 1,
    VaultDweller = 2,
    HeavyMetal = 3,
    Landscaping = 4,
    BunkerBuster = 5,
    MyCampaign = 6,
    DrillSergeant = 7,
    HighCommand = 8,
    DeckOfCards = 9,
    GreatAlly = 10,
    Veteran = 11,
    TourOfDuty = 12,
    Democracy = 13,
    Strategist = 14,
    LevelUp = 15,
    Defender = 16,
    Patton = 17,
    DeathFromAbove = 18,
    MoneyGrab = 19,
    StealSteel = 20,
    CriticalStrike = 21,
    BattleRank = 22,
    TokenRaider = 23,
    AntiAntiAir = 24,
    TowerToppler = 25,
    JointOperations = 26,
}
