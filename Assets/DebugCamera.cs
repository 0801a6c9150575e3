/*
 * A camera-menu component that holds a debug GameObject, three part transforms paired with their
 * Sprite3dAnimated scripts, animation name strings, a muzzle prefab reference, and counters for
 * animation changes, shooting mode and direction.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/Camera/DebugCamera")]
public class DebugCamera : MonoBehaviour
{
    GameObject debugGameObject;

    string spritePrefixLevelPart;
    string animationIdleString;
    string animationShootString;

    private int changeAnimationCounter;

    private Transform part_01;
    private Transform part_02;
    private Transform part_03;

    private Sprite3dAnimated part_01Sprite3dScript;
    private Sprite3dAnimated part_02Sprite3dScript;
    private Sprite3dAnimated part_03Sprite3dScript;

    GameObject muzzleVisualizationPrefab;

    private int debugShooting;
    private int debugDirection;
    
    void Start()
    {
    }

    /// <summary>
    /// Unity calls OnGUI once per GUI event, which can happen several times in one frame, so its
    /// work can repeat within a frame.
    /// </summary>
    void OnGUI()
    {
    }

    void SetDebugMode()
    {
    }

    void VisualizeDebugShootSingleBarrel()
    {
    }

    void VisualizeDebugShootDoubleBarrel()
    {
    }

    void VisualizeDebugShootRandomize()
    {
    }

    void VisualizeDebugShootProjectile()
    {
    }

    void VisualizeDebugShootProjectileRandomize()
    {
    }

    void RemoveMuzzleDebugs()
    {
    }

    void DebugVisualize(Transform parentTransform)
    {
    }

    void SetDebugShootingDirection()
    {
    }
}
