/*
 * MonoBehaviour that holds two inspector-assigned arrays of bitmap-font prefabs, one for iPhone
 * and one for old iPad.
 */
using UnityEngine;

public class BitmapFontHandler : MonoBehaviour
{	
	public GameObject[] iphoneBitmapFontPrefabs;
	public GameObject[] ipadOldBitmapFontPrefabs;
}
