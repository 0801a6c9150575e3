using UnityEngine;

public class RotateSample : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Without an easing argument iTween applies its default ease, turning by these fractions
		// of a full turn (90, 180 and 270 degrees) in 2 seconds.
		iTween.RotateBy(gameObject, new Vector3(0.25f,0.5f,0.75f), 2);
	}

}
