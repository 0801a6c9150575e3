using UnityEngine;
using System;

[Serializable]
public class UIFrameAnimation
{
    /// <summary>
    /// Time at which this entry starts to play.
    /// </summary>
    public float triggerTime = 0; // the time when the animation should start playing
    public GameObject targetObject; // which gameobject this animation is attached to
    public bool triggered = false; // boolean for used filtering
}
