/*
 * A building-selection component that keeps tween state for blinking, scaling and a shooting area,
 * references to sprite parts and a blink helper, green and red plane textures, and near and far
 * position flags. Other scripts drive it through the public pairs Start/Stop tween,
 * ShowPlane/HidePlane and SetPositionFar/Near, while Unity calls Awake and Update.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/Buildings/SelectedBuilding")]
public class SelectedBuilding : MonoBehaviour
{
    private Transform selectedBuildingTransform;
    private bool isOn;

    private bool blinkTweenFlag;
    private float blinkTweenLerpValue;
    private float blinkTweenSpeed;

    private Transform wrapper;
    private Texture2D greenMovingPlaneTexture;
    private Texture2D redMovingPlaneTexture;

    private bool isFar;
    private bool isOriginalLocalPositionSet;

    private Transform arrows;

    private Transform shootingArea;
    private Sprite3dAnimated part01Sprite3dAnimated;
    private Sprite3dAnimated part02Sprite3dAnimated;
    private Sprite3dAnimated part03Sprite3dAnimated;
    private Sprite3dAnimated amountVisualizationSprite3dAnimated;
    private NoSprite3dBlinkHelper part01NoSprite3dBlinkHelper;

    private float shootingAreaTweenSize;
    private float shootingAreaTweenScaleTime;
    private float shootingAreaTweenColorTime;

    private GameObject buildingControllerGameObject;

    private bool isScaleTweenOn;
    private int scaleTweenPhase;
    private float scaleTweenLerpValue;
    private float scaleTweenSpeed;

    void Awake()
    {
    }

    /// <summary>
    /// The parameter selectedBuildingTransform hides the field of the same name. Inside this method
    /// the bare name means the parameter, and the field has to be reached through this.
    /// </summary>
    public void StartSelectedBuildingTween(float shootingDistance, Transform selectedBuildingTransform)
    {
    }

    void Update()
    {
    }

    public void StopSelectedBuildingTween()
    {
    }

    public void ShowPlane(bool colorFlag)
    {
    }

    public void HidePlane()
    {
    }

    public void SetPositionFar()
    {
    }

    public void SetPositionNear()
    {
    }
}
