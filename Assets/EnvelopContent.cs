using UnityEngine;

/// <summary>
/// Attaching this script to a UIWidget will make sure that its dimensions will envelop the content
/// of its target root object, such as the panel. In the case of a panel it means that scroll bars
/// will work correctly when using this script.
/// </summary>

[RequireComponent(typeof(UIWidget))]
[AddComponentMenu("NGUI/Examples/Envelop Content")]
public class EnvelopContent : MonoBehaviour
{
	/// <summary>
	/// Target that should be enveloped by this widget. If none, the panel is assumed.
	/// </summary>

	public Transform targetRoot;

	/// <summary>
	/// Padding in pixels around the edge of the content.
	/// </summary>

	public int padLeft = 0;
	/// <summary>
	/// Padding is in pixels, one value per edge. Zero leaves the content flush.
	/// </summary>
	public int padRight = 0;
	public int padBottom = 0;
	public int padTop = 0;

	void Start ()
	{

    }

	/// <summary>
	/// ContextMenu lets Execute be run from this component's inspector menu in the editor.
	/// </summary>
	[ContextMenu("Execute")]
	public void Execute ()
	{

	}
}
