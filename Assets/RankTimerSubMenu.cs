/*
 * Declares a SubMenuBase sub-menu for a rank and time ladder. It holds label arrays for rank
 * limits and times, and labels for the current rank, the current time and the next level. It also
 * keeps dark and highlighted ladder sprites, plus float timers for fade delays, bar fades and
 * click spacing.
 */
using Base;
using Matchmaker.Network;
using UnityEngine;

public class RankTimerSubMenu : SubMenuBase
{
    // Info
    public UILabel[] RankLimitLabels;
    public UILabel[] TimeLabels;
    public UILabel currentRankLabel;
    public UILabel currentTimeLabel;
    public UILabel nextLevelInLabel;
    public UILabel HighlightTimeLabel;

    // Ladder BG
    public GameObject rankBGHighlight;
    public UISprite[] ladderDark;
    public UISprite[] ladderHighlight;

    private float delayToStartFadeAnimations;

    private float rankTimerSubMenuLastClickTime;
    private float barFadeTime;

    private GameObject slamParticle;

    void Start()
    {
    }

    #region Main

    protected override void PopulateSubMenu()
    {
    }

    public void CloseRankTimerButtonClicked()
    {
    }

    #endregion

    void LocalizeNeededElements()
    {
    }
}
