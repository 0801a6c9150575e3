/*
 * Exercises ReplaySubMenu through a fresh scene. It checks that ShowSubMenu copies the static
 * replay and battle values into its labels, that the speed button cycles through three speeds and
 * changes global timing, and how the return and restart buttons behave. A press counts only when
 * enough time has passed, so each test controls Time.time before it clicks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ReplaySubMenuTests
{
	/// <summary>The replay screen as the example's scene gives it: every label, and three bullets.</summary>
	static ReplaySubMenu Screen()
	{
		Scene.Build();
		// The played-sound log is static and is cleared so the click count starts at zero.
		AudioController.played.Clear();
		// Time starts at 10 so the presses in the other tests count as clicks; the interval test
		// lowers it.
		Time.time = 10;
		return (ReplaySubMenu)Scene.Add("ReplaySubMenu", 1);
	}

	[Fact]
	public void ShowingTheMenuFillsItFromTheReplay()
	{
		ReplaySubMenu menu = Screen();
		ReplaySubMenu.attackerNameStatic = "Ann";
		ReplaySubMenu.attackerLevelStatic = "12";
		ReplaySubMenu.attackerAllianceNameStatic = "Wolves";
		ReplaySubMenu.defenderNameStatic = "Bob";
		ReplaySubMenu.defenderLevelStatic = "9";
		ReplaySubMenu.defenderAllianceNameStatic = "Bears";
		GetBattleSummary.crateSteel = 100;
		GetBattleSummary.crateMoney = 200;
		GetBattleSummary.crateAMoney = 3;
		NetworkReplayContainer.battleState.baseDamage = 42;
		NetworkReplayContainer.battleState.oneStarBaseDamage = 50;

		menu.ShowSubMenu(false);

		Assert.Equal(new[] { "Ann", "12", "Wolves", "Bob", "9", "Bears" },
			new[] { menu.attackerName, menu.attackerLevel, menu.attackerAllianceName, menu.defenderName, menu.defenderLevel, menu.defenderAllianceName }.Select(l => l.text));
		Assert.Equal(new[] { "100", "200", "3" }, new[] { menu.steelAvailable, menu.coinsAvailable, menu.aMoneyAvailable }.Select(l => l.text));
		// Stolen amounts show 0 when nothing has been set for them.
		Assert.Equal(new[] { "0", "0", "0" }, new[] { menu.steelStolen, menu.coinsStolen, menu.aMoneyStolen }.Select(l => l.text));
		// Both the damage label and the timer label show baseDamage as a percentage, 42 becoming
		// "42%".
		Assert.Equal("42%", menu.overallDanage.text);
		Assert.Equal("42%", menu.replayTimer.text);
		Assert.All(menu.visibleBullets, b => Assert.False(b.activeSelf));
		Assert.Equal("Ready or in progress", menu.replayEndsText.text);
		Assert.Equal("Return to base", menu.returnToBaseText.text);
		// The first bullet's child label carries oneStarBaseDamage even though the bullet itself
		// is hidden.
		Assert.Equal("50", menu.visibleBullets[0].transform.GetChild(0).GetComponent<UILabel>().text);
		// Language.Get returns a key it cannot find unchanged.
		Assert.Equal("NO_SUCH_KEY", Language.Get("NO_SUCH_KEY"));
	}

	[Fact]
	public void SpeedButtonCyclesOneTwoThreeTimes()
	{
		ReplaySubMenu menu = Screen();
		var expected = new[]
		{
			("1x", 2f, GlobalProperties.GameType.normalReplay, 1, 2),
			("2x", 3f, GlobalProperties.GameType.turboReplay, 2, 2),
			("3x", 3f, GlobalProperties.GameType.turboReplay, 3, 3),
			("1x", 2f, GlobalProperties.GameType.normalReplay, 1, 2),
		};
		foreach (var step in expected)
		{
			// Each press moves time forward a second so that none falls inside the click interval.
			Time.time += 1;
			menu.ReplaySpeedButtonClicked();
			// Each press sets, in order, the label, Time.timeScale, the game type,
			// Steroids.fixedUpdateFactor and Steroids.chunkSize; the fourth press wraps back to
			// 1x.
			Assert.Equal(step, (menu.speedNumberFactor.text, Time.timeScale, GlobalProperties.gameType, Steroids.fixedUpdateFactor, Steroids.chunkSize));
		}
		Assert.Equal(4, AudioController.played.Count(s => s == "Click"));
	}

	[Fact]
	public void APressWithinTheClickIntervalDoesNothing()
	{
		ReplaySubMenu menu = Screen();
		Time.time = GlobalProperties.clickIntervalTime / 2;
		menu.ReplaySpeedButtonClicked();
		menu.ReturnToBaseButtonClicked();
		Assert.Equal("", menu.speedNumberFactor.text);
		// loadedLevel stays -1 because no scene load was requested.
		Assert.Equal(-1, Application.loadedLevel);
	}

	[Fact]
	public void ReturnToBaseLoadsSceneZeroUnlessTheShareIsOpen()
	{
		ReplaySubMenu menu = Screen();
		MyScreenshotController.shareVictoryScreenshotOpenedForMatchMakerThread = true;
		menu.ReturnToBaseButtonClicked();
		// While the victory share is open, return to base loads nothing.
		Assert.Equal(-1, Application.loadedLevel);

		MyScreenshotController.shareVictoryScreenshotOpenedForMatchMakerThread = false;
		menu.ReturnToBaseButtonClicked();
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void RestartPlaysFromTheStartFrame()
	{
		ReplaySubMenu menu = Screen();
		ReplaySubMenu.replayStartFrame = 120;
		ReplayHandler.currentFrame = 900;
		menu.ReplayRestartButtonClicked();
		// Restart moves the replay back to replayStartFrame, here from 900 to 120.
		Assert.Equal(120, ReplayHandler.currentFrame);
	}
}
