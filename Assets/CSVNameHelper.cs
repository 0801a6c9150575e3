/*
 * Holds two public, reassignable maps from CSVType to a string (cache files and URLs) plus three
 * private read-only lookups from strings to unit, building and card types.
 */
using System.Collections.Generic;

public static class CSVNameHelper
{
	public static Dictionary<CSVType, string> cacheFileDictionary;

	public static Dictionary<CSVType, string> urlDictionary;

	private static readonly Dictionary<string, UnitBase.UnitType> stringToUnitType;

	private static readonly Dictionary<string, Base.BuildingType> stringToBuildingType;

	private static readonly Dictionary<string, BattleCardBase.CardType> stringToCardType;
}
