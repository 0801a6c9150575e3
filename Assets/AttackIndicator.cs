/*
 * A building component that holds blink-tween state, a tween counter with its maximum, and six
 * Sprite3dAnimated references. Unity calls Awake and FixedUpdate, which runs on the fixed physics
 * step rather than once per frame. MyStart and RemoveAttackIndicatorScript are public, so other
 * scripts can call them.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/Buildings/AttackIndicator")]
public class AttackIndicator : MonoBehaviour
{
    private Transform myTransform;

    private bool blinkTweenFlag;
    private float blinkTweenLerpValue;
    private float blinkTweenSpeed;

    private int tweenCounter;
    private int tweenMaxCounter;

    private Sprite3dAnimated part01Sprite3dAnimated;
    private Sprite3dAnimated part02Sprite3dAnimated;
    private Sprite3dAnimated part03Sprite3dAnimated;
    private Sprite3dAnimated amountVisualizationSprite3dAnimated;
    private Sprite3dAnimated partBuildingSiteSprite3dAnimated;
    private Sprite3dAnimated partConstructionSprite3dAnimated;
    
    void Awake()
    {
    }

    public void MyStart()
    {
    }

    void FixedUpdate()
    {
    }

    public void RemoveAttackIndicatorScript()
    {
    }
}
