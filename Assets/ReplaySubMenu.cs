/*
 * Drives the on-screen panel for a battle replay. PopulateSubMenu takes player names, levels and
 * alliances from the class's static fields, base damage from NetworkReplayContainer.battleState
 * and crate loot from GetBattleSummary. It then zeroes the stolen totals and the damage bullets
 * before localizing labels. The speed button cycles a factor through 1, 2 and 3, and each step
 * rewrites the game type, Time.timeScale and the Steroids update settings together. The speed,
 * restart and return buttons share one timestamp, so an accepted click on any of them blocks all
 * three for the click interval.
 */
using UnityEngine;
using Matchmaker.Network;

public class ReplaySubMenu : SubMenuBase
{
	// Ready or in progress
	// Time left
	public UILabel replayEndsText;
	public UILabel replayTimer;
	
	// Destroyed Base x% (3 stars)
	public UILabel overallDanage;
	public GameObject[] visibleBullets;
	
	// Defender: <name> (Friendly) Lv: <level> <alliancename>
	public UILabel defenderText;
    public UILabel defenderName;
    public UILabel defenderLevel;
    public UILabel defenderAllianceName;
	
	// Attacker: <name> (Friendly) Lv: <level> <alliancename>
	public UILabel attackerText;
    public UILabel attackerName;
    public UILabel attackerLevel;
    public UILabel attackerAllianceName;
	
	// Available Loot: (5000 5000 5000)
	public UILabel availableLootText;
	public UILabel steelAvailable;
	public UILabel coinsAvailable;
	public UILabel aMoneyAvailable;
	
	// Stolen Loot: (5000 5000 5000)
	public UILabel stolenLootText;
	public UILabel steelStolen;
	public UILabel coinsStolen;
	public UILabel aMoneyStolen;
	
	// End Replay<Battle summary>
	public UILabel returnToBaseText;

    public UILabel speedNumberFactor;

	public GameObject replayEnd;

	// Replay's layout information
	[HideInInspector]
	public static string attackerNameStatic;
	/// <summary>
	/// These static name, alliance and level strings are shared by every instance and can be
	/// assigned without a reference to the menu. PopulateSubMenu copies them into the attacker and
	/// defender labels, so they need values before it runs.
	/// </summary>
	[HideInInspector]
	public static string attackerAllianceNameStatic;
	[HideInInspector]
	public static string attackerLevelStatic;
	
	[HideInInspector]
	public static string defenderNameStatic;
	[HideInInspector]
	public static string defenderAllianceNameStatic;
	[HideInInspector]
	public static string defenderLevelStatic;
	
	[HideInInspector]
	public static int replayStartFrame;
    [HideInInspector]
    public static int replayEndFrame;
	
	private bool replayStarted;
	
	// Replay information for battle summary..
	private int suppliesAvailableCurrentValue;
	private int coinsAvailableCurrentValue;
	private int aMoneyAvailableCurrentValue;
	
	private int coinsGivenToAttacker;
	private int suppliesGivenToAttacker;
	private int allianceMoneyGivenToAttacker;

    private float lastDamagePercent;
    private int bulletCounterDuringBattle;
    /// <summary>
    /// Starts at 0, which UpdateReplayFactor gives no label. The first speed click moves it to 1,
    /// and from then on it stays within 1 to 3.
    /// </summary>
    private int currentReplayFactor;

    private float replaySubMenuLastClickTime;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    protected override void PopulateSubMenu()
    {
        // Update and show the stuff in the page..
        attackerLevel.text = "" + ReplaySubMenu.attackerLevelStatic;
        attackerAllianceName.text = "" + ReplaySubMenu.attackerAllianceNameStatic;
        attackerName.text = ReplaySubMenu.attackerNameStatic;

        defenderLevel.text = "" + ReplaySubMenu.defenderLevelStatic;
        defenderAllianceName.text = "" + ReplaySubMenu.defenderAllianceNameStatic;
        defenderName.text = ReplaySubMenu.defenderNameStatic;

        overallDanage.text = "" + NetworkReplayContainer.battleState.getBaseDamage() + "%";

        steelAvailable.text = "" + GetBattleSummary.crateSteel;
        coinsAvailable.text = "" + GetBattleSummary.crateMoney;
        aMoneyAvailable.text = "" + GetBattleSummary.crateAMoney;

        // The same crate amounts are also kept as integers, alongside the label text.
        suppliesAvailableCurrentValue = GetBattleSummary.crateSteel;
        coinsAvailableCurrentValue = GetBattleSummary.crateMoney;
        aMoneyAvailableCurrentValue = GetBattleSummary.crateAMoney;

        // clear everything
        coinsGivenToAttacker = suppliesGivenToAttacker = allianceMoneyGivenToAttacker = 0;
        lastDamagePercent = 0.0f;
        // The three stolen labels are reset to "0", in step with the given-to-attacker totals
        // zeroed just above.
        coinsStolen.text = "0";
        steelStolen.text = "0";
        aMoneyStolen.text = "0";

        // Hides every damage bullet and sets bulletCounterDuringBattle to 0, so a repopulated
        // panel starts with no bullets showing.
        SetVisibleOverallDamageBulletsTo(0);

        ShowBaseDamageInReplayTimer();

        LocalizeNeededElements();
    }

