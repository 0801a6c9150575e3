using UnityEngine;

/// <summary>
/// To work with MiniLocalization, you need an instance of this class in the back. Whenever an active
/// instance of this class exists, it will set up the list of languages contained within and automatically
/// pick the best language as defined by this widget. When LanguageSelection.current != null, it means that
/// the setup is finished and all localizations have been loaded.
/// </summary>

[RequireComponent(typeof(UIPopupList))]
[AddComponentMenu("NGUI/Interaction/Language Selection")]
public class LanguageSelection : MonoBehaviour
{
	/// <summary>
	/// RequireComponent guarantees a UIPopupList on this object once the component is added.
	/// </summary>
	UIPopupList mList;

	/// <summary>
	/// Start runs once, after every Awake in the scene has completed.
	/// </summary>
	void Start () { }

	void OnChange () { }
}
