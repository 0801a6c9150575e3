/*
 * Holds the state of one battle: its phase, stolen and awarded resource tallies, per-building
 * steal caps, war-battle loot and results, and one deployment flag per player unit slot. The
 * constructor sizes the slot-flag array once. ClearAll returns most of this state to starting
 * values and sets the phase to Planning, and StartBattle moves the phase to Started. InitEnemy
 * sends enemy setup through the campaign path, which ends in OnEnemyLoaded. Most fields are
 * public, so other code reads and writes the tallies directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

public class BattleController
{
    /// <summary>
    /// The flag array's length is fixed here from playerUnitSlotAmount's value at construction, and
    /// ClearAll only rewrites entries without resizing it.
    /// </summary>
    public BattleController()
    {
        unitSlotsThatWereDeployedDuringBattle = new bool[playerUnitSlotAmount];
    }

    /// <summary>
    /// Ranks reset to -1 while counters reset to 0. Steal-cap maps get fresh empty dictionaries.
    /// usedCards, replayObject and playerUnitSlotAmount are not touched here.
    /// </summary>
    public void ClearAll()
    {
        originalAttackerRank = -1;
        originalDefenderRank = -1;
        maxCoinsInHQ = 0;
        maxSuppliesInHQ = 0;
        coinsStolen = 0;
        coinsGivenToPlayer = 0;
        coinsGivenToPlayerPlusOverflow = 0;
        amountOfVaults = 0;
        suppliesStolen = 0;
        SuppliesGivenToPlayer = 0;
        suppliesGivenToPlayerPlusOverflow = 0;
        amountOfSupplyDepots = 0;
        allianceMoneyStolen = 0;
        AllianceMoneyGivenToPlayer = 0;
        allianceMoneyGivenToPlayerPlusOverflow = 0;
        supplyFactorySuppliesStolen = 0;
        oilWellCoinsStolen = 0;
        oilWellStealMax = new Dictionary<int, int>();
        supplyFactoryStealMax = new Dictionary<int, int>();
        vaultStealMax = new Dictionary<int, int>();
        supplyDepotStealMax = new Dictionary<int, int>();
        allianceMoneyStealMax = 0;
        buildingsDestroyedPercentage = 0;
        isHqDestroyed = false;
        warBattleBullets = 0;
        warCoinsLoot = 0;
        warSteelLoot = 0;
        warAllianceTokensLoot = 0;
        isStartBattlePlanningDone = false;
        currentBattleState = BattleState.Planning;
        // The loop bound is playerUnitSlotAmount, not the array's length, so it depends on that
        // field still matching the size used in the constructor. With zero or fewer slots, it logs
        // a warning and leaves the flags as they are.
        if (playerUnitSlotAmount > 0)
        {

            for (int i = 0; i < playerUnitSlotAmount; i++)
            {
                unitSlotsThatWereDeployedDuringBattle[i] = false;
            }
        }
        else
        {
            UnityEngine.Debug.LogWarning("ClearAll playerUnitSlotAmount = " + playerUnitSlotAmount);
        }
        wasWarBattle = false;
        wasRevengeBattle = false;
        wasCampaignBattle = false;
        warAttackResult = WarAttackResult.NONE;
        warAttackEnemyAllianceId = 0;

    }

    public enum BattleState
    {
        Planning, // battle state that allows to deploy units and use cards (after initial 1 second delay from planning start)
        Started,  // battle has started (after the user has pressed "Start"/"Attack" button and has waited 2 seconds)
        Ended,    // battle has ended (when there's no more deployed units or enemies in battle)
        EndedFromPlanning,  // battle has ended while in battle planning state
        BattleFinished  // battle has finished and hqDestroyed end panel has shown up
    }



    public void StartBattlePlanning()
    {

    }

    public void InitEnemy(System.DateTime initTime)
    {
        // There is no else, so the campaign setup below runs in either case; with multiplayer
        // enabled, both run in that order.
        if (Global.ENABLE_MULTIPLAYER)
        {
            InitEnemyMultiplayer(initTime);
        }

        InitEnemySinglePlayerCampaign(initTime);
    }

    private void InitEnemyMultiplayer(System.DateTime initTime)
    {


    }

    private void InitEnemySinglePlayerCampaign(DateTime initTime)
    {
        OnEnemyLoaded();
    }

    private void OnEnemyLoaded()
    {
    }

    public void Update()
    {

    }

    public void StartBattleFromTouch()
    {

    }

    /// <summary>
    /// Called when we start the battle
    /// </summary>
    public void StartBattleFromTouch(System.DateTime actionTime)
    {

    }



    /// <summary>
    /// Called after 2 seconds delay from start battle
    /// </summary>
    public void StartBattle()
    {

        // Only the phase changes here; isStartBattlePlanningDone is left as it was.
        currentBattleState = BattleState.Started;
    }

    /// <summary>
    /// Called when we start the battle
    /// </summary>
    public void StartBattle(System.DateTime actionTime)
    {

    }

    public void EndBattle()
    {


    }

    public void BackToHome()
    {



    }

    public void ResetIsStartBattlePlanningDone()
    {
        isStartBattlePlanningDone = false;
        UnityEngine.Debug.Log("BattleController ResetIsStartBattlePlanningDone isStartBattlePlanningDone == " + isStartBattlePlanningDone);
    }

    /// <summary>
    /// War loot counters, all zeroed by ClearAll along with the war result fields.
    /// </summary>
    public int warBattleBullets, warCoinsLoot, warSteelLoot, warAllianceTokensLoot;

    public void BattleCardUsed(BattleCardBase.CardType cardType)
    {

    }

    private void GiveFullStolenResourcesToPlayer()
    {


    }

    public void MarkCardAsUsed(BattleCardBase.CardType ct)
    {


    }

    private List<BattleCardBase.CardType> usedCards;
    private bool isStartBattlePlanningDone;

    public BattleState currentBattleState;

    private int originalAttackerRank;
    private int originalDefenderRank;

    private int playerUnitSlotAmount;
    /// <summary>
    /// One flag per player unit slot, indexed by slot number and cleared to false by ClearAll.
    /// </summary>
    private bool[] unitSlotsThatWereDeployedDuringBattle;

    public bool wasWarBattle;
    public bool wasRevengeBattle;
    public bool wasCampaignBattle;

    private ReplayObject replayObject;

    public int maxCoinsInHQ;
    public int maxSuppliesInHQ;

    /// <summary>
    /// Stolen amounts are float, while the given-to-player and overflow counts beside them are int.
    /// </summary>
    public float coinsStolen;
    public int coinsGivenToPlayer;
    public int coinsGivenToPlayerPlusOverflow;
    public int amountOfVaults;

    public float suppliesStolen;
    public int SuppliesGivenToPlayer;
    public int suppliesGivenToPlayerPlusOverflow;
    public int amountOfSupplyDepots;

    public float allianceMoneyStolen;
    public int AllianceMoneyGivenToPlayer;
    public int allianceMoneyGivenToPlayerPlusOverflow;


    public float supplyFactorySuppliesStolen;
    public float oilWellCoinsStolen;

    /// <summary>
    /// Per-key steal caps for each building kind, replaced with empty maps on each ClearAll.
    /// </summary>
    private Dictionary<int, int> oilWellStealMax;
    private Dictionary<int, int> supplyFactoryStealMax;
    private Dictionary<int, int> vaultStealMax;
    private Dictionary<int, int> supplyDepotStealMax;
    private int allianceMoneyStealMax;

    public float buildingsDestroyedPercentage;
    public bool isHqDestroyed;

    /// <summary>
    /// ClearAll resets this to WarAttackResult.NONE and the enemy alliance id to 0.
    /// </summary>
    public WarAttackResult warAttackResult;
    public long warAttackEnemyAllianceId;
}
