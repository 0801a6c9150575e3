/*
 * Holds the scene-level references for laying out a base. These are one prefab per building type,
 * small and large single-player buildings, decoration prefabs, and textures and shared ground
 * materials for exit paths and building grounds in five footprint sizes. It declares the Unity
 * callbacks Start, Update, OnGUI, OnDestroy and OnApplicationPause, along with public methods such
 * as AddBuilding, ReadBaseBlockMap, PauseGame and ResumeGame. The alias below maps Random to
 * System.Random, so it doesn't clash with UnityEngine.Random from the UnityEngine import. The
 * static isSaveFileLoaded flag is the only state shared across instances.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using Matchmaker.Common;
using Object = UnityEngine.Object;
using Matchmaker.Network;
using Random = System.Random;
using GameData.Scripts;

public class ResourceGUI : MonoBehaviour
{
    /// <summary>
    /// Being static, one value serves every instance and survives scene loads for as long as the
    /// scripting domain lives. Its initializer sets it to false.
    /// </summary>
    public static bool isSaveFileLoaded = false;

    public GameObject civilianControllerPrefab;
    public GameObject allianceBuildingPrefab;

    /// <summary>
    /// One prefab reference per building type, assignable in the Inspector because each is a public
    /// field. A field left unassigned stays null.
    /// </summary>
    public GameObject aaBatteryPrefab;
    public GameObject aaMinePrefab;
    public GameObject apMinePrefab;
    public GameObject atGunPrefab;
    public GameObject atMinePrefab;
    public GameObject barracksPrefab;
    public GameObject bunkerPrefab;
    public GameObject constructionYardPrefab;
    public GameObject reservePrefab;
    public GameObject sniperTowerPrefab;
    public GameObject hangarPrefab;
    public GameObject hqPrefab;
    public GameObject militaryAcademyPrefab;
    public GameObject mortarPrefab;
    public GameObject oilWellPrefab;
    public GameObject supplyDepotPrefab;
    public GameObject supplyFactoryPrefab;
    public GameObject technologyCenterPrefab;
    public GameObject turretPrefab;
    public GameObject vaultPrefab;
    public GameObject vehicleFactoryPrefab;

    /// <summary>
    /// The single-player building prefabs come in Small and Large variants, each with a W and an S
    /// version.
    /// </summary>
    public GameObject singlePlayerBuildingSmallW;
    public GameObject singlePlayerBuildingSmallS;
    public GameObject singlePlayerBuildingLargeW;
    public GameObject singlePlayerBuildingLargeS;

    /// <summary>
    /// Decoration prefabs, one field per decoration, including a run of country flag variants.
    /// </summary>
    public GameObject decorationRock01;
	public GameObject decorationRock02;
	public GameObject decorationRuins01;
	public GameObject decorationTree01;
	public GameObject decorationTree02;
	public GameObject decorationTree03;
	public GameObject decorationTree04;
	public GameObject decorationTreeStump01;
	public GameObject decorationBlackFlag;
	public GameObject decorationFlagAustralia;
	public GameObject decorationFlagBrazil;
	public GameObject decorationFlagCanada;
	public GameObject decorationFlagChina;
	public GameObject decorationFlagFinland;
	public GameObject decorationFlagFrance;
	public GameObject decorationFlagGermany;
	public GameObject decorationFlagHongkong;
	public GameObject decorationFlagItaly;
	public GameObject decorationFlagJapan;
	public GameObject decorationFlagKorea;
	public GameObject decorationFlagNetherlands;
	public GameObject decorationFlagRussia;
	public GameObject decorationFlagSingapore;
	public GameObject decorationFlagSpain;
	public GameObject decorationFlagSweden;
	public GameObject decorationFlagSwitzerland;
	public GameObject decorationFlagTaiwan;
	public GameObject decorationFlagThailand;
	public GameObject decorationFlagUK;
	public GameObject decorationFlagUSA;
	public GameObject decorationBasketball;
	public GameObject decorationFountain;
	public GameObject decorationLightpost;
	public GameObject decorationObelisk;
	public GameObject decorationSign01;
	public GameObject decorationSkeleton;
	public GameObject decorationSkull;
	public GameObject decorationSoldierStatue;
	public GameObject decorationToilet;
	public GameObject decorationTorch;
	public GameObject decorationWindbag;
	public GameObject decorationChickenFlag;

    private OilWell testPump;
    private SupplyFactory testFactory;

    private GameObject oilpumpGO;
    private GameObject supplyfactoryGO;

    private Rect oilButtonPos;
    private Rect supplyButtonPos;

    // Stuff for easier map building and debugging
    private bool isMaxBuildingCountTest;
    /// <summary>
    /// Public, so the block map texture can be assigned in the Inspector.
    /// </summary>
    public Texture2D baseBlockMap;

    private float debugSaveFileSendTimer;
    private bool wasPaused;
    private bool processOutOfSyncs;
    private bool requestTutorialStart;

    /// <summary>
    /// Public and false by default, so it can be switched on per scene in the Inspector.
    /// </summary>
    public bool debugBuildingPositions = false;

    private Dictionary<string, GameObject> buildingHideDictionary;

    public GameObject[] exitAreas;

    private WorldCreator3 worldCreator;
    private SceneChangeCircleAnimation sceneChangeCircleAnimation;

    private bool showNoInternet;
    private bool showServerNotAvailable;

    private bool delayedStartRun;

    /// <summary>
    /// guiCamera and guiCameraDeactivated are public, so other scripts and the Inspector can set
    /// them directly.
    /// </summary>
    public UnityEngine.Camera guiCamera;
    public MainNew mainNew;
    public bool startIsRun;
    public bool guiCameraDeactivated;

    private float maintenanceTimer;
    private bool doLoginRetry;

    public Texture2D[] exitPathsTextures;
	public TextAsset[] exitPathsSprites;
    /// <summary>
    /// One shared ground material per square footprint size (4, 5, 6, 8 and 10), each matched by a
    /// texture array with the same size suffix below. Because each material is shared, any change
    /// to it shows on every renderer that uses it.
    /// </summary>
    public Material buildingGroundSharedMaterial4x4;
    public Material buildingGroundSharedMaterial5x5;
    public Material buildingGroundSharedMaterial6x6;
    public Material buildingGroundSharedMaterial8x8;
    public Material buildingGroundSharedMaterial10x10;
    public Texture2D[] buildingGroundTextures4x4;
    public Texture2D[] buildingGroundTextures5x5;
    public Texture2D[] buildingGroundTextures6x6;
    public Texture2D[] buildingGroundTextures8x8;
    public Texture2D[] buildingGroundTextures10x10;

    private bool isPaused;

    public void ResetPauseTime()
    {
    }

    private void Start()
    {
    }

    private void InitReplay()
    {
    }

    private void Update()
    {
    }


    private void OnDestroy()
    {
    }

    public void InitGridStuff()
    {
    }

    public void InitGameCenter()
    {
    }

    public void AddBuildingToScene(BuildingBase bb)
    {
    }

    public void AddBuilding(Base.BuildingType buildingType, Vector2i mapPosition)
    {
    }

    public void HideBuildingInEditorMode(int buildingId)
    {
    }

    private void OnApplicationPause(bool didPause)
    {
    }

    public void ReadBaseBlockMap(string layout)
    {
    }

    private void SetExitAreaUvs(int index, TexturePointsForReadBaseBlockMap texturePoints, float onePixel)
    {
    }

    private void OnGUI()
    {
    }

    public void ChangeStuffWhenTerrainChange()
    {
    }

    private void SetBuildingGroundsRelatedToTerrainType()
    {
    }

    private void RetryLogin()
    {
    }

    private void LoadMainMenuDelayed()
    {
    }

    public void PauseGame()
    {
    }

    public void ResumeGame()
    {
    }
}
