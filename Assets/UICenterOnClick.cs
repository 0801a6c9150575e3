/*
 * Listed under NGUI's Interaction menu and receives click events on its object.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Center Scroll View on Click")]
public class UICenterOnClick : MonoBehaviour
{
    void OnClick()
    {

    }
}
