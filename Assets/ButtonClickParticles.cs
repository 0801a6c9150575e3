/*
 * Holds a private array of particle objects and an index that starts at 0, for showing a particle
 * at a world position.
 */
using UnityEngine;

public class ButtonClickParticles : MonoBehaviour
{
    private GameObject[] clickParticles;
    private int arrIndex=0;
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
	}
	
	public void ShowParticleAt(Vector3 worldPos)
	{
	}
}
