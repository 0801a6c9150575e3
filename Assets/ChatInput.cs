using UnityEngine;

/// <summary>
/// RequireComponent makes Unity add a UIInput when this component is attached.
/// </summary>
[AddComponentMenu("NGUI/Examples/Chat Input")]
[RequireComponent(typeof(UIInput))]
public class ChatInput : MonoBehaviour
{
    /// <summary>
    /// Text list that will be the final destination for the text.
    /// </summary>

    public UITextList textList;

    public bool fillWithDummyData = false;

    UIInput mInput;
    void Start () { }

    public void OnSubmit()
    {

    }
}
