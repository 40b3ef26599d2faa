/*
 * Declares the client's preferences as typed, user-scoped settings, each with a default given as
 * text that the settings base converts to the property's type. All callers share one synchronized
 * instance from GetInstance. Values change in memory through the setters and reach user.config
 * only when Save runs, which first rewrites every setting onto itself.
 */
using System.Configuration;

namespace DranoTor.WinClient
{
    /// <summary>
    /// The user's client preferences, kept in user.config. The actions take DoNothing, SetStatusIn, SetStatusOut or
    /// SetStatusUnavailable; the StatusEventsClear* settings Never, Always, WhenSettingStatusIn, WhenSettingStatusOut
    /// or WhenSettingStatusUnAvail; VisualTheme Office2007, Office2003, VisualStudio2005 or Standard.
    /// </summary>
    public sealed class UserSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the type is first used. The Synchronized wrapper lets the indexer be
        /// used from more than one thread.
        /// </summary>
        private static readonly UserSettings _Instance = (UserSettings)Synchronized(new UserSettings());

        /// <summary>
        /// Every caller gets this same object, so a value set in one place is read everywhere, and
        /// one Save writes all of them.
        /// </summary>
        public static UserSettings GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// Mono's settings provider writes an unchanged setting as an empty value, which reads back as "" (strings) instead of
        /// its default; every setting is marked changed first so that user.config keeps real values.
        /// </summary>
        public override void Save()
        {
            // Properties lists each setting declared below by its attributes, so a newly added
            // property is covered here without change. Reading gives the stored value or the
            // default, and writing it back flags the setting as changed.
            foreach (SettingsProperty p in Properties)
                this[p.Name] = this[p.Name];
            // Runs after the loop so that every setting is written, not just the ones whose
            // setters were called.
            base.Save();
        }

        /// <summary>
        /// The default "True" is text. The settings base converts it to bool from the property's
        /// type, and the getter's cast then unboxes it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AllowCapitalizedWords
        {
            get { return (bool)this["AllowCapitalizedWords"]; }
            set { this["AllowCapitalizedWords"] = value; }
        }

