using UnityEngine;

/// <summary>
/// A pooled particle that sets itself inactive when it is done.
/// </summary>
public class ParticleSetInactive : MonoBehaviour
{
}
