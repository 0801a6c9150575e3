using UnityEngine;

/// <summary>
/// Makes a sprite pulse up and down, and can be told to finish or drag out.
/// </summary>
public class XPFlasher : MonoBehaviour
{
    private enum FlashMode
    {
        None,
        FlashingUp,
        FlashingDown
    }

    private FlashMode flashMode = FlashMode.None;

    UISprite sprite;
    bool letFinish = false;
    float speed;
    bool dragOut;

    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Position within the current flash cycle.
    /// </summary>
    float phase = 0f;
    // Update is called once per frame
    void Update()
    {
    }

    public void Finish()
    {
    }

    public void FinishDragOut()
    {
    }
}