    /// <summary>
    /// Only factors 1, 2 and 3 have a label. Any other value, such as the initial 0, leaves the
    /// previous text in place.
    /// </summary>
    private void UpdateReplayFactor()
    {
        if (currentReplayFactor == 1)
        {
            speedNumberFactor.text = "1x";
        }
        else if (currentReplayFactor == 2)
        {
            speedNumberFactor.text = "2x";
        }
        else if (currentReplayFactor == 3)
        {
            speedNumberFactor.text = "3x";
        }
    }

    public void ReplaySpeedButtonClicked()
    {
        // Ignores a click that comes within GlobalProperties.clickIntervalTime of the last
        // accepted one. The timestamp moves only when a click passes.
        if (Time.time - replaySubMenuLastClickTime > GlobalProperties.clickIntervalTime)
        {
            replaySubMenuLastClickTime = Time.time;
            AudioController.Play("Click");

            // Cycles 1 to 2 to 3 and back to 1, and any value of 3 or more wraps to 1. From the
            // initial 0, the first click gives 1.
            if (currentReplayFactor < 3)
            {
                ++currentReplayFactor;
            }
            else if (currentReplayFactor >= 3)
            {
                currentReplayFactor = 1;
            }
            // Factor 1 is normalReplay at timeScale 2 with fixedUpdateFactor 1 and chunkSize 2.
            // Factors 2 and 3 are both turboReplay at timeScale 3 and differ only in
            // fixedUpdateFactor and chunkSize: 2 and 2 against 3 and 3.
            switch (currentReplayFactor)
            {
                case 1:
                    GlobalProperties.gameType = GlobalProperties.GameType.normalReplay;
                    Time.timeScale = 2f;
                    Steroids.fixedUpdateFactor = 1;
                    Steroids.chunkSize = 2;
                    break;

                case 2:
                    GlobalProperties.gameType = GlobalProperties.GameType.turboReplay;
                    Time.timeScale = 3f;
                    Steroids.fixedUpdateFactor = 2;
                    Steroids.chunkSize = 2;
                    break;

                case 3:
                    GlobalProperties.gameType = GlobalProperties.GameType.turboReplay;
                    Time.timeScale = 3f;
                    Steroids.fixedUpdateFactor = 3;
                    Steroids.chunkSize = 3;
                    break;
            }

            UpdateReplayFactor();
        }
    }

    public void ReturnToBaseButtonClicked()
    {
        // While the screenshot-share flag is set, the click is dropped before the debounce check.
        // It then plays no sound and leaves the shared click timestamp unchanged.
        if (!MyScreenshotController.shareVictoryScreenshotOpenedForMatchMakerThread)
        {
            if (Time.time - replaySubMenuLastClickTime > GlobalProperties.clickIntervalTime)
            {
                replaySubMenuLastClickTime = Time.time;
                AudioController.Play("Click");
                SceneChanger.LoadScene(0);
            }
        }
    }

    public void ReplayRestartButtonClicked()
    {
        if (Time.time - replaySubMenuLastClickTime > GlobalProperties.clickIntervalTime)
        {
            replaySubMenuLastClickTime = Time.time;
            AudioController.Play("Click");
            ReplayHandler.RestartReplay();
        }
    }

    // Description    : The overall damage is shown with bullets. The Visible bullets depends of GetBattleSummary.satisfactionLevel
	void SetVisibleOverallDamageBulletsTo(int bulletsAmount)
	{
		// Shows the first bulletsAmount bullets and hides the rest. With four bullets and an
		// amount of 2, indices 0 and 1 turn on and 2 and 3 turn off. An amount of 0 hides them
		// all, and an amount above the array length shows them all.
		for(int i = 0; i < visibleBullets.Length; ++i)
		{
			if(i < bulletsAmount)
			{
				visibleBullets[i].active = true;
			}
			else
			{
				visibleBullets[i].active = false;
			}
		}
		// Stores the requested amount as given, even when it exceeds the number of bullets.
		bulletCounterDuringBattle = bulletsAmount;
	}
	
	/*
	*	Description		: Battle State is shown by percentage and a calculation of the overall damage in the battle
	*/
	void ShowBaseDamageInReplayTimer()
	{
		// Shows the same getBaseDamage figure as the overall damage label, with a percent sign
		// appended.
		replayTimer.text = NetworkReplayContainer.battleState.getBaseDamage() + "%";
	}

    private void LocalizeNeededElements()
    {
        replayEndsText.text = Language.Get("GFX_READY_OR_IN_PROGRESS");
        returnToBaseText.text = Language.Get("GFX_DO_RETURN");
        // Writes the one-star damage figure into the UILabel on the first child of the first
        // bullet. visibleBullets therefore needs at least one element whose first child carries a
        // UILabel.
        visibleBullets[0].transform.GetChild(0).GetComponent<UILabel>().text = "" + NetworkReplayContainer.battleState.get1StarBaseDamage();
    }
}
