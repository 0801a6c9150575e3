/*
 * Holds the state for a circular scene-change transition. That state is a public speed, private
 * flags for fading in, fading out, freezing and audio fading, a fade-out wait time, four edge
 * objects, and a center icon with a rotating edge.
 */
using UnityEngine;

public class SceneChangeCircleAnimation : MonoBehaviour
{
    private Transform myTransform;
    
	public float speed;
    private bool fadeIn;
    private bool fadeOut;
    private bool freeze;
    private bool fadeAudio;
    public bool netLoaded;
    private float fadeOutWaitTime;
    private bool isCameraAutoZoomInCalled;
    private bool isCameraAutoZoomOutCalled;



    public GameObject edgeRight;
    public GameObject edgeLeft;
    public GameObject edgeTop;
    public GameObject edgeBottom;

    /// <summary>
    /// Static, so the center edge's Z rotation is shared by every instance.
    /// </summary>
    static float centerIconEdgeRotationZ = 0;

    private UITexture myTexture;
    public GameObject centerIcon;
    public GameObject centerRotatingEdge;

    private float rotationTimer;

    void Awake()
    {
    }


    void Update()
    {
    }

    void FixedUpdate()
    {
    }

    private void UpdateEdges()
    {
    }

    //Fades the texture out
    public void StartFadeOut()
    {
    }

    //Fades the texture in
    public void StartFadeIn(bool fadeAudio)
    {
    }
}
