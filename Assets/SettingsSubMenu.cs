/*
 * A SubMenuBase sub-menu with a settings section and a news section, swapped by two tab buttons.
 * The settings section has three views chosen by the SettingsView enum, plus mute buttons for
 * music and sounds, a language list built from a clonable item, and a return-to-default button.
 * Flags record whether the language list and the news items have already been filled.
 */
using Matchmaker.Network;
using UnityEngine;

public class SettingsSubMenu : SubMenuBase
{
    //Parents
    public GameObject settingsSectionParent;
    public GameObject newsSectionParent;

    //Tab buttons
    public GameObject tabButton1;
    public GameObject tabButton2;

    //Three views
    public GameObject defaultView;
    public GameObject languagesView;
    public GameObject supportView;

    //Mute buttons (inactive by default, users can activate the game mute or the music mute to each one's liking)
    public GameObject musicMuteButton;
    public GameObject soundsMuteButton;
    
    public GameObject returnToDefaultViewButton;

    //The language clonable item
    public GameObject clonableLanguageItem;

	//To be added for beta version
	public UILabel userIDLabel;
	
	/// <summary>
	/// The explicit values 0 to 2 let an int cast straight to a view; for example, (SettingsView)2
	/// is Support.
	/// </summary>
	public enum SettingsView
	{
		Default = 0,
		Languages = 1,
		Support = 2
	}
	
	/// <summary>
	/// As an uninitialized field it starts at Default, the enum's 0 value.
	/// </summary>
	private SettingsView currentView;

    private bool showGibberish;

    /// <summary>
    /// Starts at 0 until a click time is stored.
    /// </summary>
    private float settingsSubMenuLastClickTime;
    /// <summary>
    /// Starts false, as does isNewsSectionFilled below.
    /// </summary>
    private bool isLanguageListPopulated;

    public enum SettingsMenuState
    {
        None,
        Settings,
        News
    }

    /// <summary>
    /// Starts at None, the first and therefore zero-valued member of SettingsMenuState.
    /// </summary>
    private SettingsMenuState currentState;

    private bool isNewsSectionFilled;

    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Start()
    {
    }

    #region Main

    protected override void PopulateSubMenu()
    {
    }

    public void ChangeSettingsToView(SettingsView newView)
    {
    }

    private void HideAllViews()
    {
    }

    private void PopulateLanguageList()
    {
    }

    private void ClearLanguageListIfNeeded()
    {
    }

    public void SettingsTabButtonClicked(GameObject caller)
    {
    }

    public void CloseFBInfoButtonClicked()
    {
    }

    public void CloseSettingsButtonClicked()
    {
    }

    private void ActualCloseAction()
    {
    }

    public void SoundMuteButtonClicked()
    {
    }

    public void MusicMuteButtonClicked()
    {
    }

    #endregion

    #region RelatedToTheDefaultView

    public void SelectLanguageButtonClicked()
    {
    }

    public void HelpSupportButtonClicked()
    {
    }

    public void PrivacyButtonClicked()
    {
    }

    public void TosButtonClicked()
    {
    }

    public void EulaButtonClicked()
    {
    }

    public void FaqButtonClicked()
    {
    }

    public void ForumsButtonClicked()
    {
    }

    public void ReportPlayerButtonClicked()
    {
    }

    public void ContactUsButtonClicked()
    {
    }

    #endregion

    #region RelatedToSelectLanguageButton

    public void LanguageButtonClicked(GameObject caller)
    {
    }

    /// <summary>
    /// Takes the LocalizationLanguages value directly, while LanguageButtonClicked receives the
    /// clicked GameObject.
    /// </summary>
    public void ChangeLanguage(LocalizationLanguages ll)
    {
    }

    #endregion

    #region RelatedToHelpSupportButton

    public void CreditsButtonClicked()
    {
    }

    #endregion

    #region BackToDefaultView

    public void ReturnToDefaultViewButtonClicked()
    {
    }

    private void HideReturnToDefaultViewButton()
    {
    }

    private void ShowReturnToDefaultViewButton()
    {
    }

    #endregion

    #region MuteUpdateFunctions

    private void UpdateMusicMuteStatus()
    {
    }

    private void UpdateSoundMuteStatus()
    {
    }

    #endregion

    /// <summary>
    /// Overrides the localization hook declared in SubMenuBase. ReplaySubMenu instead declares its
    /// own private LocalizeNeededElements and doesn't override this hook.
    /// </summary>
    protected override void LocalizeNeededSubMenuElements()
    {
    }

    #region RelatedToNewsfeed

    private void SwapToState(SettingsMenuState newState)
    {
    }

    private void SetTabSelection(SettingsMenuState oldState, SettingsMenuState newState)
    {
    }

    private void FillOutNewsItems()
    {
    }

    #endregion
}
