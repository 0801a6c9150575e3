/*
 * MonoBehaviour that holds three inspector-assigned NGUI UIFont references, one each for Chinese,
 * Japanese and Korean.
 */
using UnityEngine;

public class AsianFontLoader : MonoBehaviour
{
	public UIFont chineseFont;
	public UIFont japaneseFont;
	public UIFont koreanFont;
	
	void Start()
	{
	}
}
