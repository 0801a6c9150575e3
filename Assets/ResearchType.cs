/// <summary>
/// Research categories, numbered 0 to 3 in declared order.
/// </summary>
public enum ResearchType : int {
	Damage = 0,
	Health,
	Speed,
	UnitSize
}
