using UnityEngine;
using System.Collections.Generic;
using System.Timers;

/// <summary>
/// Static helper for building a path map; its state is shared by all callers.
/// </summary>
public static class GeneratePathMap
{
	/// <summary>
	/// Lock object for access to the shared map state.
	/// </summary>
	static object		mapLock						= new object();

	//some field defined in GenerateGround are used
	static Dictionary<string, int> tileName										= null;

	static void WriteBlock(int x, int y, int index, int[] pathMap)
	{
	}

}
