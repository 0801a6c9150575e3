/*
 * Tweens the object in from local x 3 over 2 seconds, ping-ponging forever.
 */
using UnityEngine;

public class MoveSample : MonoBehaviour {

	void Start () {
		iTween.MoveFrom(gameObject, iTween.Hash("x", 3, "time", 2, "islocal", true, "easetype", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
	}
}
