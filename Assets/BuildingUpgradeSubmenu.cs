/*
 * Holds the wiring for a building-upgrade panel built on SubMenuBase. The panel has a title,
 * upgrade cost and time labels, and matching arrays of progress-bar labels, bars, icons and icon
 * backgrounds. It also has parents for building, attention, unit-unlock, card-unlock and defence
 * elements, plus a scroll list for the headquarters. A private BuildingBase reference, a click
 * timestamp and a flag about moved Chinese time text hold its run-time state.
 */
using UnityEngine;
using System.Collections.Generic;
using ExitGames.Client.Photon;

public class BuildingUpgradeSubmenu: SubMenuBase
{
    public UILabel buildingTopic;
    public UILabel buildingBodyHeader;

    public GameObject upgradeButton;
    public UILabel upgradeCost;
    public UILabel upgradeTimeText;
    public UILabel upgradeTimeValue;
    
    public UILabel[] progressBarLabels;
    public Transform[] progressBars;
    public UISprite[] progressIcons;
    public UISprite[] progressIconBgs;

    public GameObject buildingIconParent;
    public GameObject attentionParent;
    public GameObject unitUnlockParent;
    public GameObject cardUnlockParent;
    public GameObject hqScroll;
    public GameObject defenceParent;

    /// <summary>
    /// Private and not serialized, so only code can set it; it is null until then.
    /// </summary>
    private GameObject clonableHqListItem;

    private BuildingBase bb;
    private float buildingUpgradeLastClickTime;
    public UISprite descriptionBg;
    private bool isChineseTimeMoved = false;
    
    /// <summary>
    /// Holds a plus sign padded with one space on each side, so concatenated text reads as "a + b".
    /// </summary>
    readonly string spcPlusSpc=" + ";
    /// <summary>
    /// Unity calls Start and Update by name even though they are private.
    /// </summary>
    private void Start()
    {
    }

    private void Update()
    {
        
    }

    public void DoUpgradeButtonAction(BuildingBase ourTargetBuilding, Base.BuildingType buildingToShow, int level)
    {
    }

    /// <summary>
    /// Takes current, delta and max-level hit points together with the label, icon and bar parent
    /// they belong to.
    /// </summary>
    private void DoHitPointPart(int currentHitpoints, int deltaHitpoints, int maxLevelHitpoints, UILabel label, UISprite icon, Transform barParent)
    {
    }
    #region HQSpecificParts
    /// <summary>
    /// Because the values are bytes, each count must lie between 0 and 255.
    /// </summary>
    private void UpdateHqScrollList(Dictionary<Base.BuildingType, byte> buildingAmountDictionary)
    {
    }
    private void ClearHqScrollList()
    {
    }
    
    #endregion
    
    #region Click
    public void UpgradeBuildingClicked()
    {
    }

    public void CloseBuildingUpgrade()
    {
    }

    private void CloseBuildingUpgradeMenu()
    {
    }
    #endregion
    private void SetDefenceOrangeStats(Base.BuildingType bt)
    {
    }
}
