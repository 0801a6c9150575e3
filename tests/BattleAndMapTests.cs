/*
 * Uses xUnit facts to check several behaviours. Clearing a started battle returns it to planning
 * with its loot, headquarters and result reset. The planning-flag reset writes its log line, and
 * InitEnemy runs with multiplayer both on and off. InitBattleRandom gives a new generator on each
 * call, and MinHeap links nodes in cost order. MarkPosition moves a point through a five-deep
 * world and throws on a four-deep one, and decorations and scenery report their own types. Tests
 * that read the scene or the log call Host.Reset first, because the scene, the clock and
 * Debug.lines are static and shared between tests.
 */
using System;
using AStar;
using UnityEngine;
using Xunit;

public class BattleAndMapTests
{
	[Fact]
	public void ClearAllAfterAStartedBattleGoesBackToPlanning()
	{
		BattleController battle = new BattleController();
		battle.StartBattle();
		Assert.Equal(BattleController.BattleState.Started, battle.currentBattleState);
		battle.coinsStolen = 12.5f;
		battle.isHqDestroyed = true;
		battle.warAttackResult = WarAttackResult.Won;

		battle.ClearAll();
		Assert.Equal(BattleController.BattleState.Planning, battle.currentBattleState);
		Assert.Equal(0, battle.coinsStolen);
		Assert.False(battle.isHqDestroyed);
		Assert.Equal(WarAttackResult.NONE, battle.warAttackResult);
	}

	[Fact]
	public void PlanningFlagResetIsLoggedAndEnemyInitRunsBothPaths()
	{
		// Clearing Debug.lines here means the Contains check below only sees lines written by this
		// test.
		Host.Reset();
		BattleController battle = new BattleController();
		battle.ResetIsStartBattlePlanningDone();
		Assert.Contains("BattleController ResetIsStartBattlePlanningDone isStartBattlePlanningDone == False", Debug.lines);
		// The flag is static, so it is set back to false after the multiplayer path runs. The test
		// asserts nothing after this point and passes only if neither InitEnemy call throws.
		Global.ENABLE_MULTIPLAYER = true;
		battle.InitEnemy(DateTime.Now);
		Global.ENABLE_MULTIPLAYER = false;
		battle.InitEnemy(DateTime.Now);
	}

	[Fact]
	public void InitBattleRandomHandsTheControllerANewGenerator()
	{
		Host.Reset();
		BuildingController controller = new GameObject("Buildings").AddComponent<BuildingController>();
		controller.InitBattleRandom(5);
		BattleRandom first = controller.battleRandom;
		// A second call with the same seed must still give a different object, so the generator is
		// replaced on every call rather than reused.
		controller.InitBattleRandom(5);
		Assert.NotNull(first);
		Assert.NotSame(first, controller.battleRandom);
	}

	[Fact]
	public void MinHeapKeepsCostOrderAndPutsATieAfterTheFirstEqual()
	{
		MinHeap heap = new MinHeap();
		SearchNode a = new SearchNode { CostCalculation = 5 }, b = new SearchNode { CostCalculation = 5 };
		SearchNode c = new SearchNode { CostCalculation = 3 }, d = new SearchNode { CostCalculation = 5 };
		SearchNode e = new SearchNode { CostCalculation = 9 };
		foreach (SearchNode node in new[] { a, b, c, d, e }) heap.Add(node);

		// Expected chain: c (3), a, d, b (all 5), then e (9). Node d, added after b, goes straight
		// after a, the first node with cost 5, rather than after b.
		Assert.Same(a, c.Next);
		Assert.Same(d, a.Next);
		Assert.Same(b, d.Next);
		Assert.Same(e, b.Next);
		Assert.Null(e.Next);
	}

	[Fact]
	public void MarkPositionMarksFiveLayersAndThrowsPastTheDepth()
	{
		Point3D position = new Point3D(1, 1, 0);
		new World(2, 2, 5).MarkPosition(position, true);
		// Starting from Z 0 in a world five deep, the point ends with Z 4. With a depth of 4, the
		// same call runs past the array and throws.
		Assert.Equal(4, position.Z);
		Assert.Throws<IndexOutOfRangeException>(() => new World(2, 2, 4).MarkPosition(new Point3D(1, 1, 0), true));
	}

	[Fact]
	public void DecorationsAndSceneryCarryTheirOwnType()
	{
		DateTime built = new DateTime(2024, 1, 2);
		DecorationTree01 tree = new DecorationTree01(3, built);
		Assert.Equal(Base.BuildingType.DECORATION_TREE_01, tree.buildingType);
		// Comparing the id and the build time as one tuple checks both in a single assertion.
		Assert.Equal((3, built), (tree.id, tree.buildTime));
		// Building from an existing decoration through the copy constructor keeps the windbag
		// type.
		Assert.Equal(Base.BuildingType.DECORATION_WINDBAG, new DecorationWindbag(new DecorationWindbag(1, built)).buildingType);

		Tree02 scenery = new Tree02(4);
		Assert.Equal((4, DestroyableBase.DestroyableType.Tree02), (scenery.id, scenery.destroyableType));
		Assert.Equal(DestroyableBase.DestroyableType.TreeStump01, new TreeStump01().destroyableType);
		Assert.Equal(DestroyableBase.DestroyableType.Ruins01, new Ruins01(new Ruins01(7)).destroyableType);
	}
}
