/*
 * Static class of read-only height and ratio values, plus private bool pairs in which each result
 * has a matching Checked flag, and a float aspect value with its own calculated flag.
 */
using UnityEngine;

public static class AspectRatioHelper
{
	/// <summary>
	/// These static readonly fields have no initializer. They can be assigned only in a static
	/// constructor and otherwise keep their default of 0.
	/// </summary>
	public static readonly int oldSchoolpadHeight;
	public static readonly int phoneHeight;
	public static readonly float phonePadHeightRatio;
	public static readonly float oldSchooldPadPadHeightRatio;
	public static readonly float iPadiPhoneArCutPoint;
	
	private static bool isPhoneAr;
	private static bool isPhoneArChecked;
	private static bool isArCalculated;
	private static float ourAr;
	private static bool isPhoneHeight;
	private static bool isPhoneHeightChecked;
	private static bool isIpadOldHeight;
	private static bool isIpadOldHeightChecked;
	
	public static readonly int padHeight = 0;
}
