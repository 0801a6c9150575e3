/*
 * Two static read-only strings named for alliance and positive popup text.
 */
using UnityEngine;

public static class ColorHelper
{
	public static readonly string AlliancePopupText;

	public static readonly string positivePopupText;
}
