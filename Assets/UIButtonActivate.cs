using UnityEngine;

/// <summary>
/// Attaching this script to a UIButton makes it set a specific target to active or inactive state when the button is clicked.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Activate")]
public class UIButtonActivate : MonoBehaviour
{
	/// <summary>
	/// Target game object to activate or disable.
	/// </summary>

	public GameObject target;

	/// <summary>
	/// Whether to activate or disable the target.
	/// </summary>

	public bool state = true;

	/// <summary>
	/// NGUI sends OnClick when this object's collider is clicked or tapped.
	/// </summary>
	void OnClick ()
	{
		
	}
}
