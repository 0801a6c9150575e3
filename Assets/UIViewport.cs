/*
 * An NGUI viewport camera. ExecuteInEditMode runs its hooks in the editor too, and
 * RequireComponent makes Unity add a Camera beside it.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour {
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    Camera mCam;

    void Start () {
    }

    void LateUpdate () {
    }
}
