/// <summary>
/// Declares the callback signatures: most pass the id of the building or destroyable involved,
/// others an achievement type, a unit type or a CSV input string, and two take no arguments.
/// </summary>
public delegate void AchievementCompletedHandler();
public delegate void AchievementIncreaseHandler(AchievementType at);
public delegate void BoostEndedHandler(int buildingId);
public delegate void BuildingBuildHandler(int buildingId);
public delegate void BuildingLevelIncreaseHandler(int buildingId);
public delegate void CSVParserDelegate(string inputString);
public delegate void CardDevelopCompletedHandler(int buildingId);
public delegate void DestroyableRemovedHandler(int destroyableId);
public delegate void EventHandler();
public delegate void UnitSpawnedHandler(UnitBase.UnitType ut);
public delegate void UnitTrainingCompletedHandler(int buildingId);
