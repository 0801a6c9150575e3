using UnityEngine;

/// <summary>
/// The two particle systems of the slot drag indicator.
/// </summary>
public class DragDropSlotParticleDragPrefabObject : MonoBehaviour
{
	public ParticleSystem okParticleSystem;
	public ParticleSystem notOkParticleSystem;
}
