// Stand-in for the audio toolkit's AudioController (a sound plug-in of the host engine): nothing
// is heard here, so Play keeps the names of the sounds asked for.
using System.Collections.Generic;

public class AudioController
{
	public static readonly List<string> played = new List<string>();
	public static void Play(string audioID) { played.Add(audioID); }
}
