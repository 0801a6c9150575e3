/*
 * Runs an in-game tutorial overlay as a SubMenuBase. It holds separate text labels, info objects
 * and character sprites for own and enemy speakers, plus a hand pointer with tip text and an arrow
 * that also has an in-world copy. It keeps references to the shop, context-menu, training, attack
 * and campaign buttons, and to a name-entry popup and a black veil. Step texts are stored per
 * TutorialStep as TutorialStepInfo records. Delayed hand and arrow display runs through coroutines
 * that take a delay, a label and a target.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TutorialGUI : SubMenuBase
{
    private IsometricCameraJalvovik isometricCameraJalvovik;
    private GameObject mainCamera;
    private GameObject guiCamera;
    
    // Tutorial texts
    public UILabel TutorialText;
    public UILabel TutorialTextEnemy;
    public GameObject tutorialStepInfoObject;
    public GameObject tutorialStepInfoObjectEnemy;
    public UISprite tutorialCharacter;
    public UISprite tutorialCharacterEnemy;
    
    // Hand and Arrow
    public GameObject handObject;
    public UILabel handTipText;
    public GameObject arrowObject;
    private GameObject arrowObjectInWorld;
    
    // Menu buttons
    public GameObject shopButtonObject;
    public GameObject shopCategoriesObject;
    public GameObject goldMineBuyButtonObject;
    public GameObject steelMillBuyButtonObject;
    public GameObject mgTowerBuyButton;
    public GameObject barracksBuyButtonObject;
    public GameObject engineerBuyButtonObject;
    public GameObject vaultBuyButtonObject;
    public GameObject steelYardBuyButtonObject;
    public GameObject contextMenuButton1Object;
    public GameObject contextMenuButton2Object;
    public GameObject contextMenuButton3Object;
    public GameObject contextMenuButton4Object;
    public GameObject contextMenuButton5Object;
    public GameObject trainRiflemanButtonObject;
    public GameObject finishTrainingNowButtonObject;
    public GameObject attackButtonObject;
    
    public GameObject singlePlayerCampaignObject;
    public GameObject singlePlayerCampaignLevel1Object;
    public GameObject slot1Object;
    public GameObject slot2Object;
    
    // The not so important ones
    public GameObject upgradeButtonObject;
    
    // Debug "complete tutorial" button
    public GameObject debugEndButton;
    
    public GameObject nameInputPopup;
    public UIInput nameInput;
    /// <summary>
    /// Entering and confirming a name are tracked by two separate flags, and both start false.
    /// </summary>
    private bool nameEntered = false;
    private bool nameConfirmed = false;

    public GameObject tutorialBlackVeil;
    /// <summary>
    /// Both popup flags are public and start false, so other components can read them.
    /// </summary>
    public bool infoPopupVisible = false;
    public bool additionalinfoPopupVisible = false;
    
    // Other state variables
    private Vector2i ownBaseAttackUnitDeployPosition;
    /// <summary>
    /// Hiding is tracked separately for the own side, the enemy side and the whole tutorial; all
    /// three flags start false.
    /// </summary>
    private bool hidingOwn = false;
    private bool hidingEnemy = false;
    private bool hidingTheWholeTutorial = false;
    
    private Dictionary<TutorialStep, TutorialStepInfo> tutorialTexts;
    /// <summary>
    /// One record per tutorial step: the line of text, whether the enemy side speaks it, and which
    /// character texture index to show.
    /// </summary>
    private class TutorialStepInfo
    {
        public string text;
        public bool isEnemy;       // Enemy speaking
        public int characterIndex;  // Texture index
        
        /// <summary>
        /// Stores the three arguments as given; text is not checked for null.
        /// </summary>
        public TutorialStepInfo(string text, 
                                bool isEnemy, 
                                int characterIndex) 
        {
            this.text = text;
            this.isEnemy = isEnemy;
            this.characterIndex = characterIndex;
        }
    }
    
    /// <summary>
    /// The step currently shown, kept apart from the keys of tutorialTexts.
    /// </summary>
    private TutorialStep guiTutorialStep;
    
    public bool multiSelectionDone = false;
    
    private bool firstPopupShowed = false;
    
    // State to return
    private InGameGUIController.InGameGUIState previousGUIState;


    private bool forceAnimate = false;

    private bool firstStartDone = false;
    private GameObject allianceJoinButton;

    public override void Init()
    {
    }
    
    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Declared between methods but still an ordinary instance field; it starts false.
    /// </summary>
    private bool isHideAnaimationOnGoing = false;

    // Update is called once per frame
    void Update()
    {
    }

    private IEnumerator _WaitForSecondsUnscaled(float seconds)
    {
        yield return null;
    }

    private void FinishTypeWriteOrJumpForwardIngameTip()
    {
    }

    /// <summary>
    /// Takes a show delay, the label to use and the target GameObject, together with the
    /// TutorialStep being shown.
    /// </summary>
    private IEnumerator WaitAndShowHand(float showDelay, UILabel tutorialTextLabel, GameObject target, TutorialStep step)
    {
        yield return null;
    }
    
    /// <summary>
    /// The arrow variant takes an animation name and two text strings besides the delay, label and
    /// target.
    /// </summary>
    private IEnumerator WaitAndShowArrow(string animation, string tutorialText, string text, float showDelay, UILabel tutorialTextLabel, GameObject target)
    {
        yield return null;
    }
    
    private void UpdateTutorialStep()
    {
    }    

    private void CheckIfWeNeedToJumpBack()
    {
    }
    
    private void StartTutorialStep(TutorialStep step)
    {
    }
    
    public void EnableClicking()
    {
    }
    
    public void BackToCategories()
    {
    }
    
    public void OnNameEnter()
    {
    }
    
    public void NameConfirmClicked()
    {
    }
    
    
    public void ShowHand()
    {
    }
    
    public void HideHand()
    {
    }

    IEnumerator TurnHandOFF()
    {
        yield return null;
    }
    
    /// <summary>
    /// delayTime defaults to 0 and hideFirst to false; ShowArrowInWorld takes the same optional
    /// pair.
    /// </summary>
    public void ShowArrow(float delayTime = 0, bool hideFirst = false)
    {
    }

    public void HideArrow()
    {
    }

    public void ShowArrowInWorld(float delayTime = 0, bool hideFirst = false)
    {
    }

    public void HideArrowInWorld()
    {
    }

    private void DelayedShowArrow()
    {
    }

    private void ShowNameInputPopup()
    {
    }

    private void DelayedShowArrowInWorld()
    {
    }

    IEnumerator TurnArrowOFF(GameObject arrow)
    {
        yield return null;
    }

    public void ForceHideAdditionalInfoPopup()
    {
    }

    public void HideAdditionalInfoPopupIfTypewriterIsOn()
    {
    }

    /// <summary>
    /// showBlackVeil defaults to false and customDelay to 1.5f, so a caller can pass only the tip.
    /// </summary>
    public void ShowAdditionalIngameTip(AdditionalInGameTip tip, bool showBlackVeil = false, float customDelay = 1.5f)
    {
    }

    public void ShowJoinButtonForAlliance()
    {
    }

    private void LocalizeNameInputPopup()
    {
    }
}
