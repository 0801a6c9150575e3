using UnityEngine;

/// <summary>
/// Sample implementation of a script that will show how to load the specified level when the UI element is clicked on.
/// </summary>

[AddComponentMenu("NGUI/Examples/Load Level On Click")]
public class LoadLevelOnClick : MonoBehaviour
{
	/// <summary>
	/// Level name that will be passed to the Unity's LoadLevel() function.
	/// </summary>

	public string levelName;

	/// <summary>
	/// Clicking the object should set off the level load process.
	/// </summary>

	void OnClick()
	{
		
	}
}
