/*
 * Counts how often each character occurs in the assigned text files, skipping commas, and on the M
 * key prints the distinct characters with their count and their byte size in Windows-1252. The
 * counts sit in a static dictionary that Process adds to on each call.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharFinder : MonoBehaviour {

	public TextAsset[] files;//csv files

	static Dictionary<int,int> chars = new Dictionary<int, int>();

	public void Process () {
		if (files==null) return;
		for (int f=0; f<files.Length; f++) {
			// Splitting on newline drops blank lines, but a carriage return before each newline
			// stays in the line and gets counted.
			string[] lines = files[f].text.Split(new string[]{"\n"}, System.StringSplitOptions.RemoveEmptyEntries);
			foreach (string line in lines) {
				foreach (char c in line) {
					int ci = (int)c;
					if (c==',') continue;//ignore commas
					if (chars.ContainsKey(ci)) {
						chars[ci]++;
					} else {
						chars.Add(ci, 1);
					}
				}
			}
		}
	}

	
	// Use this for initialization
	void Start () {
		Process();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.M))
		{
			Debug.LogError("Reprocessing...");
			Process();
				char previousChar='?';
				string charstr="";

				foreach (var entry in chars)
				{
					var c=(char)(entry.Key);
					if((c!='\n')||(previousChar!='~' && previousChar!=':'))
					charstr += c;
					previousChar = c;
				}

				// Logs the characters, then how many there are and how many bytes they take in
				// Windows-1252.
				Debug.Log (charstr+"\n"+charstr.Length+" "+System.Text.Encoding.GetEncoding("cp1252").GetByteCount(charstr));

		}
	}
}
