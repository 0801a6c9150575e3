/*
 * Static relay between network code and the GUI. Incoming data is stored in the public static
 * fields, then a Call* method raises the matching event. GUI code subscribes through the
 * AddListenerTo* methods, reads the fields inside its handler, and unsubscribes with
 * RemoveListenerFrom*. Events carry no data, so a field must be written before its Call* runs, or
 * listeners read the old value. All thirteen events are raised through one helper under a shared
 * lock. Fields with no event here, such as the donation flags and maintenanceTriggered, have to be
 * polled.
 */
using Base;
using Matchmaker.Network;
using AllianceInfo = Matchmaker.Network.AllianceInfo;
using Neutral = Base.Neutral;

public static class ServerGUIBridge
{
    #region EVENT HANDLING
    
    /// <summary>
    /// Each reference field here is null until something assigns it, so readers should expect null
    /// before the first message.
    /// </summary>
    public static AllianceListMessage allianceListMessage = null;
    public static AllianceListMessage searchAllianceListMessage;
    public static AllianceUsers allianceUsers;
    public static UserInfo playerAndAllianceInfo;
    public static WarBattleArray allianceWarBattleArray;
    public static GetWarInfo warInfo;

    public static GetWarInfo warStartedInfo;
    public static GetWarInfo warEndedInfo;
    public static FriendsData friendsData;
    public static GetAllianceData allianceData;
    public static TopListItem[] topList;
    public static bool donateSucceeded;
    public static int donateUnitSlot;
    public static bool donationFailed;
    public static DonateTroopsAction troopDonationData = null;
    public static GeneratedDestroyablesMessage newDestroyablesMessage;
    public static bool maintenanceTriggered;

	/// <summary>
	/// These start as false and 0 and have no event of their own.
	/// </summary>
	public static bool differentGameCenterGameFound = false;
	public static long differentGameCenterGameUserId = 0;
	public static long differentGameCenterGameAdditionalId = 0;
	
	/// <summary>
	/// Raised without arguments. Listeners must read the static fields above for the data.
	/// </summary>
	public static event EventHandler joinableAllianceListUpdated;
	/// <summary>
	/// EventHandler here is a parameterless delegate, since InvokeIfPossible calls it with no
	/// arguments, so subscribers are methods that take nothing.
	/// </summary>
	public static event EventHandler searchAllianceListUpdated;
    public static event EventHandler alliancePlayersListUpdated;
    public static event EventHandler playerAllianceChanged;
    public static event EventHandler playerAndAllianceInfoReceived;
    public static event EventHandler warStatusChangeReceived;
    public static event EventHandler playerAllianceDataReceived;
    public static event EventHandler warInfoUpdated;
    public static event EventHandler warStarted;
    public static event EventHandler warEnded;
    public static event EventHandler playersTopListUpdated;
    public static event EventHandler alliancesTopListUpdated;
    public static event EventHandler friendsListReceived;

    // Add listeners
    public static void AddListenerToJoinableAllianceListUpdated(EventHandler listener) { joinableAllianceListUpdated += listener; }
    /// <summary>
    /// Each Add method uses +=, so subscribing the same handler twice makes it run twice per raise.
    /// Each Remove uses -=, which drops one subscription and does nothing if the handler was never
    /// added.
    /// </summary>
    public static void AddListenerToSearchAllianceListUpdated(EventHandler listener) { searchAllianceListUpdated += listener; }
    public static void AddListenerToAlliancePlayersListUpdated(EventHandler listener) { alliancePlayersListUpdated += listener; }
    public static void AddListenerToPlayerAllianceChanged(EventHandler listener) { playerAllianceChanged += listener; }
    public static void AddListenerToPlayerAndAllianceInfoReceived(EventHandler listener) { playerAndAllianceInfoReceived += listener; }
    public static void AddListenerToWarStatusChangeReceived(EventHandler listener) { warStatusChangeReceived += listener; }
    public static void AddListenerToPlayerAllianceDataReceived(EventHandler listener) { playerAllianceDataReceived += listener; }
    /// <summary>
    /// Named for GetWarInfo, but it attaches to warInfoUpdated, the event that CallWarInfoReceived
    /// raises.
    /// </summary>
    public static void AddListenerToGetWarInfoReceived(EventHandler listener) { warInfoUpdated += listener; }
    public static void AddListenerToWarStarted(EventHandler listener) { warStarted += listener; }
    public static void AddListenerToWarEnded(EventHandler listener) { warEnded += listener; }
    public static void AddListenerToPlayersTopListUpdated(EventHandler listener) { playersTopListUpdated += listener; }
    public static void AddListenerToAlliancesTopListUpdated(EventHandler listener) { alliancesTopListUpdated += listener; }
    public static void AddListenerToFriendsListReceived(EventHandler listener) { friendsListReceived += listener; }
    
