using UnityEngine;

/// <summary>
/// The player's screen GUI, set up once; it holds the GUI camera.
/// </summary>
public class ScreenPlayerGUI : MonoBehaviour
{
	static ScreenPlayerGUI singleton;

	public Camera guiCamera;

	public static ScreenPlayerGUI getOrSetupSinglenton()
	{
		if (singleton == null)
		{
			singleton = new GameObject("ScreenPlayerGUI").AddComponent<ScreenPlayerGUI>();
			singleton.guiCamera = UICamera.currentCamera;
		}
		return singleton;
	}
}
