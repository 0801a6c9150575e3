/*
 * Holds the scene wiring for an alliance-war menu built on SubMenuBase, with three tabs named by
 * the AllianceWarMenuState enum: overview, scores and leagues. Inspector-assigned GameObjects and
 * NGUI widgets are grouped by tab, and the overview and scores sections each have separate header
 * objects for an ongoing war, an ended war and, in the overview, a no-info case. Private booleans
 * and ids record context-menu visibility, pending updates and the current tab. Two nested structs
 * carry per-player war scores and per-alliance attack and defence tallies. A static
 * Comparison<PlayerScore> field is shared by every instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using MatchVS;
using MatchVS.MatchCommands;
public class AllianceWarSubMenu : SubMenuBase
{
	public GameObject overviewTab;
	public GameObject scoresTab;
	public GameObject leaguesTab;
	
	public GameObject overViewButton;
	public GameObject scoresButton;
	public GameObject leaguesButton;
	
	public GameObject backButton;
	
	//Overview
	public GameObject[] warAlliances;
	
	public GameObject overviewOnGoingWarHeader;
	public UILabel warTimeLeftLabel;
	public UILabel casualtiesLabel;
	
	
	public UISprite leagueIcon;
	public UILabel leagueLabel;
	public UILabel rewardsLabel;
	public UILabel[] rewardAllianceMoney;
	public UILabel[] rewardMedals;

	public GameObject overviewWarEndedHeader;
	public UILabel warHasEndedLabel;
	public UISprite warEndPos;
	public UILabel warEndPosLabel;
	public UILabel nextWarStartsLabel;
	public UILabel nextWarStartsValueLabel;

	
	public GameObject overviewNoInfoHeader;
	
	//Scores Panel
	public GameObject clonablePlayerScoreListItem;

	public UISprite scoresLeagueIcon;
	public UILabel scoresLeagueLabel;
	public UILabel scoresRewardsLabel;
	
	public GameObject scoresOnGoingWarHeader;
	public UILabel scoresWarTimeLeftLabel;
	public UILabel scoresCasualtiesLabel;
	public UILabel[] scoresRewardAllianceMoney;
	public UILabel[] scoresRewardMedals;

	public GameObject scoresWarEndedHeader;
	public UILabel scoresWarHasEndedLabel;
	public UISprite scoresWarEndPos;
	public UILabel scoresWarEndPosLabel;
	public UILabel scoresNextWarStartsLabel;
	public UILabel scoresNextWarStartsValueLabel;
		
	public UISprite scoresWarEndRewardPos;
	public UILabel scoresEndRewardAllianceMoney;
	public UILabel scoresEndRewardMedals;

	
	//League Panel
	public UILabel rewardsDescriptionLabel;
	
	public UILabel yourAlliancePointsText;
	public UILabel yourAlliancePointsValue;
	
	public UILabel currentLeagueText;
	public UILabel currentLeagueValue;
	
	public UILabel nextLevelText;
	public UILabel nextLevelValue;
	
	public UILabel leagueRewardPoolText;
	
	public UILabel leagueRewardAllianceValue;
	public UILabel leagueRewardMedalsValue;
	
	public GameObject[] pedals;
	
	//Alliance Context Menu
	public GameObject allianceContextMenu;
	public GameObject clonableAllianceContextMenuButton;
	/// <summary>
	/// Starts false, so the alliance context menu is recorded as hidden until code changes it.
	/// </summary>
	private bool isAllianceContextMenuVisible = false;
	
	//Player Context Menu
	public GameObject playerContextMenu;
	private bool isPlayerContextMenuVisible = false;
	/// <summary>
	/// Initialised to -1 and holds that value until some code assigns a player id.
	/// </summary>
	private long lastPlayerContextMenuId = -1;
	
	/// <summary>
	/// Has no initializer, so it starts as the enum's zero value, OverView, because that is the
	/// first member and no member has an explicit value.
	/// </summary>
	private AllianceWarMenuState currentState;
	/// <summary>
	/// Starts false because bool fields default to false.
	/// </summary>
	private bool isWarOn;
	
	//records.
	private bool doPlayerAllianceChangeUpdate=false;
	private bool doWarStatusChangeUpdate=false;
	private bool doWarInfoChangeUpdate=false;
	/// <summary>
	/// Of the five do-update flags, only this one starts true; the others start false.
	/// </summary>
	private bool doPlayerAllianceInfoUpdate = true;
	private bool doPlayerListUpdate = false;

	/// <summary>
	/// Both of these flags start false.
	/// </summary>
	private bool isOtherReceivedFakeLock = false;
	private bool isScoreRequestStillGoing=false;
	
	private float allianceWarSubMenuLastClickTime;

	public GameObject warInfoPanel;
	public UILabel warInfoHeaderLabel;
	public UILabel warInfoLabel;
	public UILabel warInfoPageLabel;
	public GameObject[] scrollDotsSelected;
	
	/// <summary>
	/// Starts at 0 because int fields default to 0.
	/// </summary>
	private int currentWarInfoPage;
	
	void Start()
	{
	}
	
	void Update()
	{
	}
	
	protected override void PopulateSubMenu()
	{
	}
	
	public void OpenedFromHudButton()
	{
	}

	private void PlayerAllianceChangedReceived()
	{
	}

	private void AllianceWarStatusChangedReceived()
	{
	}

	private void WarInfoUpdatedReceived()
	{
	}

	private void PlayerAllianceInfoUpdated()
	{
	}

	private void PlayerListUpdateReceived()
	{
	}

    #region Tabs
	public void AllianceWarTabButtonClicked(GameObject caller)
	{
	}
	
	public void AllianceWarBackButtonClicked()
	{
	}
	
	public void CloseAllianceWar()
	{
	}
	#endregion
	
	#region Warinfo Elements
	public void OpenWarInfoClicked()
	{
	}
	
	public void CloseWarInfoClicked()
	{
	}
	
	public void NextWarInfoText()
	{
	}
	
	public void PreviousWarInfoText()
	{
	}
	
	private void UpdateWarInfo()
	{
	}
	#endregion

	#region Alliance/Profile Visit

	public void JoinAllianceInWarSubMenuClicked()
	{
	}
	
	public void WarViewAllianceAlliance()
	{
	}
	
	public void VisitPlayerInWarPlayerScoresClicked()
	{
	}
	
	#endregion
	
	#region InfoButtons
	public void AllianceWarInfoButtonClicked(GameObject caller)
	{
	}
	
	public void PlayerScoresInfoButtonClicked(GameObject caller)
	{
	}
	#endregion
	
	private void ChangeTo(AllianceWarMenuState newState)
	{
	}
	
	private void ForceUpdateCurrentTab()
	{
	}

	private void CheckAndUpdateIsWarOn()
	{
	}
	
	/// <summary>
	/// Value type, so assigning or passing a PlayerScore copies all six fields rather than sharing
	/// one instance.
	/// </summary>
	public struct PlayerScore
	{
	    public long playerId;
		public string playerName;
	    public int xpLevel;
	    public int rank;
	    public int allianceIcon;
	    public int warScore;
	
	    /// <summary>
	    /// Arguments map by position: id to playerId, name to playerName, xp to xpLevel, icon to
	    /// allianceIcon and score to warScore. For example, new PlayerScore(7, "A", 12, 3, 2, 450)
	    /// gives xpLevel 12, rank 3 and warScore 450.
	    /// </summary>
	    public PlayerScore(long id, string name, int xp, int rank, int icon, int score)
	    {
			this.playerId = id;
	        this.playerName = name;
	        this.xpLevel = xp;
	        this.rank = rank;
	        this.allianceIcon = icon;
	        this.warScore = score;
	    }
	}
	
	/// <summary>
	/// Value type holding won and total counts for attacks and defences, keyed by an alliance id.
	/// </summary>
	public struct WarAttackDefenseData
	{
		public long allianceId;
		public int attacksWon;
		public int attacksTotal;
		public int defensesWon;
		public int defensesTotal;
		
		/// <summary>
		/// Copies each argument unchanged into the field with the same name; the this. prefix is
		/// needed because the parameters shadow the fields.
		/// </summary>
		public WarAttackDefenseData(long allianceId, int attacksWon, int attacksTotal, int defensesWon, int defensesTotal)
		{
			this.allianceId=allianceId;
			this.attacksWon=attacksWon;
			this.attacksTotal=attacksTotal;
			this.defensesWon=defensesWon;
			this.defensesTotal=defensesTotal;
		}
	};
	
	/// <summary>
	/// Members take the implicit values OverView = 0, Scores = 1 and Leagues = 2.
	/// </summary>
	public enum AllianceWarMenuState
	{
		OverView,
		Scores,
		Leagues
	}

	private void ShowTab(AllianceWarMenuState stateToShow, bool withAnimation)
	{
	}
	
	private void HideTab(AllianceWarMenuState stateToHide, bool withAnimation)
	{
	}
	
	private void PopulateWarOverviewEnded(GetWarInfo warInfo)
	{
	}

	private void PopulateWarOverviewCurrent(GetWarInfo warInfo)
	{
	}

	private void PopulateWarOverviewNotEnoughMembers()
	{
	}
	
	private void PopulateWarOverviewNotInAlliance()
	{
	}
	
	private void PopulateNoWarYet(GetWarInfo warInfo)
	{
	}
	
	private void PopulatePlayerScores(GetWarInfo warInfo, AllianceUsers allianceUsers, bool isWarOn)
	{
	}
	
	private void ClearPlayerScores()
	{
	}
	
	public void PopulateLeagues(int allianceRank)
	{
	}

	private void SetTabSelection(AllianceWarMenuState oldState, AllianceWarMenuState newState)
	{
	}
	
	private void ShowBackButton()
	{
	}
	
	private void HideBackButton()
	{
	}
	
	private void ChangeBgSprite(Transform bg, bool isLightOne)
	{
	}

	private void ShowAllianceContextMenu(Vector3 pos)
	{
	}
	
	private void HideAllianceContextMenu()
	{
	}
	
	private void ShowPlayerContextMenu(long playerId, Vector3 pos)
	{
	}
	
	private void HidePlayerContextMenu()
	{
	}
	
	private bool shouldWeShowContextMenuAfterClose=false;
	/// <summary>
	/// Starts at -1 rather than 0, so it cannot equal the first index of a zero-based array.
	/// </summary>
	private int selectedAllianceIndex=-1;
	/// <summary>
	/// Has no initializer, so it is null until some code assigns a list.
	/// </summary>
	private List<long> warAllianceIds;
	
	private bool shouldWeJumpToJoinAlliance=false;
	
	private bool doWeNeedPlayerScoreListReposition = false;
	
	/// <summary>
	/// Private and without [SerializeField], so Unity's inspector cannot assign it; it stays null
	/// until code sets it.
	/// </summary>
	private UIScrollView playerScroll;
	
	private long currentlyViewedPlayerId;
	
	/// <summary>
	/// Like playerScroll, this is private and not serialized, so only code can give it a value.
	/// </summary>
	private GameObject overviewInfoButton;
	
	/// <summary>
	/// Static, so every instance shares a single value, which is null until assigned.
	/// </summary>
	private static Comparison<PlayerScore> playerScoreComparison;
}
