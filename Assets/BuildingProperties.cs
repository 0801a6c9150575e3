/*
 * Describes one building type's cost resource, level cap, build, upgrade and boost times and
 * prices, XP, health, damage, shooting timings, range, area damage, animation rates, three groups
 * of texture, sprite and sprite-prefix names, object class and prerequisites.
 */
using System.Collections.Generic;

public class BuildingProperties
{
	private GameResource.ResourceType costResourceType;

	/// <summary>
	/// Stored as a byte, so the level cap can be at most 255.
	/// </summary>
	private byte maxLevel;

	/// <summary>
	/// Each entry is a byte, limited to 0 through 255.
	/// </summary>
	private byte[] maxAmount;

	private int buildTimeInSeconds;

	private int buildPrice;

	private int[] upgradeTimeInSeconds;

	private int[] upgradePrice;

	private int boostTimeInSeconds;

	private int[] boostPrice;

	private int[] xpAmount;

	private float[] health;

	private float[] damage;

	/// <summary>
	/// This field, repeatingFireShotsCount and shootingCooldownBetweenRepeatingFire are three
	/// separate timing values: a cooldown between shots, a shot count, and a cooldown between
	/// repeating fires.
	/// </summary>
	private float shootingCooldownBetweenShots;

	private int repeatingFireShotsCount;

	private float shootingCooldownBetweenRepeatingFire;

	private float shootingDistance;

	private float areaDamageRadius;

	private Base.DamageType damageType;

	private int playbackFPSIdle;

	private int playbackFPSShoot;

	/// <summary>
	/// Part01, Part02 and Part03 each have a texture, a sprite and a sprite-prefix string array,
	/// giving three groups of the same three kinds of names.
	/// </summary>
	private string[] textureStringPart01;

	private string[] spriteStringPart01;

	private string[] spritePrefixStringPart01;

	private string[] textureStringPart02;

	private string[] spriteStringPart02;

	private string[] spritePrefixStringPart02;

	private string[] textureStringPart03;

	private string[] spriteStringPart03;

	private string[] spritePrefixStringPart03;

	private Base.ObjectClassType objectClassType;

	private float shootingLightDistanceFactorFromCenter;

	private byte[] prerequisites;

	/// <summary>
	/// Takes every value as its own argument, in exactly the order of RealConstructor's parameters;
	/// only the last name differs (prerequisites here, levelPrerequisites there).
	/// </summary>
	public BuildingProperties(GameResource.ResourceType costResourceType, byte maxLevel, byte[] maxAmount, int buildTimeInSeconds, int buildPrice, int boostTimeInSeconds, int[] boostPrice, int[] xpAmount, int[] upgradeTimeInSeconds, int[] upgradePrice, float[] health, float[] damage, float shootingCooldownBetweenShots, int repeatingFireShotsCount, float shootingCooldownBetweenRepeatingFire, float shootingDistance, float areaDamageRadius, Base.DamageType damageType, int playbackFPSIdle, int playbackFPSShoot, string[] textureStringPart01, string[] spriteStringPart01, string[] spritePrefixStringPart01, string[] textureStringPart02, string[] spriteStringPart02, string[] spritePrefixStringPart02, string[] textureStringPart03, string[] spriteStringPart03, string[] spritePrefixStringPart03, Base.ObjectClassType objectClassType, float shootingLightDistanceFactorFromCenter, byte[] prerequisites)
	{
	}

	/// <summary>
	/// Takes CSV array elements and a list of texture string arrays, with the light distance factor
	/// and max amounts passed separately.
	/// </summary>
	public BuildingProperties(CSVArrayElement[] elements, List<string[]> textureStrings, float shootingLightDistanceFactorFromCenter, byte[] maxAmount)
	{
	}

	/// <summary>
	/// Private, so only code inside BuildingProperties can call it.
	/// </summary>
	private void RealConstructor(GameResource.ResourceType costResourceType, byte maxLevel, byte[] maxAmount, int buildTimeInSeconds, int buildPrice, int boostTimeInSeconds, int[] boostPrice, int[] xpAmount, int[] upgradeTimeInSeconds, int[] upgradePrice, float[] health, float[] damage, float shootingCooldownBetweenShots, int repeatingFireShotsCount, float shootingCooldownBetweenRepeatingFire, float shootingDistance, float areaDamageRadius, Base.DamageType damageType, int playbackFPSIdle, int playbackFPSShoot, string[] textureStringPart01, string[] spriteStringPart01, string[] spritePrefixStringPart01, string[] textureStringPart02, string[] spriteStringPart02, string[] spritePrefixStringPart02, string[] textureStringPart03, string[] spriteStringPart03, string[] spritePrefixStringPart03, Base.ObjectClassType objectClassType, float shootingLightDistanceFactorFromCenter, byte[] levelPrerequisites)
	{
	}
}
