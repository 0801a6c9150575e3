/*
 * A Unity component in the 3D sprite menu group that holds its transform, a sprite child
 * transform, a mesh and an isStarted flag, and exposes a public SetColor that takes one Color.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/3DSprites/NoSprite3dBlinkHelper")]
public class NoSprite3dBlinkHelper : MonoBehaviour
{
    private Transform myTransform;
    private Transform spriteChild;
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

    private void Init()
    {
    }

    public void SetColor(Color col)
    {
    }
}
