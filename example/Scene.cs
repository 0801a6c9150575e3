using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scene objects the scripts look for in Awake and Start, as a level of the game holds them:
/// a GUI camera looking straight down at the field (a box on layer LevelBackground, 100 by 100
/// around the origin, its top at y 0), a self-destruction object beside it at (65, 0, 65), the
/// battle camera, the editor, the unit grid and the drag
/// particles. A screen point (x, y) looks down on the field at (x, 0, y).
/// </summary>
public static class Scene
{
	public static GameObject field;
	public static EditorController editor;
	public static DragDropUnitsGrid grid;

	public static void Build()
	{
		Host.Reset();
		GameObject camera = new GameObject("GUICamera");
		camera.transform.position = new Vector3(0, 50, 0);
		camera.transform.rotation = Quaternion.Euler(90, 0, 0);
		UICamera.currentCamera = camera.AddComponent<Camera>();
		UICamera.hoveredObject = null;

		field = new GameObject("Field");
		field.layer = LayerMask.NameToLayer("LevelBackground");
		BoxCollider ground = field.AddComponent<BoxCollider>();
		ground.center = new Vector3(0, -0.5f, 0);
		ground.size = new Vector3(100, 1, 100);

		Box("SelfDestructionZone", Tags.selfDestruction, new Vector3(65, 0, 65));

		new GameObject("BattleCamera").AddComponent<IsometricCameraJalvovik>().cameraZoom = 30;
		GameObject editorObject = new GameObject("Editor");
		editorObject.tag = Tags.mediatorTag;
		editor = editorObject.AddComponent<EditorController>();
		grid = new GameObject("DragDropUnitsGrid").AddComponent<DragDropUnitsGrid>();

		ResourceLoader.cardParticleDragPrefab = new GameObject("CardParticleDrag");
		GameObject slotParticle = new GameObject("SlotParticleDrag");
		DragDropSlotParticleDragPrefabObject particles = slotParticle.AddComponent<DragDropSlotParticleDragPrefabObject>();
		particles.okParticleSystem = new GameObject("ok").AddComponent<ParticleSystem>();
		particles.notOkParticleSystem = new GameObject("notOk").AddComponent<ParticleSystem>();
		ResourceLoader.slotParticleDragPrefab = slotParticle;
		WebplayerMaterialsReferenceSingleton.instance.listedUnits.selectedUnit.units =
			new[] { "Rifleman", "Grenadier", "FireballSpell", "EmpBombSpell" }
			.Select(n => new WebplayerMaterialsReferenceSingleton.Unit { unitName = n }).ToList();
		CoreCommunicationHandler.calls.Clear();
		EditorHandler.limitOfBuildingsUsed = false;
	}

	/// <summary>A tagged box collider, 10 by 1 by 10 around the given centre.</summary>
	public static void Box(string name, string tag, Vector3 centre)
	{
		GameObject box = new GameObject(name) { tag = tag };
		box.transform.position = centre;
		box.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
	}

	/// <summary>
	/// A GameObject carrying the named script and the components it reads from its own object,
	/// with its inspector fields given objects (labels, child objects, the text files); a card or a
	/// unit slot stands in the given slot (the units by slot: Rifleman, Grenadier, FireballSpell,
	/// EmpBombSpell).
	/// </summary>
	public static MonoBehaviour Add(string scriptName, int slot, params string[] files)
	{
		Type type = typeof(ReplaySubMenu).Assembly.GetType(scriptName) ?? throw new ArgumentException("no script " + scriptName);
		GameObject host = new GameObject(scriptName);
		host.AddComponent<UIWidget>();
		if (type == typeof(DragDropBattleCard)) host.AddComponent<BattleCardBase>().slotNumber = slot;
		if (type == typeof(DragDropUnitSlot)) host.AddComponent<DragDropUnitSlotBase>().slotNumber = slot;
		if (type == typeof(DragDropBuilding))
		{
			host.AddComponent<BuildingScript>().buildingId = 7;
			host.transform.position = new Vector3(10, 1, 10);
		}
		MonoBehaviour script = (MonoBehaviour)host.AddComponent(type);
		foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.FieldType == typeof(UILabel)) f.SetValue(script, Child(host, f.Name).AddComponent<UILabel>());
			else if (f.FieldType == typeof(UIScrollView)) f.SetValue(script, Child(host, f.Name).AddComponent<UIScrollView>());
			else if (f.FieldType == typeof(GameObject)) f.SetValue(script, Child(host, f.Name));
			else if (f.FieldType == typeof(GameObject[]))
			{
				GameObject[] items = Enumerable.Range(0, 3).Select(i => Child(host, f.Name + i)).ToArray();
				foreach (GameObject item in items) Child(item, "label").AddComponent<UILabel>();
				f.SetValue(script, items);
			}
			else if (f.FieldType == typeof(TextAsset[]))
			{
				f.SetValue(script, files.Select(p => new TextAsset(File.ReadAllBytes(p)) { name = Path.GetFileName(p) }).ToArray());
			}
		}
		return script;
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}
}
