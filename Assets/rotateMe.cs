/*
 * Rotates the object about its own axes while keys 1 to 6 are held: 1 to 3 turn positively around
 * X, Y and Z, and 4 to 6 negatively, at 45 degrees per second.
 */
using UnityEngine;

public class rotateMe : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by Time.deltaTime keeps the speed independent of frame rate; several held keys
		// apply one after another in this order.
		if (Input.GetKey(KeyCode.Alpha1)) this.transform.rotation *=
			Quaternion.Euler(Time.deltaTime*45, 0, 0);
		if (Input.GetKey(KeyCode.Alpha2)) this.transform.rotation *=
			Quaternion.Euler(0, Time.deltaTime*45, 0);
		if (Input.GetKey(KeyCode.Alpha3)) this.transform.rotation *=
			Quaternion.Euler(0, 0, Time.deltaTime*45);
		if (Input.GetKey(KeyCode.Alpha4)) this.transform.rotation *=
			Quaternion.Euler(Time.deltaTime*-45, 0, 0);
		if (Input.GetKey(KeyCode.Alpha5)) this.transform.rotation *=
			Quaternion.Euler(0, Time.deltaTime*-45, 0);
		if (Input.GetKey(KeyCode.Alpha6)) this.transform.rotation *=
			Quaternion.Euler(0, 0, Time.deltaTime*-45);
	}
}
