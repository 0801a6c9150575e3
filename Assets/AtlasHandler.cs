/*
 * MonoBehaviour that holds two inspector-assigned arrays of NGUI atlases, one for greyscale and
 * one for highlight.
 */
using UnityEngine;

public class AtlasHandler : MonoBehaviour
{
	public UIAtlas[] greyScales;
	public UIAtlas[] highlights;
}
