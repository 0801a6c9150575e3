/*
 * Drives the drag-drop scripts by sending NGUI-style messages and stepping frames, then checks
 * what each drop leaves behind: particles, calls to CoreCommunicationHandler, deployments in
 * Scene.editor, and tweens. Each test first builds a fresh scene through Start, so a script added
 * to a slot exists before the host starts. Mouse positions double as field coordinates: the press
 * at (3, 4) is expected to land at world (3, 0, 4), while x = 300 falls off the field.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The drag-drop scripts in the example's scene, driven by messages as NGUI drives them.</summary>
public class DragDropTests
{
	/// <summary>
	/// Advances the host n frames of Program.FrameTime each, so tests can wait for delayed effects.
	/// </summary>
	static void Frames(int n)
	{
		for (; n > 0; n--) Host.Step(Program.FrameTime);
	}

	static MonoBehaviour Start(string script, int slot)
	{
		// The scene is rebuilt first, and Host.Start runs only after Scene.Add, so the added
		// script is already present when the host starts.
		Scene.Build();
		MonoBehaviour added = Scene.Add(script, slot);
		Host.Start();
		return added;
	}

	static void Press(MonoBehaviour script, float x, float y, bool drag = true)
	{
		// The mouse is placed before the press because the release reads this same position as the
		// drop point.
		Input.mousePosition = new Vector3(x, y, 0);
		script.SendMessage("OnPress", true);
		// Skipping OnDrag gives a press and release with no drag in between, as in the offline
		// test.
		if (drag) script.SendMessage("OnDrag", new Vector2(1, 1));
		script.SendMessage("OnPress", false);
	}

	[Fact]
	public void CardDroppedOnTheFieldIsWarnedThenUsedWhenOnline()
	{
		MessageHandler.online = true;
		MonoBehaviour card = Start("DragDropBattleCard", 2);
		Press(card, 3, 4);

		GameObject particle = GameObject.Find("CardParticleDrag(Clone)");
		Assert.True(particle.transform.position == new Vector3(3, 0, 4));
		Assert.False(card.enabled);
		// The warning goes out at once on release, but the card is used only later.
		Assert.Equal(new[] { "warnThatCardIsDropped NONE" }, CoreCommunicationHandler.calls);
		Frames(3);
		// Three frames in, the use call has not been made yet; by thirteen frames it has.
		Assert.Single(CoreCommunicationHandler.calls);
		Frames(10);
		Assert.Equal("useBattleCard NONE 2", CoreCommunicationHandler.calls.Last());
		Assert.True(card.transform.localScale == new Vector3(0.3f, 0.3f, 0.3f));
		Assert.False(card.GetComponent<UIWidget>().enabled);
	}

	[Fact]
	public void CardIsNotUsedOffline()
	{
		MessageHandler.online = false;
		MonoBehaviour card = Start("DragDropBattleCard", 2);
		Press(card, 3, 4, drag: false);
		Frames(15);
		// Offline, fifteen frames pass and only the warning was sent.
		Assert.Equal(new[] { "warnThatCardIsDropped NONE" }, CoreCommunicationHandler.calls);
	}

	[Fact]
	public void CardReleasedOffTheFieldTweensBackAndStaysEnabled()
	{
		MonoBehaviour card = Start("DragDropBattleCard", 2);
		Press(card, 300, 4);
		Assert.True(card.enabled);
		// Released off the field, the card keeps its script enabled and gets a TweenPosition,
		// which brings it back to its local origin within fifteen frames.
		Assert.NotNull(card.GetComponent<TweenPosition>());
		Assert.Empty(CoreCommunicationHandler.calls);
		Frames(15);
		Assert.True(card.transform.localPosition == Vector3.zero);
	}

	[Fact]
	public void UnitSlotDroppedOnTheFieldDeploysItsUnit()
	{
		MonoBehaviour slot = Start("DragDropUnitSlot", 1);
		Press(slot, 3, 4);
		Assert.Equal(new[] { "slot 1 at (3.0, 0.0, 4.0)" }, Scene.editor.deployed);
		Assert.False(Scene.editor.isDraggingInstantUnit);
		// The drag particle made during the drag is gone once the slot is released.
		Assert.Null(GameObject.Find("SlotParticleDrag(Clone)"));
	}

	[Fact]
	public void UnitSlotDragShowsOkOnlyOverASpawnArea()
	{
		MonoBehaviour slot = Start("DragDropUnitSlot", 1);
		Scene.Box("SpawnArea", Tags.spawnArea, new Vector3(20, -2.5f, 20));
		// The rock lies two units below the spawn area, so a hit at x = 20 meets the spawn area
		// first.
		Scene.Box("Rock", "Rock", new Vector3(20, -4.5f, 20));
		foreach (var (x, ok) in new[] { (3f, false), (20f, true) })
		{
			// Mouse (x, x) maps to field (x, 0, x), so x = 3 misses both boxes and x = 20 lies
			// over them.
			Input.mousePosition = new Vector3(x, x, 0);
			slot.SendMessage("OnPress", true);
			slot.SendMessage("OnDrag", new Vector2(1, 1));
			DragDropSlotParticleDragPrefabObject shown = GameObject.Find("SlotParticleDrag(Clone)").GetComponent<DragDropSlotParticleDragPrefabObject>();
			// The ok and not-ok emitters must always be opposite, and the check runs mid-drag,
			// before the release removes the particle.
			Assert.Equal((ok, !ok), (shown.okParticleSystem.enableEmission, shown.notOkParticleSystem.enableEmission));
			slot.SendMessage("OnPress", false);
		}
	}

	[Fact]
	public void SpellSlotGoesToItsOwnDeployAndIsNotReactivated()
	{
		MonoBehaviour slot = Start("DragDropUnitSlot", 2);
		Press(slot, 3, 4);
		Assert.Equal(new[] { "FireballSpell at (3.0, 0.0, 4.0)" }, Scene.editor.deployed);
		Assert.True(Scene.editor.isDraggingInstantUnit);
		// Slot 2 deploys FireballSpell rather than a slot unit, and the grid records it as not to
		// be reactivated.
		Assert.Equal(2, Scene.grid.doNotReactivateThisSlot);
	}

	[Fact]
	public void UnitSlotDroppedOffTheFieldOnlyLogs()
	{
		MonoBehaviour slot = Start("DragDropUnitSlot", 1);
		Press(slot, 300, 4);
		Assert.Empty(Scene.editor.deployed);
		Assert.Contains("Slot not dropped inside game field", Debug.lines);
	}

	/// <summary>Building 7 stands at (10, 1, 10) under the mouse; it is picked up and the mouse moved to (x, y) for a frame.</summary>
	static MonoBehaviour DragBuildingTo(float x, float y)
	{
		MonoBehaviour building = Start("DragDropBuilding", 1);
		// The mouse must be over the building at (10, 10) when OnDragStart arrives, or nothing is
		// picked up.
		Input.mousePosition = new Vector3(10, 10, 0);
		building.SendMessage("OnDragStart");
		Input.mousePosition = new Vector3(x, y, 0);
		Frames(1);
		return building;
	}

	[Fact]
	public void BuildingReleasedOverTheFieldDeploysAndShrinksAway()
	{
		MonoBehaviour building = DragBuildingTo(12, 10);
		// The drop counts as over the field only through UICamera.hoveredObject, which must be set
		// before OnDragEnd.
		UICamera.hoveredObject = Scene.field;
		building.SendMessage("OnDragEnd");

		Assert.Equal(7, EditorHandler.currentBuildingId);
		// The building keeps its height of 1 while x and z follow the mouse at (12, 10).
		Assert.Equal(new[] { "building 7 at (12.0, 1.0, 10.0)" }, Scene.editor.deployed);
		Frames(5);
		// Unity objects test false once destroyed, so the building still exists after five frames
		// and is gone after ten.
		Assert.True(building.gameObject);
		Frames(5);
		Assert.False(building.gameObject);
	}

	/// <summary>A rock lies under the self-destruction object and comes after it in the hits.</summary>
	[Fact]
	public void BuildingOverSelfDestructionShowsThatErrorAndDeploysNothing()
	{
		MonoBehaviour building = DragBuildingTo(65, 65);
		// With nothing under (65, 65), the first frame of the drag reports notOnGround.
		Assert.Equal(new[] { "notOnGround" }, Scene.editor.shownErrors);
		Scene.Box("Rock", "Rock", new Vector3(65, -2.5f, 65));
		// OnDrag makes the script check the new hits again, after the rock was added.
		building.SendMessage("OnDrag", Vector2.zero);
		UICamera.hoveredObject = Scene.field;
		building.SendMessage("OnDragEnd");

		Assert.Equal(new[] { "notOnGround", "selfDestruction" }, Scene.editor.shownErrors);
		Assert.Empty(Scene.editor.deployed);
	}
}
