/*
 * Holds the wiring for a battle HUD built on SubMenuBase. The HUD has three groups of elements.
 * Unit slots and card slots each have full, empty and null clonable templates and an array of
 * target positions. Labels and sliders show the player's coins, supply and alliance money next to
 * the enemy's amounts. A battle-end window shows bullets, loot and rank-change labels, with extra
 * elements for war battles. Per-slot state lives in separate lists that are created empty with the
 * component, and many private counters and flags start at zero or false. A nested SlotInfo class
 * fills the slotInfos list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using MatchVS;
using MatchVS.MatchCommands;

public class BattleSubMenu : SubMenuBase
{
    /// <summary>
    /// Created empty with the component, so it is never null unless code replaces it.
    /// </summary>
    private List<SlotInfo> slotInfos = new List<SlotInfo>();
	
    public UILabel topTimerLabel;
	private bool shouldStopTopTimerEndAnimation=false;
	private bool isLastTopTimerAudioPlayed=false;
	/// <summary>
	/// All three start at 99. TimeSpan.Minutes and TimeSpan.Seconds only range from 0 to 59, so 99
	/// cannot equal any value read from those properties.
	/// </summary>
	private int topTimerLabelMinutes=99;
	private int topTimerLabelSeconds=99;
	private int topTimerLabelLastSeconds=99;
	
    public UILabel topTimerPreLabel;
    public GameObject topTimerClockSprite;
    public UILabel enemyNameLabel;
    public UILabel enemyAllianceLabel;
    public UILabel enemyLevelNumberLabel;
	
	public GameObject enemyLevelIcon;
	public GameObject enemyGeneralIcon;
	

    
    //Battle Slots
    public UILabel battleHintLabel;

    public UILabel battleEndWindowLabel;
    //top
    public GameObject slotsParent;
    public GameObject clonableBattleSlotItem;
    public GameObject clonableBattleSlotEmptyItem;
    public GameObject clonableBattleSlotNullItem;
    public GameObject[] unitSlotPositions;
    //up
	public GameObject clonableCardSlotItem;
	public GameObject clonableCardSlotEmptyItem;
	public GameObject clonableCardSlotNullItem;
	public GameObject[] cardSlotPositions;
		
    public GameObject nextEnemyButton;
    //bottom Displays
    public GameObject battleEndWindow;
	public GameObject battleEndWarAddition;
    
    public UILabel coinLabel;
    public UILabel coinMaxLabel;
    public UISlider coinSlider;
    public UILabel supplyLabel;
    public UILabel supplyMaxLabel;
    public UISlider supplySlider;
    public UILabel allianceMoneyLabel;
    public UILabel allianceMoneyMaxLabel;
    public UISlider allianceMoneySlider;
    
    public UILabel enemyCoinLabel;
    public UILabel enemySupplyLabel;
    public UILabel enemyAllianceMoneyLabel;
    
    public UILabel rankVictoryLabel;
    public UILabel rankDefeatLabel;
	public GameObject topLeftLootPart;
    public UILabel rankChangeLabel;
    public UILabel coinsStolenLabel;
    public UILabel suppliesStolenLabel;
    public UILabel allianceMoneyStolenLabel;
    public UILabel totalDamageLabel;
    public UILabel lootGainedLabel;
    
    public UILabel nextTargetText;
	public GameObject nextTargetParent;
    public UILabel overallDamageText;
    public UILabel overallDamageValue;
	public GameObject overallDamageParent;
    
    public GameObject[] bulletBgs;
    public GameObject[] visibleBullets;
    public UILabel endBattleButtonLabel;
    
    public GameObject[] fullBullets;
    public GameObject[] fullWarBullets;
    
    public UILabel warSteelLabel;
    public UILabel warBulletsLabel;

    public GameObject blackVeilParent;

	public GameObject winSprite;
	public GameObject loseSprite;
	public GameObject battleEndEffectWin;
	public GameObject battleEndEffectLose;
	
    private GameObject previousSelectedSlot = null;
	
    /// <summary>
    /// Readonly instance fields can be set only here or in a constructor, and they do not change
    /// after that.
    /// </summary>
    private readonly float hitEffectShowTime = 0.25f;
	
    private readonly float bulletsDelayInBattleEnd = 4.0f;
    private readonly float bulletsRateInBattleEnd = 0.20f;

	private float delayToShowRankChangeLabel = 0.0f;

	float coinsAndSuppliesRateInBattleEnd=0.0f;
	float coinsPercentageInLabelNumbers=0.0f;
	float suppliesPercentageInLabelNumbers=0.0f;
	/// <summary>
	/// Unlike the readonly timing values above, this 10.0f can be changed at run time.
	/// </summary>
	float coinsAndSuppliesPercentageAddInBattleEnd = 10.0f;

	/// <summary>
	/// These per-slot lists are created empty with the component. Nothing in their types ties their
	/// lengths together, so an index that is valid in one list is valid in another only if code
	/// keeps their counts equal.
	/// </summary>
	private List<GameObject> unitSlotsObjects=new List<GameObject>();
	private List<GameObject> cardSlotsObjects=new List<GameObject>();
	private List<byte> unitAmountsAtBattleStart=new List<byte>();
	private List<BattleCardBase.CardType> cardTypesAtBattleStart=new List<BattleCardBase.CardType>();
	private List<int> previousUnitAmount=new List<int>();
	private List<bool> wasOccupiedWhenBattleStarted=new List<bool>();
	
	private List<float> hitEffectShowTimeLeft=new List<float>();
	private List<bool> isHitEffectShowing=new List<bool>();
	private List<bool> isCardUsed=new List<bool>();
	private List<float> cardEffectTimers=new List<float>();
	private List<float> cardEffectDurations=new List<float>();
	
	/// <summary>
	/// Each element is a whole array of sprites, so every card slot can own several sprites.
	/// </summary>
	private List<UISprite[]> cardEffectUiSprites=new List<UISprite[]>();
	
	//Battle End
	private bool isPopulated=false;

    private int maxCoinsStealAmount=0;
    private int maxSuppliesStealAmount=0;
    /// <summary>
    /// This field has no initializer but, as an int, starts at 0 like the fields next to it.
    /// </summary>
    private int maxAllianceMoneyStealAmount;
	
	private int playerCoinsTemp=0;
	private int playerSuppliesTemp=0;
	private int playerAllianceMoneyTemp=0;
	private int coinsGivenToPlayerTemp=0;
	private int suppliesGivenToPlayerTemp=0;
	private int allianceMoneyGivenToPlayerTemp=0;
	
	private int maxCoinsEnemyTemp = 0;
	private int maxSuppliesEnemyTemp = 0;
	/// <summary>
	/// This field also has no initializer and starts at 0.
	/// </summary>
	private int maxAllianceMoneyEnemyTemp;
	
	private bool enemyLoaded = false;
	
	/// <summary>
	/// Public, so other classes can read and write it, unlike the private flags next to it.
	/// </summary>
	public bool isBattleEndPopulated=false;

	/// <summary>
	/// Fields with no access modifier are private in C#, and these start at 0.
	/// </summary>
	int bulletCounter;
	int bulletCounterDuringBattle;
	
	private bool isSceneChangeStarted=false;
	private bool isBattleEndClicked=false;
	
	float lastDamagePercent=0.0f;
	
	/// <summary>
	/// Private by default, and starts false like the other flags here.
	/// </summary>
	bool areBattleStartedActionsDone=false;
	
	bool wasWarInfoServerListernerAdded = false;
	
	/// <summary>
	/// Both start false because they have no initializer.
	/// </summary>
	private bool doWarGetUpdate;
	private bool isAnyUnitDeployed;
	
	/// <summary>
	/// Unity finds Start, Update and OnDestroy by name, so they run even though they are private.
	/// </summary>
	void Start()
	{
	}

	/// <summary>
	/// Overrides SubMenuBase.Init.
	/// </summary>
	public override void Init()
	{
	}
	
	public void OnEnemyLoaded()
	{
	}

	void Update()
	{
	}
	
    protected override void PopulateSubMenu()
	{
	}
	
	
	private void AddBattleUnitSlot(int number, int unitAmount, bool isTrainingDone)
	{
	}
	
	private void UpdateSpriteOfCard(Transform slot, BattleCardBase.CardType ct)
	{
	}
	
	private void TurnCardToEmptyOne(Transform slot)
    {
	}

	#region Update Time Label
    
	private void UpdateBattleTimeLabel(TimeSpan ts)
	{
	}
	
	private void UpdatePreBattleTimeLabel(TimeSpan ts)
	{
	}
    #endregion
	
	#region Select Unit Cards
	
	#region Single Choice
	
    public void SelectUnitByDeploying(int slotNumber, bool playSelectAudio)
    {
    }
	
	#endregion
	
	#region Multi Choice
	public void MultiSelectUnitByTouch(int[] slotNumbers, bool playSelectAudio)
    {
    }
	#endregion
	
	public void MarkSlotSelected(int slot)
    {
    }


    public void MarkSlotUnSelected(int slot)
    {
    }
	#endregion
	
	#region Alliance War
	private void WarInfoGet()
	{
	}
	
	private void UpdateBattleEndWarAllianceStats()
	{
	}
	#endregion
	
	#region ButtonClicks
    #region EndBattle
	public void BattleButtonClicked()
    {
    }

	public void WarBattleButtonClicked()
    {   
    }
	
	/// <summary>
	/// Callers that omit fadeAudio get true.
	/// </summary>
	private void StartLevelLoadAfterBlackClouds(float fadeTime, bool fadeAudio = true)
    {
	}
	
	private void GoBackHomeAfterBlackCLouds(float fadeTime)
	{
	}
	
	public void EndBattleButtonClicked()
    {
	}
    #endregion
	
	#region Touch Press&Release
	public void BattleUnitSlotPress(GameObject caller)
    {
    }
	
	public void BattleUnitSlotRelease(GameObject caller)
    {
	}
	#endregion
	
	#region BattleUnitSlotClicked
	public void BattleUnitSlotClicked(GameObject caller)
    {
    }
	#endregion
	
	#region Double Clicked
	public void BattleUnitSlotDoubleClicked(GameObject caller)
    {
    }
	#endregion
	
	public void BattleCardSlotClicked(GameObject caller)
    {
    }
	
	public void BattleNextEnemyClicked(GameObject caller)
    {
    }
	
	public void BattleEndOkClicked(GameObject caller)
    {
	}
    #endregion
    
	private void DoBattleStartedActions()
	{
	}
	
	public void SetDeployedIcon(int slot, bool playSelectAudio)
    {
	}
	
	#region HitEffect
	public void ShowTakingHitEffectInSlot(int slot)
	{
	}
	
	private void StartTakingHitEffect(GameObject go)
    {
	}
	
	private void StopTakingHitEffect(GameObject go)
    {
	}
	#endregion
	
	private void StopUnitSlotMoveEffects(GameObject go)
	{
	}
	#region Populate Battle End
	private void DisableAllButBattleEndWindow()
	{
	}
	
	private void ShowfullBullets(int number)
	{
	}
	#endregion
	
	private void PopulateBattleEnd()
	{
	}
	
	private void RollCoinsLabelNumbers()
	{
	}
	
	private void RollSuppliesLabelNumbers()
	{
	}
	
	private void RollWarSuppliesLabelNumbers()
	{
	}
	private void AnimateSlotsIn()
	{
	}
	
	
	private void TweenBullet(GameObject bullet, float scaleFactor, float scaleTweenTime, float alphaTweenTime)
    {

    }
	
	private void UpdateBullets()
    {
    }
	
	private void SetAllBulletsToDisabled()
	{
	}
	
	private void UpdateDamagePart()
    {
    }

	private void UpdateBulletsInBattle()
	{
	}
	
	#region UpdateCurrencies
	private void UpdateCoins(int amount, int maxAmount)
    {
    }
	
	private void UpdateSupply(int amount, int maxAmount)
    {
    }
	
	private void UpdateAllianceMoney(int amount, int maxAmount)
    {
    }
	
	/// <summary>
	/// supply, coins and resources (if any)
	/// </summary>
	/// <param name="amount">Amount.</param>
	/// <param name="maxAmount">Max amount.</param>
	private void CurrencyUpdateAmount(UILabel normalAmountLabel, UILabel maxAmountLabel, UISlider uiSlider, int amount, int maxAmount)
    {
    }
	
	private void UpdateEnemyCoins(int amount, int maxAmount)
    {
    }
	
	private void UpdateEnemySupply(int amount, int maxAmount)
    {
    }
	
	private void UpdateEnemyAllianceMoney(int amount, int maxAmount)
    {
    }
	#endregion
	
	private void SetupUnitBattleSlot(Transform unit, int amount, UnitBase.UnitType ut)
    {
    }
	
	public void MarkCardAsUsed(int cardSlotNumber)
    {
    }
	
	#region NextTarget and OverallDamage Elements
	private void HideNextTargetSection()
	{
	}
	
	private void ShowOverallDamageSection()
	{
	}
	
	private void HideOverallDamageSection()
	{
	}
	
	private void SetVisibleOverallDamageBulletsTo(int bulletsAmount)
	{
	}
	
	private void SetBlingBulletsAndScoreToPlaceAndAnimateInWarBattle()
	{
	}

	#endregion
	
	/// <summary>
	/// Nested class; its instances are stored in slotInfos.
	/// </summary>
	public class SlotInfo
	{
	}
	
	private void OnDestroy()
	{
	}
	
	private void LocalizeNeededElements()
	{
	}
}
