using UnityEngine;

/// <summary>
/// Very simple script that makes a UILabel continuously type out its text.
/// </summary>

[AddComponentMenu("NGUI/Examples/Typewriter Effect")]
[RequireComponent(typeof(UILabel))]
public class TypewriterEffect : MonoBehaviour
{
	/// <summary>
	/// At 40 characters per second, each character takes 25 ms.
	/// </summary>
	public int charsPerSecond = 40;

	UILabel mLabel;
	string mText;
	int mOffset = 0;
	float mNextChar = 0f;

	void Update () { }

	void OnDestroy () { }
}
