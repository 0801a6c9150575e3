using UnityEngine;

/// <summary>
/// Attaching this script to a game object will download and assign the specified
/// texture to the main UITexture on that object. This can be useful if you have
/// a lot of remote textures you want displayed in the UI without downloading them
/// all at once when the application starts.
/// </summary>

[RequireComponent(typeof(UITexture))]
public class DownloadTexture : MonoBehaviour
{
    /// <summary>
    /// Web URL to start downloading from.
    /// </summary>

    public string url;

    Texture2D mTex;

    /// <summary>
    /// Unity calls OnDestroy when this object is destroyed, including when its scene unloads.
    /// </summary>
    void OnDestroy () { }
}
