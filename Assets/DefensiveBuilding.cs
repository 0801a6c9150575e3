/*
 * A building component with a public muzzle array set in the Inspector, plus timers, a random time
 * and a random int. Unity drives it through Awake, Start and Update.
 */
using UnityEngine;

[AddComponentMenu("Jalvovik/Buildings/DefensiveBuilding")]
public class DefensiveBuilding : MonoBehaviour
{
    private Transform myTransform;
    public Transform[] muzzle;
    private float muzzleTimeCounter;
    private float randomTime;
    private int randomInt;
    private float intTimeCounter;

    void Awake()
    {
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
