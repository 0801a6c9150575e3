/*
 * Holds the wiring for a battle-log menu built on SubMenuBase, with a defence tab and an attack
 * tab. Each tab has its own tab object, tab button, clonable list-item template and scroll view.
 * Private flags record which tab is showing, whether each log has been populated, whether the menu
 * is open and whether a scene change has begun. A single visit panel, with a clonable context-menu
 * button, is aimed at one player id and one alliance id at a time. A static
 * Comparison<BattleLogEntry> is shared by every instance.
 */
using UnityEngine;
using System;
using MatchVS;
using MatchVS.MatchCommands;

public class AttackDefenceLogSubMenu : SubMenuBase
{
	public GameObject defenceTab;
	public GameObject attackTab;
	
	public GameObject defenceTabButton;
	public GameObject attackTabButton;
	
	public GameObject clonableDefenceLogListItem;
	public GameObject clonableAttackLogListItem;
	
	public GameObject visitPanel;
	
	public GameObject clonablePlayerContextMenuButton;
	
	private bool isDefenceMenuVisible;
	
	private bool isDefenceLogPopulated;
	private bool isAttackLogPopulated;
	
	private bool isMenuOpen=false;
	
	private float attackDefenceLogSubmenuLastClickTime;
	
	private bool isSceneChangeStarted=false;
	
	/// <summary>
	/// Both ids start at -1 and keep that value until code assigns a player or an alliance.
	/// </summary>
	private long playerToVisitId=-1;
	private long allianceToViewId=-1;
	
	private bool isVisitPanelVisible;
	
	/// <summary>
	/// Private and not serialized, so the inspector cannot set these; both are null until code
	/// assigns them.
	/// </summary>
	private UIScrollView attackScroll;
	private UIScrollView defenceScroll;
	
	/// <summary>
	/// Static and shared by all instances; it is null until assigned.
	/// </summary>
	private static Comparison<BattleLogEntry> battleLogEntryComparison;

	void Update()
	{
	}
	
	protected override void PopulateSubMenu()
	{
	}
    #region Show&Close
	
	public override void ShowSubMenu(bool withAnimation)
	{
	}
	#endregion
		
	#region Log Populate
	private void UpdateDefenceLog()
	{
	}

	private void UpdateAttackLog()
	{
	}
	#endregion

	#region ButtonFunctions
	public void DefenceLogTabButtonClicked()
	{
	}
	
	public void AttackLogTabButtonClicked()
	{
	}
	
	public void CloseAttackLogButtonClicked()
	{
	}
	
	public void ReplayButtonClicked(GameObject caller)
	{
	}
	
	public void StartReplayLoad(float fadeTime)
	{
	}

	public void RevengeButtonClicked(GameObject caller)
	{
	}
	
	public void FadeInBlackCloudsAndWaitForRevengeBattleLoad()
	{
	}
	
	public void GoToRevengeBattle()
	{
	}
	#endregion
	
	public void PlayerInfoInAttackDefenceLogClicked(GameObject caller)
	{
	}
	
	public void AttackDefenceVisitPlayer()
	{
	}
	
	public void AttackDefenceViewAlliance()
	{
	}
	
	private void ModifyLogListItem(GameObject logListItem, BattleLogEntry ble, bool isDefenceEntry, bool isEvenRow)
	{
	}

    #region TabSwitch
	private void SwapToDefenceTab()
	{
	}

	private void SwapToAttackTab()
	{
	}
	#endregion
	
	
	/// <summary>
	/// Because percent is a byte, it can only hold values from 0 to 255.
	/// </summary>
	private void BulletEnable(GameObject visibleBullet, byte percent, float limit)
	{
	}
	/// <summary>
	/// The short parameter limits rank to the range -32768 to 32767.
	/// </summary>
	private void SetRank(UILabel label, short rank)
	{
	}

	#region AutoScroll
	private void RepositionTransformWithNewX(Transform target, int newX)
	{
	}
	#endregion

	private void MarkAllAsRead()
	{
	}
	
	#region PlayerContextMenu
	private void ShowVisitPanel(long playerId, long playerAllianceId, Vector3 pos)
	{
	}
	
	private void HideVisitPanel()
	{
	}
	#endregion
}
