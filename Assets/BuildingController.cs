/*
 * Keeps one BuildingObject per building in buildingList. Calls for a single building arrive with a
 * 1-based building id and are passed to the entry at index id minus one. List-wide calls, such as
 * closing the attack log or resetting troop follow points, walk every entry. The controller also
 * holds one BattleRandom, built from a seed in InitBattleRandom, and the missile, mortar-bomb and
 * decal prefab references. Each BuildingObject carries its own animation, idle-turn, muzzle,
 * projectile, storage, EMP, boost and resurrection state, plus its list of ShootingTarget records.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Jalvovik/GameLogic/BuildingController")]
public class BuildingController : MonoBehaviour
{
    /// <summary>
    /// Index n-1 holds the building whose id is n, and every id-based forwarder below looks entries
    /// up with that offset.
    /// </summary>
    public List<BuildingObject> buildingList = new List<BuildingObject>();

    public BattleRandom battleRandom; // shared random instance
    public GameObject projectileAAMissile;
    public GameObject projectileMortarBomb;
    public GameObject decal; // shared decal

    /// <summary>
    /// Per-building state: the building's GameObject and BuildingBase, its child transforms, and
    /// the timers, counters and flags kept while it animates, shoots, is damaged or is reset.
    /// </summary>
    public class BuildingObject
    {
        HqMap currentBase;

        // Amount visualisation
        enum AmountVisualizationStage
        {
            Empty,
            Low,
            Medium,
            High
        }
        /// <summary>
        /// The last stage applied; it starts at Empty, the first of the four stages, which are
        /// declared in rising order Empty, Low, Medium, High.
        /// </summary>
        private AmountVisualizationStage lastAmountVisualizationStage = AmountVisualizationStage.Empty;

        /// <summary>
        /// Bundles the four references held for one target so that shootingTargets stores them
        /// together as a single list entry.
        /// </summary>
        private struct ShootingTarget
        {
            public GameObject shootingTarget;
            public Transform shootingTargetWrapper;
            public UnitBase shootingTargetUnitBase;
            public PeopleController.UnitObject unitObject;

            /// <summary>
            /// Copies each of the four arguments into its field unchanged; no argument is checked.
            /// </summary>
            public ShootingTarget(GameObject shootingTarget, Transform shootingTargetWrapper, UnitBase shootingTargetUnitBase, PeopleController.UnitObject unitObject)
            {
                this.shootingTarget = shootingTarget;
                this.shootingTargetWrapper = shootingTargetWrapper;
                this.shootingTargetUnitBase = shootingTargetUnitBase;
                this.unitObject = unitObject;
            }
        }

        GameObject brokenMineSmoke;
        GameObject buildingGameObject;
        BuildingBase buildingBase;
        int lastBuildingLevel;
        bool isDefensiveBuilding;
        List<ShootingTarget> shootingTargets;
        Sprite3dAnimated[] spriteScripts;
        float buildingDamage;
        Base.DamageType buildingDamageType;

        string lastDirection;
        PeopleController.Direction lastDirectionEnum;
        Sprite3dAnimated.AnimationPrefixPart lastAnimationPrefixPart;
        Sprite3dAnimated.AnimationLevelPart lastAnimationLevelPart;

        // Idle direction changes
        bool canChangeDirection = false;
        /// <summary>
        /// TicksPerSecond / TicksPerMillisecond is long division, 10,000,000 / 10,000 = 1000;
        /// dividing by 1000f gives 1f, and multiplying by 3f gives 3f.
        /// </summary>
        float idleChangeDirectionTime = System.TimeSpan.TicksPerSecond / System.TimeSpan.TicksPerMillisecond / 1000f * 3f; // 3 seconds as a starting point
        float idleChangeDirectionTimeCounter = 0;
        float idleCooldown;
        int idleDirection;
        int idleStepsDirection;
        /// <summary>
        /// The step counter for an idle turn starts at 0, and the bounds used with it are 4 at
        /// minimum and 8 at maximum.
        /// </summary>
        int idleDirectionSteps = 0;
        int idleDirectionStepsCounter = 0;
        int idleDirectionMinSteps = 4;
        int idleDirectionMaxSteps = 8;

        string[] spritePrefixLevelParts;

        bool useDoubleBarrel = false;

        // Animations
        int playbackFPSIdle;
        int playbackFPSShoot;

        // EMP
        bool isBuildingEMPOn;
        GameObject empParticle;

        // Shooting
        float shootingCooldownBetweenShots;
        int repeatingFireShotsCount;
        float shootingCooldownBetweenRepeatingFire;
        float shootingDistance;
        float areaDamageRadius;
        float shootingLightDistanceFactorFromCenter;

        // Shooting animations - directions & turning
        int smoothTurningFrameCounter = 0; // should it be ok to show muzzle ? when turning


        GameObject projectile;

        // Shooting directions
        Transform part_01;
        Transform part_02;
        Transform part_03;

        // Amount visualization for storages
        Transform amountVisualization;
        Sprite3dAnimated amountVisualizationSpriteScript;

        Transform wrapper;
        Transform shadow;
        Transform ruins;
        Transform buildingArea;
        Transform part_hideArea;
        Transform part_Dynamic01;
        Transform part_Troop;
        /// <summary>
        /// Fixed factors, one per troop type; being readonly, they cannot be changed after the
        /// object is constructed.
        /// </summary>
        readonly float partTroopRiflemanScaleFactor = 0.66f;
        readonly float partTroopGrenadierScaleFactor = 0.67f;
        readonly float partTroopMissileTrooperScaleFactor = 1.25f;

        int[] troopsFollowToPointSlotIds;
        Transform troopsSpawnPoint;
        /// <summary>
        /// One follow-point transform for each of the eight compass directions, in the same N-to-NW
        /// order as the muzzleRandomize transforms below.
        /// </summary>
        Transform troopsFollowToPoint_N;
        Transform troopsFollowToPoint_NE;
        Transform troopsFollowToPoint_E;
        Transform troopsFollowToPoint_SE;
        Transform troopsFollowToPoint_S;
        Transform troopsFollowToPoint_SW;
        Transform troopsFollowToPoint_W;
        Transform troopsFollowToPoint_NW;

        float muzzleCooldownCounter;

        // muzzleRandomize
        Transform muzzleRandomizeN;
        Transform muzzleRandomizeNE;
        Transform muzzleRandomizeE;
        Transform muzzleRandomizeSE;
        Transform muzzleRandomizeS;
        Transform muzzleRandomizeSW;
        Transform muzzleRandomizeW;
        Transform muzzleRandomizeNW;
        bool isThereMuzzleRandomize = false;
        Transform shootingLightGroundRandomize;

        /// <summary>
        /// The randomize, single-barrel and double-barrel muzzles and the projectile each keep a
        /// parallel set of fields. The set is a cooldown counter and a random cooldown time between
        /// shots, the same pair between repeating-fire bursts, and a shot count starting at 0. The
        /// three muzzles also keep a show-muzzle flag that starts false.
        /// </summary>
        float randomizeCooldownCounterBetweenShots;
        float randomizeRandomCooldownTimeBetweenShots;
        float randomizeCooldownCounterBetweenRepeatingFire = 0f;
        float randomizeRandomCooldownTimeBetweenRepeatingFire;
        int shotsCountRandomize = 0;
        bool randomizeShowMuzzleFlag = false;

        // muzzleSingleBarrel
        Transform muzzleSingleBarrel;
        bool isThereMuzzleSingleBarrel = false;
        Transform[] muzzleSingleBarrelPositions;
        Transform shootingLightGroundSingleBarrel;

        float singleBarrelCooldownCounterBetweenShots;
        float singleBarrelRandomCooldownTimeBetweenShots;
        float singleBarrelCooldownCounterBetweenRepeatingFire = 0f;
        float singleBarrelRandomCooldownTimeBetweenRepeatingFire;
        int shotsCountSingleBarrel = 0;
        bool singleBarrelShowMuzzleFlag = false;

        // muzzleDoubleBarrel
        Transform muzzleDoubleBarrel_01;
        Sprite3dAnimated muzzleDoubleBarrel_01Sprite3dAnimated;
        bool isThereMuzzleDoubleBarrel = false;
        /// <summary>
        /// The double barrel keeps two independent muzzle transforms, sprites and position arrays,
        /// one for each barrel, in place of the single array used by the other muzzles.
        /// </summary>
        Transform[] muzzleDoubleBarrelPositions_01;

        Transform muzzleDoubleBarrel_02;
        Sprite3dAnimated muzzleDoubleBarrel_02Sprite3dAnimated;
        Transform[] muzzleDoubleBarrelPositions_02;

        Transform shootingLightGroundDoubleBarrel;

        float doubleBarrelCooldownCounterBetweenShots;
        float doubleBarrelRandomCooldownTimeBetweenShots;
        float doubleBarrelCooldownBetweenRepeatingFire = 0f;
        float doubleBarrelRandomCooldownTimeBetweenRepeatingFire;
        int shotsCountDoubleBarrel = 0;
        bool doubleBarrelShowMuzzleFlag = false;
        // projectile
        Transform projectileParticle;
        Transform[] projectileRandomizePositions;
        Transform[] projectilePositions;

        float projectileCooldownCounterBetweenShots;
        float projectileRandomCooldownTimeBetweenShots;
        float projectileCooldownCounterBetweenRepeatingFire = 0f;
        float projectileRandomCooldownTimeBetweenRepeatingFire;
        int shotsCountProjectile = 0;

        Transform guiTargetPoint;

        Transform partDynamicParticleSystem01;
        Transform partDynamicParticleSystem02;

        float partDynamicParticleSystem01EmitCount;
        float partDynamicParticleSystem02EmitCount;

        int targetIndex;
        bool foundTarget = false;
        bool firstTimeFoundTarget = true;

        // Building observe time
        float observeCooldown;           // frames units delay to try shoot a new target                                           
        /// <summary>
        /// Counted against observeCooldown; it starts at 0.
        /// </summary>
        float observeCooldownCounter = 0f;

        bool isAttackLogMessageDialogClosed = false;

        bool isBuildingResurrectionActive = false;

        bool shouldInstantiateBuildingResurrectionParticle = false;

        bool isBuildingResurrectionSpeedSet = false;

        float buildingResurrectionSpeed = 0f;

        /// <summary>
        /// Both start at 0, as does buildingResurrectionSpeed; isBuildingResurrectionSpeedSet
        /// starts false next to them.
        /// </summary>
        float buildingResurrectionLowHealthSpeed = 0f;
        float buildingResurrectionHighHealthSpeed = 0f;

        float buildingResurrectionLerpValue;

        float buildingResurrectionOriginalHealth;
        float buildingResurrectionHideBuildingPercentage;

        // amount visualizationCooldown
        float amountVisualizationCooldown;
        float amountVisualizationCooldownCounter = 0f;

        /// <summary>
        /// Each percentage below has its own "is set" flag, starting false, so a computed value of
        /// 0 can be told apart from one not computed yet.
        /// </summary>
        int harvestBuildingMaxCapacity = 0;
        float harvestPercentage;
        bool isHarvestPercentageSet = false;
        bool isEnemyAmountVisualizationSet = false;
        GameResource baseResources = null;

        // Storages
        // - StorageUseAmount == Amount of stored resources
        // - MaxCapacity == StorageUseAmount + Available capacity
        int storageUseAmount = 0;
        int maxCapacity;
        float storagePercentage;
        bool isStoragePercentageSet = false;

        bool isBuildingBoostParticleOn = false;
        GameObject buildingBoostParticle;
        bool canShowBoostParticle;

        bool isHideDoneWhenBattleStart;

        public BattleRandom battleRandom; // shared by reference from buildingController

        public BuildingObject(GameObject buildingGameObject, BuildingBase buildingBase, bool isDefensiveBuilding)
        {
        }

        public void Update()
        {
        }

        private void SetHarvestPercentage()
        {
        }

        private void SetStoragePercentage()
        {
        }

        public void AttackLogMessageDialogClosed()
        {
        }

        void SpawnUnits()
        {
        }       

        // spawns troops following to points
        public void SetTroopToBuilding()
        {
        }

        public void HideWhenBattleStart()
        {
        }

        public void SetBuildingState(BuildingBase.BuildingState buildingState)
        {
        }

        void UpdateSpritePrefixLevelPart()
        {
        }

        public void ChangeBuildingTexture()
        {

        }

        public void HideMuzzleFlames()
        {
        }

        void SetRenderer(Transform target, bool flag)
        {

        }


        public void AddBuildingStartBoostParticle()
        {

        }

        public void AddBuildingBoostParticle()
        {
        }

        public void RemoveBuildingBoostParticle()
        {
        }

        public void ResetTroopsFollowToPoints()
        {
        }

        public void FreeTroopsFollowToPoint(int slotId)
        {
        }

        public void AddShootingTarget(GameObject shootingTargetGameObject, Transform shootingTargetWrapper, UnitBase shootingTargetUnitBase, PeopleController.UnitObject unitObject)
        {
        }

        public void RemoveShootingTarget(GameObject shootingTargetGameObject)
        {
        }

        void ShootTarget(GameObject shootingTarget, Transform shootingTargetWrapper, UnitBase shootingTargetUnitBase)
        {
        }

        void ShootTargetHelper(PeopleController.Direction direction, 
                               GameObject shootingTarget,
                               Transform shootingTargetWrapper,
                               UnitBase shootingTargetUnitBase,
                               string shootString,
                               Sprite3dAnimated.AnimationPrefixPart shootAnimationprefixPart,
                               Transform muzzlePositionSingleBarrel,
                               Transform muzzlePositionDoubleBarrel_01,
                               Transform muzzlePositionDoubleBarrel_02,
                               Transform projectileRandomizePosition,
                               Transform projectilePosition)
        {

        }

        public void TakeEMPHit(float duration)
        {
        }

        /// <summary>
        /// cardType defaults to CardType.NONE and damageReduction to -1, so a caller can pass only
        /// the unit, direction, controller and bonus.
        /// </summary>
        public void TakeHit(UnitBase unitBase, PeopleController.Direction direction, BattleController battleController, float damageBonus, BattleCardBase.CardType cardType = BattleCardBase.CardType.NONE, float damageReduction = -1)
        {

        }

        void DestroyBuilding()
        {

        }

        public void InstantiateCollectParticle(GameResource.ResourceType resourceType, float amount)
        {

        }

        void UpdateAmountVisualization(AmountVisualizationStage amountVizualizationStage)
        {

        }

        public void ResetBuilding(InGameGUIController inGameGUIController)
        {

        }

        public void HandleBuildingInEnd(InGameGUIController inGameGUIController)
        {
        }

        public void RearmMine()
        {
        }

    }

    void Start()
    {

    }

    public void InitBattleRandom(int battleRandomSeed)
    {
        // Replaces the field with a new instance built from the seed; any object still holding the
        // previous reference keeps using that previous instance.
        battleRandom = new BattleRandom(battleRandomSeed);
    }

    void FixedUpdate()
    {
    }

    public void AddBuilding(GameObject building, BuildingBase buildingBase, bool isDefensiveBuilding, bool isFromLevelStart)
    {
    }

    public void AddShootingTarget(GameObject target, Transform wrapper, UnitBase shootingTargetUnitBase, PeopleController.UnitObject unitObject)
    {
    }

    public void SetBuildingState(int buildingId, BuildingBase.BuildingState buildingState)
    {
        // Ids are 1-based: id 1 reads index 0. An id of 0, a negative id or an id above
        // buildingList.Count throws ArgumentOutOfRangeException from the List indexer.
        buildingList[buildingId - 1].SetBuildingState(buildingState);
    }

    public void HideBuildingMuzzleFlames(int buildingId)
    {
        // Same 1-based id-to-index offset as SetBuildingState.
        buildingList[buildingId - 1].HideMuzzleFlames();
    }

    public void TakeHit(GameObject troop, UnitBase unitBase, int buildingId, float damageBonus)
    {
    }

    public void TakeAreaHit(GameObject shooterGameObject, UnitBase unitBase, Vector3 centerPoint, float radius, Base.AreaDamageHitPositionLevel areaDamageHitPositionLevel, bool isHitFromEnemy, float damageBonus)
    {
    }

    public void TakeAreaHitFromBattleCard(Vector3 centerPoint, float radius, BattleCardBase.CardType cardType)
    {
    }

    public void EMPBuildingsInArea(Vector3 centerPoint, float radius, BattleCardBase.CardType cardType)
    {
    }

    public void StartBattle()
    {
    }

    public void EndBattle()
    {
    }

    public void HideShootingArea(GameObject target)
    {

    }

    public void ActivateCollectParticle(int buildingId, float amount)
    {
    }

    public void RemoveBuilding(int buildingId)
    {
    }

    public void AttackLogMessageDialogClosed()
    {
        // Returns at once on a null or empty list; otherwise each building is notified in list
        // order.
        if (buildingList == null || buildingList.Count == 0)
        {
            return;
        }

        // Building references
        foreach (BuildingObject building in buildingList)
        {
            building.AttackLogMessageDialogClosed();
        }
    }

    public void AddBuildingStartBoostParticle(int buildingId)
    {
        // Same 1-based offset; an id out of range throws before any particle call is made.
        buildingList[buildingId - 1].AddBuildingStartBoostParticle();
    }

    public void AddBuildingBoostParticle(int buildingId)
    {
        buildingList[buildingId - 1].AddBuildingBoostParticle();
    }

    public void FreeTroopFollowToPoint(int buildingId, int slotId)
    {
        // slotId is passed through unchanged; only buildingId is shifted by one.
        buildingList[buildingId - 1].FreeTroopsFollowToPoint(slotId);
    }

    public void SetTroopToBuilding(int buildingId)
    {
        buildingList[buildingId - 1].SetTroopToBuilding();
    }

    public void ResetTroopsFollowToPoints()
    {
        // Reaches every building in list order; an empty list does nothing.
        foreach (BuildingObject buildingObject in buildingList)
        {
            buildingObject.ResetTroopsFollowToPoints();
        }
    }

    public void RearmMine(int buildingId)
    {
        // buildingId -1 is the same 1-based offset used by the other forwarders.
        buildingList[buildingId -1].RearmMine();
    }

    /// <summary>
    /// Artillery strike, EMP and nuke take only a hit point, while assault, medic, armour and speed
    /// also take a separate effect point.
    /// </summary>
    public void BattleCardArtilleryStrike(Vector3 hitPoint)
    {
    }

    public void BattleCardAssault(Vector3 hitPoint, Vector3 effectPoint)
    {
    }

    public void BattleCardMedic(Vector3 hitPoint, Vector3 effectPoint)
    {
    }

    public void BattleCardEMP(Vector3 hitPoint)
    {
    }

    public void BattleCardArmour(Vector3 hitPoint, Vector3 effectPoint)
    {
    }

    public void BattleCardSpeed(Vector3 hitPoint, Vector3 effectPoint)
    {
    }

    public void BattleCardNuke(Vector3 hitPoint)
    {
    }
}
