using UnityEngine;

/// <summary>
/// Changes the scene.
/// </summary>
public static class SceneChanger
{
	public static void LoadScene(int sceneIndex)
	{
		Application.LoadLevel(sceneIndex);
	}
}
