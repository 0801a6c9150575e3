/*
 * Holds an array of UIFrameAnimation entries along with the state used to play them: a started
 * flag, a timer, a reverse flag and a speed.
 */
using UnityEngine;

public class UIFrameAnimator : MonoBehaviour
{
    public UIFrameAnimation[] animations;

    private bool animationStarted = false;
    private float animationTimer = 0;
    private bool doReverse = false;
    private float speed;

    void Update()
    {
    }

    // For starting the animation
    public void StartAnimation(bool doReverse, float speed = 1f, float skipTime = 0f)
    {
    }

    public void DoFastHide()
    {
    }

    public void ForceHide()
    {
    }

    /// <summary>
    /// Deactivates this component's own GameObject, after which Unity stops calling its Update.
    /// </summary>
    public void HideGameObject()
    {
        gameObject.SetActive(false);
    }

    public void ForceStop()
    {
        // Clears only animationStarted; animationTimer, doReverse and speed keep their values.
        animationStarted = false;
    }
}