    // Remove listeners
    public static void RemoveListenerFromJoinableAllianceListUpdated(EventHandler listener) { joinableAllianceListUpdated -= listener; }
    public static void RemoveListenerFromSearchAllianceListUpdated(EventHandler listener) { searchAllianceListUpdated -= listener; }
    public static void RemoveListenerFromAlliancePlayersListUpdated(EventHandler listener) { alliancePlayersListUpdated -= listener; }
    public static void RemoveListenerFromPlayerAllianceChanged(EventHandler listener) { playerAllianceChanged -= listener; }
    public static void RemoveListenerFromPlayerAndAllianceInfoReceived(EventHandler listener) { playerAndAllianceInfoReceived -= listener; }
    public static void RemoveListenerFromWarStatusChangeReceived(EventHandler listener) { warStatusChangeReceived -= listener; }
    public static void RemoveListenerFromPlayerAllianceDataReceived(EventHandler listener) { playerAllianceDataReceived -= listener; }
    /// <summary>
    /// Detaches from warInfoUpdated, the same event AddListenerToGetWarInfoReceived attaches to.
    /// </summary>
    public static void RemoveListenerFromGetWarInfoReceived(EventHandler listener) { warInfoUpdated -= listener; }
    public static void RemoveListenerFromWarStarted(EventHandler listener) { warStarted -= listener; }
    public static void RemoveListenerFromWarEnded(EventHandler listener) { warEnded -= listener; }
    public static void RemoveListenerFromPlayersTopListUpdated(EventHandler listener) { playersTopListUpdated -= listener; }
    public static void RemoveListenerFromAlliancesTopListUpdated(EventHandler listener) { alliancesTopListUpdated -= listener; }
    public static void RemoveListenerFromFriendsListReceived(EventHandler listener) { friendsListReceived -= listener; }

    // Calls
    public static void CallJoinableAllianceListUpdated()
    {
        // Each Call* method only passes its event to InvokeIfPossible, so calling one with no
        // subscribers does nothing.
        InvokeIfPossible(joinableAllianceListUpdated);
    }
    public static void CallSearchAllianceListUpdated()
    {
        InvokeIfPossible(searchAllianceListUpdated);
    }
    /// <summary>
    /// Raises alliancePlayersListUpdated, whose word order differs from this method's name.
    /// </summary>
    public static void CallAllianceListPlayersUpdated()
    {
        InvokeIfPossible(alliancePlayersListUpdated);
    }
    public static void CallPlayerAllianceChanged()
    {
        InvokeIfPossible(playerAllianceChanged);
    }

    public static void CallPlayerAndAllianceInfoReceived()
    {
        InvokeIfPossible(playerAndAllianceInfoReceived);
    }
    public static void CallWarStatusChangeReceived()
    {
        InvokeIfPossible(warStatusChangeReceived);
    }
    /// <summary>
    /// Raises playerAllianceDataReceived, despite the Updated wording in this method's name.
    /// </summary>
    public static void CallPlayerAllianceDataUpdated()
    {
        InvokeIfPossible(playerAllianceDataReceived);
    }
    public static void CallWarInfoReceived()
    {
        InvokeIfPossible(warInfoUpdated);
    }
    public static void CallWarStarted()
    {
        InvokeIfPossible(warStarted);
    }
    public static void CallWarEnded()
    {
        InvokeIfPossible(warEnded);
    }
    public static void CallPlayersTopListUpdated()
    {
        InvokeIfPossible(playersTopListUpdated);
    }
    public static void CallAlliancesTopListUpdated()
    {
        InvokeIfPossible(alliancesTopListUpdated);
    }
    public static void CallFriendsListReceived()
    {
        InvokeIfPossible(friendsListReceived);
    }

    // Common handler
    private static void InvokeIfPossible(EventHandler invoked)
    {
        // Every raise takes Neutral.eventHandlerLock, so two Call* methods on different threads
        // never run handlers at the same time. Handlers run synchronously on the caller's thread
        // while the lock is held. The Add and Remove methods don't take this lock.
        lock (Neutral.eventHandlerLock)
        {
            // An event with no subscribers is null, so this check turns a raise with no listeners
            // into a no-op. The delegate arrives as a parameter, so the check and the call see the
            // same subscriber list. Subscribers run in the order they were added; if one throws,
            // the rest are skipped, the exception reaches the Call* caller, and the lock is still
            // released.
            if (invoked != null)
                invoked();
        }
    }
    #endregion
}