        /// <summary>
        /// AllowMixedCase is the only Allow* flag that starts False.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AllowMixedCase
        {
            get { return (bool)this["AllowMixedCase"]; }
            set { this["AllowMixedCase"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AllowWordsWithDigits
        {
            get { return (bool)this["AllowWordsWithDigits"]; }
            set { this["AllowWordsWithDigits"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoStartClient
        {
            get { return (bool)this["AutoStartClient"]; }
            set { this["AutoStartClient"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CheckHyphenatedText
        {
            get { return (bool)this["CheckHyphenatedText"]; }
            set { this["CheckHyphenatedText"] = value; }
        }

        /// <summary>
        /// The setting is stored under the key "CheckedForLecagyUserConfFiles". The property name,
        /// the indexer string and the key in user.config must all agree, so renaming only one of
        /// them breaks the lookup.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CheckedForLecagyUserConfFiles
        {
            get { return (bool)this["CheckedForLecagyUserConfFiles"]; }
            set { this["CheckedForLecagyUserConfFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ClientFirstRun
        {
            get { return (bool)this["ClientFirstRun"]; }
            set { this["ClientFirstRun"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ClientInstallIniSynced
        {
            get { return (bool)this["ClientInstallIniSynced"]; }
            set { this["ClientInstallIniSynced"] = value; }
        }

        /// <summary>
        /// Action settings are free text, not an enum. Nothing here checks the value against the
        /// names in the summary, and every action setting starts as DoNothing.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string ClientShutdownAction
        {
            get { return (string)this["ClientShutdownAction"]; }
            set { this["ClientShutdownAction"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string ClientStartAction
        {
            get { return (string)this["ClientStartAction"]; }
            set { this["ClientStartAction"] = value; }
        }

        /// <summary>
        /// Starts False. The bools that are off by default are this one, AllowMixedCase,
        /// AutoStartClient, CheckedForLecagyUserConfFiles, ClientInstallIniSynced,
        /// MinimizeClientOnStartsup and RememberPassword.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool EnablePeriodicWorkingSetTrimming
        {
            get { return (bool)this["EnablePeriodicWorkingSetTrimming"]; }
            set { this["EnablePeriodicWorkingSetTrimming"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableSpellCheckingWhileYouType
        {
            get { return (bool)this["EnableSpellCheckingWhileYouType"]; }
            set { this["EnableSpellCheckingWhileYouType"] = value; }
        }

        /// <summary>
        /// The four notification switches (status watch and unread note, each audible and popup)
        /// all start True and are independent of one another in this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableStatusWatchAudibleNotifications
        {
            get { return (bool)this["EnableStatusWatchAudibleNotifications"]; }
            set { this["EnableStatusWatchAudibleNotifications"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableStatusWatchPopupNotifications
        {
            get { return (bool)this["EnableStatusWatchPopupNotifications"]; }
            set { this["EnableStatusWatchPopupNotifications"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableUnreadNoteAudibleNotifications
        {
            get { return (bool)this["EnableUnreadNoteAudibleNotifications"]; }
            set { this["EnableUnreadNoteAudibleNotifications"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableUnreadNotePopupNotifications
        {
            get { return (bool)this["EnableUnreadNotePopupNotifications"]; }
            set { this["EnableUnreadNotePopupNotifications"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EnableUserStatusGridTooltips
        {
            get { return (bool)this["EnableUserStatusGridTooltips"]; }
            set { this["EnableUserStatusGridTooltips"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string IdleAction
        {
            get { return (string)this["IdleAction"]; }
            set { this["IdleAction"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string IdleReturnAction
        {
            get { return (string)this["IdleReturnAction"]; }
            set { this["IdleReturnAction"] = value; }
        }

        /// <summary>
        /// Whole minutes, default 15. The int comes from the text "15", and nothing here bounds it,
        /// so zero or a negative value is stored as given.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("15")]
        public int IdleTimeTriggerMins
        {
            // The indexer returns object, and the cast unboxes the int. The type comes from the
            // property, so a value read from user.config is converted to int on load.
            get { return (int)this["IdleTimeTriggerMins"]; }
            set { this["IdleTimeTriggerMins"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IncludeUserDictionaryInSuggestions
        {
            get { return (bool)this["IncludeUserDictionaryInSuggestions"]; }
            set { this["IncludeUserDictionaryInSuggestions"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastSelectedDeptTabKey
        {
            get { return (string)this["LastSelectedDeptTabKey"]; }
            set { this["LastSelectedDeptTabKey"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MinimizeClientOnStartsup
        {
            get { return (bool)this["MinimizeClientOnStartsup"]; }
            set { this["MinimizeClientOnStartsup"] = value; }
        }

        /// <summary>
        /// Stored exactly as the setter receives it. RememberPassword is a separate setting, and
        /// this class does not consult it when Password is set or saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        /// <summary>
        /// Each time setting carries its unit in its name: popups 5 seconds, note refresh 60
        /// seconds, status refresh 30 seconds, cache refresh 30 minutes. None is range-checked
        /// here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("5")]
        public int PopupWindowActiveShowTimeSecs
        {
            get { return (int)this["PopupWindowActiveShowTimeSecs"]; }
            set { this["PopupWindowActiveShowTimeSecs"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("30")]
        public int RefreshSemiStaticCacheMins
        {
            get { return (int)this["RefreshSemiStaticCacheMins"]; }
            set { this["RefreshSemiStaticCacheMins"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("60")]
        public int RefreshUserNotesSecs
        {
            get { return (int)this["RefreshUserNotesSecs"]; }
            set { this["RefreshUserNotesSecs"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("30")]
        public int RefreshUserStatusSecs
        {
            get { return (int)this["RefreshUserStatusSecs"]; }
            set { this["RefreshUserStatusSecs"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RememberPassword
        {
            get { return (bool)this["RememberPassword"]; }
            set { this["RememberPassword"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string ScreenSaverOffAction
        {
            get { return (string)this["ScreenSaverOffAction"]; }
            set { this["ScreenSaverOffAction"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string ScreenSaverOnAction
        {
            get { return (string)this["ScreenSaverOnAction"]; }
            set { this["ScreenSaverOnAction"] = value; }
        }

        /// <summary>
        /// Both StatusEventsClear* settings start at Never. Like the actions, they are stored as
        /// text and not checked.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Never")]
        public string StatusEventsClearStatusComments
        {
            get { return (string)this["StatusEventsClearStatusComments"]; }
            set { this["StatusEventsClearStatusComments"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Never")]
        public string StatusEventsClearStatusDueBack
        {
            get { return (string)this["StatusEventsClearStatusDueBack"]; }
            set { this["StatusEventsClearStatusDueBack"] = value; }
        }

        /// <summary>
        /// Both notification sound paths start empty, and nothing here checks that a path exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string StatusWatchNotificationSoundPath
        {
            get { return (string)this["StatusWatchNotificationSoundPath"]; }
            set { this["StatusWatchNotificationSoundPath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool SuggestSplitWords
        {
            get { return (bool)this["SuggestSplitWords"]; }
            set { this["SuggestSplitWords"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UnreadNoteNotificationSoundPath
        {
            get { return (string)this["UnreadNoteNotificationSoundPath"]; }
            set { this["UnreadNoteNotificationSoundPath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        /// <summary>
        /// The default is Office2007. It is stored as unchecked text, like the action strings.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Office2007")]
        public string VisualTheme
        {
            get { return (string)this["VisualTheme"]; }
            set { this["VisualTheme"] = value; }
        }

        /// <summary>
        /// Starts empty, so a new user.config holds no service address until one is set and saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string WebServiceURL
        {
            get { return (string)this["WebServiceURL"]; }
            set { this["WebServiceURL"] = value; }
        }

        /// <summary>
        /// The workstation lock and unlock actions complete the action set. Like the screen saver
        /// pair, they start at DoNothing.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string WorkstationLockAction
        {
            get { return (string)this["WorkstationLockAction"]; }
            set { this["WorkstationLockAction"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("DoNothing")]
        public string WorkstationUnlockAction
        {
            get { return (string)this["WorkstationUnlockAction"]; }
            set { this["WorkstationUnlockAction"] = value; }
        }
    }
}
