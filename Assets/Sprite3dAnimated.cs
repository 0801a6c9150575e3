/*
 * Holds the settings and runtime state for a frame-animated 3D sprite: an atlas TextAsset, an
 * animation prefix with prefix-part, level-part and direction selectors, playback FPS, loop and
 * destroy-or-disable flags, a cooldown range, mirroring, terrain-dependent alternative atlases and
 * NGUI texture output. The static animation type strings, their init flag and the entry table are
 * shared by every instance. Unity calls Awake, Start and Update, and other scripts call the public
 * Reset, Activate, ResetJson, SetColor and SetTexture methods.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Jalvovik/3DSprites/Sprite3dAnimated")]
public class Sprite3dAnimated : MonoBehaviour
{
    private Transform myTransform;

    /// <summary>
    /// This is static, so every Sprite3dAnimated shares one array. Unity does not serialize static
    /// fields, so it is neither saved with a scene nor shown in the Inspector.
    /// </summary>
    public static string[] animationTypeStrings;
    /// <summary>
    /// A static flag shared by all instances that starts false. It keeps its value between
    /// instances until the script domain reloads.
    /// </summary>
    public static bool isAnimationTypeStringsInited = false;

    /// <summary>
    /// Unity serializes public fields like this one, so values set in the Inspector replace the
    /// declared defaults when the component loads.
    /// </summary>
    public TextAsset atlasCoordinates;
    public string animationPrefix;
    public AnimationPrefixPart animationPrefixPart;
    public AnimationLevelPart animationLevelPart;
    public PeopleController.Direction animationDirection;
    /// <summary>
    /// This is private, so Unity does not serialize it; it sits beside the public animationPrefix.
    /// </summary>
    private string originalAnimationPrefix;
    /// <summary>
    /// An int, so the rate can only be whole frames per second.
    /// </summary>
    public int playbackFPS;
    private int originalPlaybackFPS;
    private float rate;
    public bool playbackLoop;
    public bool destroyAfterPlay;
    public bool disableAfterPlay;
    public bool shouldOtherScriptSetNewPrefixToArray;
    public bool useCooldownToStartAgain;
    /// <summary>
    /// These two floats bound a cooldown range; nothing in the types makes min &lt;= max.
    /// </summary>
    public float cooldownToStartAgainMin;
    public float cooldownToStartAgainMax;

    public bool useExtraDirections;
    public string[] animationList;
    public AnimationPrefixPart[] animationPrefixPartList;
    public AnimationLevelPart[] animationLevelPartList;
    public PeopleController.Direction[] animationDirectionList;

    /// <summary>
    /// The values count from 0 in declaration order (Idle = 0, Shoot = 1, Broken = 15, NONE = 16).
    /// Inserting a member renumbers every later one.
    /// </summary>
    public enum AnimationPrefixPart
    {
        Idle,
        Shoot,
        ShootWait,
        Move,
        Die,
        Inactive,
        Amount,
        Peck,
        Idle0,
        Idle1,
        Idle2,
        Look0,
        Look1,
        Look2,
        Fly,
        Broken,
        NONE
    };

    /// <summary>
    /// Here NONE comes first and equals 0, and HitLarge is 1, unlike the other two enums where NONE
    /// is last. Unity stores enum fields as their int value, so inserting a member shifts every
    /// later sprite type in saved scenes and prefabs.
    /// </summary>
    public enum SpriteType
    {
        NONE,
        HitLarge,
        HitMedium,
        HitSmall,
        HitMissile,
        PartBuildingSite4x4,
        PartBuildingSiteShadow4x4,
        PartConstruction4x4,
        AmountGoldMine,
        AmountVault,
        AmountSteelMill,
        AmountSteelYard,
        AABatteryPart01,
        AABatteryPart02,
        AAMine,
        AllianceBuilding,
        APMine,
        ATGunPart01,
        ATGunPart02,
        ATMine,
        BarracksPart01,
        BarracksPart02,
        Bunker,
        ConstructionYard,
        ConstructionYardEngineer,
        HangarPart01,
        HangarPart02,
        HQPart01,
        HQPart02,
        MortarPart01,
        MortarPart02,
        OilWellPart01,
        OilWellPart02,
        Reserve,
        ReserveTroop,
        SinglePlayerBuildingLargeS,
        SinglePlayerBuildingLargeW,
        SinglePlayerBuildingSmallS,
        SinglePlayerBuildingSmallW,
        SniperTowerPart01,
        SniperTowerPart02,
        SupplyDepot,
        SupplyFactoryPart01,
        SupplyFactoryPart02,
        SupplyFactoryPart03,
        TechnologyCenter,
        TurretPart01,
        TurretPart02,
        TurretPart03,
        Vault,
        VehicleFactoryPart01,
        VehicleFactoryPart02,
        FlagPole,
        DecorationFlagAustralia,
        DecorationFlagBrazil,
        DecorationFlagCanada,
        DecorationFlagChina,
        DecorationFlagFinland,
        DecorationFlagFrance,
        DecorationFlagGermany,
        DecorationFlagHongkong,
        DecorationFlagItaly,
        DecorationFlagJapan,
        DecorationFlagKorea,
        DecorationFlagNetherlands,
        DecorationFlagRussia,
        DecorationFlagSingapore,
        DecorationFlagSpain,
        DecorationFlagSweden,
        DecorationFlagSwitzerland,
        DecorationFlagTaiwan,
        DecorationFlagThailand,
        DecorationFlagUK,
        DecorationFlagUSA,
        DecorationBasketball,
        DecorationFountain,
        DecorationLightpost,
        DecorationObelisk,
        DecorationSign01,
        DecorationSkeleton,
        DecorationSkull,
        DecorationSoldierStatue,
        DecorationToilet,
        DecorationTorch,
        DecorationWindbag,
        DecorationBlackFlag,
        DecorationChickenFlag,
        DestroyableRock01,
        DestroyableRock01Shadow,
        DestroyableRock02,
        DestroyableRock02Shadow,
        DestroyableRuins01,
        DestroyableTree01,
        DestroyableTree01Shadow,
        DestroyableTree02,
        DestroyableTree02Shadow,
        DestroyableTree03,
        DestroyableTree03Shadow,
        DestroyableTree04,
        DestroyableTree04Shadow,
        DestroyableTreeStump01,
        DestroyableTreeStump01Shadow,
        Rifleman,
        Grenadier,
        MissileTrooper,
        Paratrooper,
        LightArmouredCar,
        ArmouredFightingVehicle,
        BombRobot,
        MissileTank,
        AttackHelicopter,
        AttackHelicopterSecondaryRotor,
        AttackHelicopterMainRotor,
        Drone,
        DroneRotors,
        Gunship,
        GunshipSecondaryRotor,
        GunshipMainRotor,
        Officer,
        Chicken,
        Vulture,
        Engineer,
        BarracksLight,
        HangarLight,
        VehicleFactoryLight,
        ReserveLight,
        TechnologyCenterLight,
        DecorationWindbagPole,
        DecorationBlackFlagPole,
        UIAmountGoldMine,
        UIAmountVault,
        UIAmountSteelMill,
        UIAmountSteelYard,
        UIAABatteryPart01,
        UIAABatteryPart02,
        UIAAMine,
        UIAllianceBuilding,
        UIAPMine,
        UIATGunPart01,
        UIATGunPart02,
        UIATMine,
        UIBarracksPart01,
        UIBarracksPart02,
        UIBunker,
        UIConstructionYard,
        UIHangarPart01,
        UIHangarPart02,
        UIHQPart01,
        UIHQPart02,
        UIMortarPart01,
        UIMortarPart02,
        UIOilWellPart01,
        UIOilWellPart02,
        UIReserve,
        UISinglePlayerBuildingLargeS,
        UISinglePlayerBuildingLargeW,
        UISinglePlayerBuildingSmallS,
        UISinglePlayerBuildingSmallW,
        UISniperTowerPart01,
        UISniperTowerPart02,
        UISupplyDepot,
        UISupplyFactoryPart01,
        UISupplyFactoryPart02,
        UISupplyFactoryPart03,
        UITechnologyCenter,
        UITurretPart01,
        UITurretPart02,
        UITurretPart03,
        UIVault,
        UIVehicleFactoryPart01,
        UIVehicleFactoryPart02,
        UIFlagPole,
        UIDecorationFlagAustralia,
        UIDecorationFlagBrazil,
        UIDecorationFlagCanada,
        UIDecorationFlagChina,
        UIDecorationFlagFinland,
        UIDecorationFlagFrance,
        UIDecorationFlagGermany,
        UIDecorationFlagHongkong,
        UIDecorationFlagItaly,
        UIDecorationFlagJapan,
        UIDecorationFlagKorea,
        UIDecorationFlagNetherlands,
        UIDecorationFlagRussia,
        UIDecorationFlagSingapore,
        UIDecorationFlagSpain,
        UIDecorationFlagSweden,
        UIDecorationFlagSwitzerland,
        UIDecorationFlagTaiwan,
        UIDecorationFlagThailand,
        UIDecorationFlagUK,
        UIDecorationFlagUSA,
        UIDecorationBasketball,
        UIDecorationFountain,
        UIDecorationLightpost,
        UIDecorationObelisk,
        UIDecorationSign01,
        UIDecorationSkeleton,
        UIDecorationSkull,
        UIDecorationSoldierStatue,
        UIDecorationToilet,
        UIDecorationTorch,
        UIDecorationWindbag,
        UIDecorationBlackFlag,
        UIDecorationChickenFlag,
        UIDestroyableRock01,
        UIDestroyableRock02,
        UIDestroyableRuins01,
        UIDestroyableTree01,
        UIDestroyableTree02,
        UIDestroyableTree03,
        UIDestroyableTree04,
        UIDestroyableTreeStump01,
        UIDecorationWindbagPole,
        UIDecorationBlackFlagPole,
        BombRobotFlash,
        ParatrooperParachute,
        PartBuildingSite6x6,
        PartBuildingSiteShadow6x6,
        PartConstruction6x6,
        PartBuildingSite8x8,
        PartBuildingSiteShadow8x8,
        PartConstruction8x8,
        PartBuildingSite10x10,
        PartBuildingSiteShadow10x10,
        PartConstruction10x10,
        Albatross,
        Butterfly,
        Crate
    };

    /// <summary>
    /// Level1 is 0, so level n maps to the value n - 1 (Level3 = 2), and NONE is 9.
    /// </summary>
    public enum AnimationLevelPart
    {
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Level7,
        Level8,
        Level9,
        NONE
    };
    
    /// <summary>
    /// This is a private nested type, so only code inside Sprite3dAnimated can create or read its
    /// entries.
    /// </summary>
    private class TextPointTableEntry
    {
        public SpriteType spriteType;
        public int level;
        public Base.TerrainType terrainType;
    }

    /// <summary>
    /// A static list shared by every instance. Like any static reference field, it is null until
    /// something assigns it.
    /// </summary>
    private static List<TextPointTableEntry> textPointEntryTable;

    private int widthAtlas;
    private int heightAtlas;
    private Material childMaterial;
    private Transform childTransform;

    private int currentDictionaryIndex;
    private bool mActive;
    private float mDelta;
    private int mIndex;
    private Transform spriteChild;

    /// <summary>
    /// mirrorSprite is the serialized setting, while shouldMirrorSprite is private and not
    /// serialized.
    /// </summary>
    public bool mirrorSprite;
    private bool shouldMirrorSprite;
    public float mirrorOffset;

    private bool isBombRobot;
    private Transform bombRobotPart_Bomb;
    private int bombRobotFlashCounter;
    private float bombRobotFlashDelay;
    private float bombRobotMinFlashDelay;
    private float bombRobotFlashDelayFactor;

    private bool colorChanged;

    private Mesh mesh;
    private float localPosX;
    private float localPosY;

    public bool isNguiObject;
    /// <summary>
    /// UITexture is an NGUI widget type; this field is the private slot that goes with the public
    /// isNguiObject flag.
    /// </summary>
    private UITexture childUITexture;

    private bool isStarted;

    public SpriteType spriteType;
    public int spriteLevel;

    public bool shouldChangeRelatedToTerrain;
    /// <summary>
    /// Once Unity deserializes this public array, an empty list in the Inspector gives Length 0,
    /// not null.
    /// </summary>
    public TextAsset[] alternativeSprites;
    public bool setAlternativePositionAndScaleInParent;

    /// <summary>
    /// Unity calls Awake once when the object loads, before any Start, even while this component is
    /// disabled.
    /// </summary>
    void Awake()
    {
    }

    /// <summary>
    /// Start runs once, just before the first Update, and only if the component is enabled.
    /// </summary>
    void Start()
    {
    }

    private void MyStart()
    {
    }

    public void ResetWhenTerrainChange()
    {
    }

    void Init()
    {
    }

    public void SetColor(Color col)
    {
    }

    /// <summary>
    /// Runs once per frame while the component is enabled.
    /// </summary>
    void Update()
    {
    }

    private void MyUpdate()
    {
    }

    private void FindChildAndFillData()
    {
    }

    public void ResetJson(int newLevel)
    {
    }

    private void ParseJsonAndFillData(int checkLevel)
    {
    }

    private void SetDictionaryIndex(string newAnimationPrefix)
    {
    }

    public void SetPlaybackFPS(int newPlaybackFPS)
    {
    }

    public void Activate()
    {
    }

    /// <summary>
    /// Reset is also a MonoBehaviour message, so the editor calls it when the component is added or
    /// when Reset is chosen from its context menu. This is in addition to any direct calls to this
    /// public method.
    /// </summary>
    public void Reset()
    {
    }

    public void ActivateBombRobot()
    {
    }

    public void SetTexture(Texture2D texture)
    {
    }
}
