/*
 * Offers one public method for other code or UI events to call.
 */
using UnityEngine;

public class Tutorial5 : MonoBehaviour {
	public void SetDurationToCurrentProgress () {
        
	}
}
