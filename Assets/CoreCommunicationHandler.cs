using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tells the game core what the battle screen did; each call is kept in calls and logged.
/// </summary>
public static class CoreCommunicationHandler
{
	public static readonly List<string> calls = new List<string>();

	static void Record(string call)
	{
		calls.Add(call);
		Debug.Log(call);
	}

	public static void warnThatCardIsDropped(BattleCardBase.CardType cardType)
	{
		Record("warnThatCardIsDropped " + cardType);
	}

	public static void useBattleCard(BattleCardBase.CardType cardType, int slotNumber)
	{
		Record("useBattleCard " + cardType + " " + slotNumber);
	}
}
