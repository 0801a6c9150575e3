using UnityEngine;

/// <summary>
/// Attaching this script to a button will make it possible to select one of the 5 navigation options
/// and set the specified target to be the current selection when the key event happens. Example usage:
/// press the right arrow key to jump from the 'start' button into the 'options' button.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Keys (Legacy)")]
[ExecuteInEditMode]
public class UIButtonKeys : UIKeyNavigation
{
	public UIButtonKeys selectOnClick;
	public UIButtonKeys selectOnUp;
	public UIButtonKeys selectOnDown;
	public UIButtonKeys selectOnLeft;
	public UIButtonKeys selectOnRight;

	/// <summary>
	/// Because of ExecuteInEditMode this also runs in the editor, and the UIKeyNavigation.OnEnable
	/// base runs only if called.
	/// </summary>
	protected override void OnEnable () { }

	public void Upgrade () { }
}
