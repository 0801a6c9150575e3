/*
 * Opens a fixed web page in the system browser on click.
 */
using UnityEngine;

public class OpenURLOnClick : MonoBehaviour
{
	void OnClick()
	{
		Application.OpenURL ("https://www.studio.example/legal/privacy.html");
    }
}
