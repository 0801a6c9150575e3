/*
 * Keeps a string-keyed dictionary of strings; the constructor receives an id array and a value
 * array.
 */
using System.Collections.Generic;

public class CSVArrayElement
{
	private Dictionary<string, string> dictionary;

	public CSVArrayElement(string[] stringArrayIds, string[] stringArrayValues)
	{
	}
}
