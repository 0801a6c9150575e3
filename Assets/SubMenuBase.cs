using UnityEngine;

/// <summary>
/// Base of the submenus: showing one populates it with the current data and localizes it.
/// </summary>
public abstract class SubMenuBase : MonoBehaviour
{
	public virtual void Init()
	{
	}

	public virtual void ShowSubMenu(bool withAnimation)
	{
		gameObject.SetActive(true);
		PopulateSubMenu();
		LocalizeNeededSubMenuElements();
	}

	protected virtual void PopulateSubMenu()
	{
	}

	protected virtual void LocalizeNeededSubMenuElements()
	{
	}
}
