/*
 * Keeps a static read-only map from each building type to a list of string arrays.
 */
using System.Collections.Generic;

public static class BuildingTextureSpriteNameHelper
{
	private static readonly Dictionary<Base.BuildingType, List<string[]>> buildingTextureStrings;
}
