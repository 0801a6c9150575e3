/*
 * A Unity component in the 3D sprite menu group that holds a cached transform and mesh, a lerp
 * value, and separate show and hide speeds. Unity calls Awake, then Start, then Update each frame.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/3DSprites/AreaFade")]
public class AreaFade : MonoBehaviour
{
    public static readonly float alphaValueShow = 0;
    private Transform myTransform;
    private bool colorChanged;
    private float lerpValue;
    private float colorChangeSpeed;
    private float colorChangeSpeedShow;
    private float colorChangeSpeedHide;

    private Mesh mesh;

    private bool isStarted;

    void Awake()
    {
    }

    void Start()
    {
    }

    private void MyStart()
    {
    }

    void Init()
    {
    }

    void Update()
    {
    }
    
    public void SetColor(Color col, bool speedFlag, bool forceColor)
    {
    }
}
