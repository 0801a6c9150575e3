/*
 * Holds a static integer grid, null until assigned, shared by every user.
 */
using UnityEngine;

public class PathRaw {
	public static int[,] data=null;
}
