using UnityEngine;

/// <summary>
/// Attaching this script to a UIScrollView's child game object will make the scroll view re-center on this child
/// when the drag operation completes (when the finger/mouse gets released).
/// </summary>

[AddComponentMenu("NGUI/Interaction/Center Scroll View on Child")]
public class UICenterOnChild : MonoBehaviour
{
	/// <summary>
	/// Spring strength.
	/// </summary>

	public float springStrength = 8f;

	/// <summary>
	/// How far one can pan the page before it recenters to show the next page.
	/// </summary>

	public float nextPageThreshold = 0f;

	/// <summary>
	/// Target that will be centered on at the end of the drag.
	/// </summary>

	public SpringPanel.OnFinished onFinished;

	UIScrollView mScrollView;
	GameObject mCenteredObject;

	void OnEnable () { }

	void OnDragFinished () { }

#if UNITY_EDITOR
	void OnValidate () { }
#endif

	/// <summary>
	/// Recenter the draggable list on the center-most child.
	/// </summary>

	public void Recenter ()
	{
		
	}

	void CenterOn (Transform target, Vector3 panelCenter)
	{
		
	}

	/// <summary>
	/// Center the scroll view on the specified target.
	/// </summary>

	public void CenterOn (Transform target)
	{
		
    }
}
