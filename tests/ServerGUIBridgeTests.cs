/*
 * Checks that ServerGUIBridge runs war-started and war-ended listeners on their calls, stops after
 * removal, and runs them while Base.Neutral.eventHandlerLock is held.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ServerGUIBridgeTests
{
	[Fact]
	public void ListenerRunsOnItsCallUntilRemoved()
	{
		int calls = 0;
		EventHandler listener = () => calls++;
		ServerGUIBridge.AddListenerToWarStarted(listener);
		ServerGUIBridge.CallWarStarted();
		Assert.Equal(1, calls);

		ServerGUIBridge.RemoveListenerFromWarStarted(listener);
		ServerGUIBridge.CallWarStarted();
		// Ending a war must not call a listener added for war start.
		ServerGUIBridge.CallWarEnded();
		Assert.Equal(1, calls);
	}

	[Fact]
	public void ListenerRunsUnderTheEventHandlerLock()
	{
		bool locked = false;
		// Monitor.IsEntered is true only if the calling thread holds the lock while the listener
		// runs.
		EventHandler listener = () => locked = System.Threading.Monitor.IsEntered(Base.Neutral.eventHandlerLock);
		ServerGUIBridge.AddListenerToWarEnded(listener);
		ServerGUIBridge.CallWarEnded();
		ServerGUIBridge.RemoveListenerFromWarEnded(listener);
		Assert.True(locked);
	}
}
