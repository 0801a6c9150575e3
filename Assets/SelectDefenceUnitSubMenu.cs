/*
 * A SubMenuBase controller for assigning units to a defence building. It keeps the building being
 * edited, a clonable selection object with target positions, and lists of unselected backgrounds
 * and selection arrows. It also holds a fixed read-only list of 30 unit types taken from the
 * nested UnitType enum of Base.UnitBase, which the UnitBase alias below binds.
 */
using UnityEngine;
using System.Collections.Generic;
using Matchmaker.Network;
using UnitBase = Base.UnitBase;
using Base;

/// <summary>
/// Controller for 'Manage Defence BUnits' option.  
/// </summary>
public class SelectDefenceUnitSubMenu : SubMenuBase
{

    public UILabel buildingTopic;
    public GameObject clonableUnitSelectionObject;
	public Transform[] unitSelectionPositions;
    public BuildingBase selectedBuildingBase;
    /// <summary>
    /// unSelectedBGs and selectedArrows are Lists, while unitSelectionPositions is an array, so
    /// their lengths are set independently.
    /// </summary>
    public List<GameObject> unSelectedBGs;
    public List<GameObject> selectedArrows;
    public UILabel selectUnitLabel;

    // radtankat included
    private readonly UnitBase.UnitType[] selectableUnitTypes = new UnitBase.UnitType[] {
		UnitBase.UnitType.Bazookasoldier,
        UnitBase.UnitType.Bosstank,
		UnitBase.UnitType.Cyclonetank,
        UnitBase.UnitType.Flakmgtank,
		UnitBase.UnitType.FlameThrowerTank,
		UnitBase.UnitType.Guntank,
		UnitBase.UnitType.Tyrantramtank,	// New - The Defence Unit
		UnitBase.UnitType.Heavyminelayer,
		UnitBase.UnitType.Lightmineracker,
		UnitBase.UnitType.MachineGunBunker,
		UnitBase.UnitType.MachineGunner,
		UnitBase.UnitType.MachineGunTower,
		UnitBase.UnitType.Magnatank,
		UnitBase.UnitType.Marine,
		UnitBase.UnitType.Marinefueshelcopter,
		UnitBase.UnitType.Mlrstank,
		UnitBase.UnitType.Mortarbunker,
		UnitBase.UnitType.Mortartank,
		UnitBase.UnitType.Otokatank,
        UnitBase.UnitType.Partisansoldier,
		UnitBase.UnitType.Plasmacannontank,
		UnitBase.UnitType.Python,
		UnitBase.UnitType.Sniperbot,
		UnitBase.UnitType.Sniperbunker,
		UnitBase.UnitType.Sniperrifle,
        UnitBase.UnitType.Sniperskimmertank,
		UnitBase.UnitType.Snow_Halftracker,
		UnitBase.UnitType.Snow_Lighttank,
		UnitBase.UnitType.Transsoldier,
		UnitBase.UnitType.Upgunnedmagnatank
    };

    /// <summary>
    /// A float field, so it starts at 0 before any click is recorded.
    /// </summary>
    private float selectDefenceUnitSubMenuLastClickTime;

    #region Main
    
    public void DoSelectDefenceUnitAction(BuildingBase buildingToShow)
    {
    }

    public void SelectDefenceUnitCloseButtonClicked()
    {
    }

    /// <summary>
    /// Selected a button in the main menu
    /// </summary>
    public void SelectionButtonClicked(GameObject caller)
    {
    }

    /// <summary>
    /// amount is a byte, so it can carry 0 to 255 and no larger count.
    /// </summary>
    private void SetUnitTypeRelatedInfoToSelection(Transform selection, UnitBase.UnitType ut, byte amount)
    {
    }

    #endregion

}
