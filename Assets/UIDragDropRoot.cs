using UnityEngine;
using System.Collections;using System.Collections.Generic;

/// <summary>
/// Drag & drop root parents all dragged and dropped items on Start(), preserving their local offset.
/// Currently works strictly with UI items and has functionality dependent on UIDragDropRoot.
/// Place this script in the object that will be used as the root of the dragged elements. Should also
/// be assigned to any drop containers that wish to work independently from their original parent.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag and Drop Root")]
public class UIDragDropRoot : MonoBehaviour
{
	/// <summary>
	/// Static, so one root is shared by every instance, and the last assignment wins.
	/// </summary>
	static public Transform root;

	void OnEnable () { }

	void OnDisable () { }
}
