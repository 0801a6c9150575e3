/*
 * Keeps a UITexture reference and a flash mode that starts at None and can move to GoingUp or
 * GoingDown.
 */
using UnityEngine;

public class ButtonHighLight : MonoBehaviour
{
	private enum FlashMode
	{
		None,
		GoingUp,
		GoingDown
	}
	
	private FlashMode flashMode = FlashMode.None;

	UITexture texture;
	
	void Start()
	{
	}
	
	void Update()
	{
	}
	
	public void Flash()
	{
	}
}
