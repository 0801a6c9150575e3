/// <summary>
/// Tutorial progress with explicit values 0, 1 and 2; the default is NotStarted.
/// </summary>
public enum TutorialStatus : int {
	NotStarted = 0,
	Started = 1,
    Finished = 2
}
