using UnityEngine;

public class RotateSample : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Without an easing argument iTween applies its default ease, reaching these Euler values
		// in 2 seconds.
		iTween.RotateTo(gameObject, new Vector3(0.25f,0.5f,0.75f), 2);
	}

}
