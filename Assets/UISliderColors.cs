using UnityEngine;

/// <summary>
/// This example script shows how a progress bar can change color based on its current value.
/// </summary>

[RequireComponent(typeof(UIProgressBar))]
[AddComponentMenu("NGUI/Examples/Slider Colors")]
public class UISliderColors : MonoBehaviour
{
	public UISprite sprite;
	/// <summary>
	/// RequireComponent guarantees a UIProgressBar on this object once the component is added.
	/// </summary>
	UIProgressBar mBar;

	void Start () { }

	void Update () { }
}
