/// <summary>
/// War attack outcome; zero, NONE, is the default and neither win nor loss.
/// </summary>
public enum WarAttackResult : int {
	NONE = 0,
	Won = 1,
	Lost = 2
}
