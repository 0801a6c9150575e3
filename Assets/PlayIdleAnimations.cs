using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Attaching this script to an object will make it play idle animations using the Animation component.
/// </summary>

[AddComponentMenu("NGUI/Examples/Play Idle Animations")]
public class PlayIdleAnimations : MonoBehaviour
{
	Animation mAnim;
	AnimationClip mIdle;
	List<AnimationClip> mBreaks;
	float mNextBreak = 0f;
	int mLastIndex = 0;

	/// <summary>
	/// Start runs once, before the first Update call on this component.
	/// </summary>
	void Start () { }

	void Update () { }
}
