/*
 * Shows a war-started or war-ended dialog as a SubMenuBase. SetMode takes a flag saying whether
 * the start section is visible. Separate fill methods each take a GetWarInfo, one for the start
 * alliances and one for the end alliances.
 */
using UnityEngine;

public class WarStartedEndedSubMenu : SubMenuBase
{
    public UILabel warTopic;
    public UILabel alliancesTopic;
    public GameObject startSection;
    public GameObject endSection;
    public GameObject xButton;
    public GameObject okayClaimButton;
    public UILabel leagueName;
    public UISprite leagueIcon;
    public UILabel[] allianceMoneyLabels;
    public UILabel[] medalLabels;
    public UILabel ownBulletAmount;
    public UILabel ownRewardAmount;

    private bool startVisible;
    private float warStartedEndedSubMenuLastClickTime = 0;

    /// <summary>
    /// Alliance entry GameObjects are kept separately for the start and end sections;
    /// EnableAllGameObjectsInArray takes one such array.
    /// </summary>
    GameObject[] startAllianceGOs;
    GameObject[] endAllianceGOs;

    void Start()
    {
    }

    public void SetMode(bool startSectionVisible)
    {
    }

    protected override void PopulateSubMenu()
    {
    }

    public void CloseWarStartedEnded()
    {
    }

    void UpdateWarStartedRewardValues()
    {
    }

    void UpdateWarEndedPersonalScores()
    {
    }

    void FillWarStartedAlliances(GetWarInfo info)
    {
    }

    void FillWarEndedAlliances(GetWarInfo info)
    {
    }

    void EnableAllGameObjectsInArray(GameObject[] arr)
    {
    }
}
