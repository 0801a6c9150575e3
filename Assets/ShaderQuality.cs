using UnityEngine;

/// <summary>
/// A small script demonstrating how shader quality can be changed dynamically, with the choice
/// remembered using PlayerPrefs. The settings change using this approach is system-wide, affecting
/// every material in the scene. It's much better to do per-material rebuilding on mobile systems!
/// </summary>

[AddComponentMenu("NGUI/Examples/Shader Quality")]
[ExecuteInEditMode]
public class ShaderQuality : MonoBehaviour
{
	/// <summary>
	/// Starts at -1, a value no non-negative level index can equal.
	/// </summary>
	int mCurrent = -1;

	void Update ()
	{
		
    }
}
