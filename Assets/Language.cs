using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The localized texts, read from Resources/Localization (lines of KEY,text).
/// </summary>
public static class Language
{
	static Dictionary<string, string> texts;

	/// <summary>
	/// The text of a key, or the key itself where it has none.
	/// </summary>
	public static string Get(string key)
	{
		if (texts == null)
		{
			texts = new Dictionary<string, string>();
			TextAsset file = Resources.Load("Localization") as TextAsset;
			foreach (string line in file.text.Split('\n'))
			{
				int comma = line.IndexOf(',');
				if (comma > 0)
				{
					texts[line.Substring(0, comma)] = line.Substring(comma + 1).TrimEnd('\r');
				}
			}
		}
		string text;
		return texts.TryGetValue(key, out text) ? text : key;
	}
}
