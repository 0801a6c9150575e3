/*
 * Draws a fixed caption label near the top-left corner on every GUI pass.
 */
using UnityEngine;

public class SampleInfo : MonoBehaviour 
{

	void OnGUI () {
    	GUI.Label(new Rect( 10, 10, 500, 80), "MOVE and ROTATE: simple tweening of a particle.");  
	}
}
