using UnityEngine;

/// <summary>
/// This script demonstrates how the selected sprite can be changed based on the color of the button.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Examples/Set Color on Selection")]
[RequireComponent(typeof(UIWidget))]
public class SetColorOnSelection : MonoBehaviour
{
    /// <summary>
    /// ExecuteInEditMode means this component's callbacks also run in the editor, outside play
    /// mode.
    /// </summary>
    UIWidget mWidget;

    /// <summary>
    /// Update the sprite based on the position of slider color.
    /// </summary>

    public void SetSpriteBySelection()
    {
        
    }
}
