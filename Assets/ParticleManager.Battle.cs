/*
 * Adds two private GameObject fields and a ParticleEmitter list to ParticleManager.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class ParticleManager
{
	GameObject battleMusicPulse0;
	GameObject battleMusicPulse1;
	List<ParticleEmitter> playerThrustParticles;
}
