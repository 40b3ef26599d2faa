#region using statements

using System;
using System.Diagnostics;
using System.Windows.Forms;
using IdleEventLib;
using DranoTor.WinClient.Properties;
using DranoTor.WinClient.Utility;

#endregion using statements

namespace DranoTor.WinClient.Forms
{
    public partial class UserSettingsForm : Form
    {
        private readonly string _InitialTabKey;

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserSettingsForm( string InitialTabKey  )
        {
            // The tab is only chosen in Load, after InitializeComponent has filled the tab
            // collection and the data source is bound.
            _InitialTabKey = InitialTabKey;
            //do not set the tab page here...

            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Handles loading last saved window size.
        /// </summary>
        private void UserSettingsForm_Load(object sender, EventArgs e)
        {
            // The saved window size is applied before the theme and the bindings are set up.
            FormPositionHelper.SetSize(this);

            InitTheme();

            // Edits write straight into this shared settings instance, so Cancel has to reload the
            // stored values to undo them.
            userSettingsBindingSource.DataSource = UserSettings.GetInstance();
            if ( !String.IsNullOrEmpty( _InitialTabKey ) )
            {
                // The key must match one of the tab keys set in the designer, such as
                // "GeneralTab", "RefreshTab" or "SpellChecking".
                this.ultraTabControlSettings.SelectedTab = this.ultraTabControlSettings.Tabs[ _InitialTabKey ];
            }

            //disallow remembering password
            if (!Globals.UserIdentity.User.AllowRememberPassword)
            {
                // Unchecking fires CheckedChanged, which disables the username and password fields
                // along with the checkbox.
                ultraCheckEditorRememberPwd.Checked = false;
                ultraCheckEditorRememberPwd.Enabled = false;
            }
            //disallow changing password
            if (!Globals.UserIdentity.User.AllowChangePassword)
            {
                ultraButtonChangePwd.Enabled = false;
            }
            // This runs after binding so the enabled states follow the loaded settings, not the
            // designer defaults.
            EnableDisableFields();
            // This only ever disables the idle controls; the bound idle values stay as stored.
            EnableDisableIdleSettings();
        }

        /// <summary>
        /// Enables or disables idle settings
        /// </summary>
        private void EnableDisableIdleSettings()
        {
            if (!IdleMonitor.IsSupportedOS())
            {
                ultraLabelIdleFor.Enabled = false;
                numericUpDownIdleMins.Enabled = false;
                ultraLabelMins.Enabled = false;
                ultraComboEditorIdleAction.Enabled = false;
                ultraLabelNoLongerIdle.Enabled = false;
                ultraComboEditorIdleReturnAction.Enabled = false;
            }
        }

        /// <summary>
        /// Sets control styles based on selected theme
        /// </summary>
        private void InitTheme()
        {
            // These theme styles replace the Office2007 styles set in the designer.
            ultraTabControlSettings.ViewStyle = ThemeHelper.GetTabStyle();
            ultraComboEditorVisualTheme.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorClientStartAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorClientShutdownAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorWorkstationLockAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorWorkstationUnlockAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorIdleAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorIdleReturnAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorScreenSaverOnAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
            ultraComboEditorScreenSaverOffAction.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
        }

        /// <summary>
        /// Validates the Web Service URL
        /// </summary>
        private void ValidateWebServiceURL()
        {
            try
            {
                // The Uri is built only to test the text; relative or malformed input throws and
                // is reported below.
                new Uri(textBoxWebService.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowError(ex.Message);
                textBoxWebService.Focus();
                textBoxWebService.Select();
            }
        }

        /// <summary>
        /// Saves the current application user settings to the persisted store.
        /// </summary>
        private void ultraButtonSave_Click(object sender, EventArgs e)
        {
            // The startup link is updated before saving; a failure there is traced and the save
            // still goes ahead.
            SyncAutoStart();
            // Two stores are saved, and Cancel reloads the same two.
            UserSettings.GetInstance().Save();
            Settings.Default.Save();
        }

        /// <summary>
        /// Cancel clicked, reload original settings.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            UserSettings.GetInstance().Reload();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Enables or disables fields based on the checkbox status
        /// </summary>
        private void ultraCheckEditorRememberPwd_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableFields();
        }

        /// <summary>
        /// Enables or disables text boxes for editing.
        /// </summary>
        private void EnableDisableFields()
        {
            textBoxUserName.Enabled = ultraCheckEditorRememberPwd.Checked;
            textBoxPassword.Enabled = ultraCheckEditorRememberPwd.Checked;
            labelUserName.Enabled = ultraCheckEditorRememberPwd.Checked;
            labelPassword.Enabled = ultraCheckEditorRememberPwd.Checked;
            textBoxStatusWatchNotifySoundPath.Enabled = ultraCheckEditorStatusWatchPlaySound.Checked;
            ultraButtonStatusWatchSoundBrowse.Enabled = ultraCheckEditorStatusWatchPlaySound.Checked;
            textBoxUnreadNotesNotifySoundPath.Enabled = ultraCheckEditorUnreadNotesPlaySound.Checked;
            ultraButtonUnreadNotesSoundBrowse.Enabled = ultraCheckEditorUnreadNotesPlaySound.Checked;
        }

        /// <summary>
        /// Launches the ChangePasswordForm
        /// </summary>
        private void ultraButtonChangePwd_Click(object sender, EventArgs e)
        {
            var changePasswordForm = new ChangePasswordForm(Globals.UserIdentity.User);
            // Reading Handle makes the dialog create its native window before ShowDialog is
            // called.
            IntPtr h = changePasswordForm.Handle;

            System.Windows.Forms.DialogResult result = changePasswordForm.ShowDialog();
            //no need to do anything after change password is change in persisted store - web service call is made during
            //password change.

            //also need to update stored password used if remember password checkbox is checked
            if (result == DialogResult.OK &&
                Globals.UserIdentity.User.AllowRememberPassword && ultraCheckEditorRememberPwd.Checked)
            {
                // This is written only after an OK result, while remembering is both allowed and
                // checked. It is persisted on Save, and Cancel's reload discards it.
                UserSettings.GetInstance().Password = changePasswordForm.NewPassword;
            }
        }

        /// <summary>
        /// Launches the sound selection dialog
        /// </summary>
        private void ultraButtonSoundBrowse_Click(object sender, EventArgs e)
        {
            var result = openFileDialogWavFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                // One file dialog is shared by both Browse buttons, and the chosen path goes to
                // the settings instance rather than the text box.
                UserSettings.GetInstance().StatusWatchNotificationSoundPath = openFileDialogWavFile.FileName;
            }
        }

        /// <summary>
        /// Handles audible notification for status watch events
        /// </summary>
        private void ultraCheckEditorStatusWatchPlaySound_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableFields();
        }

        /// <summary>
        /// Launches the sound selection dialog
        /// </summary>
        private void ultraButtonUnreadNotesSoundBrowse_Click(object sender, EventArgs e)
        {
            var result = openFileDialogWavFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                UserSettings.GetInstance().UnreadNoteNotificationSoundPath = openFileDialogWavFile.FileName;
            }
        }

        /// <summary>
        /// Handles audible notification for unread notes
        /// </summary>
        private void ultraCheckEditorUnreadNotesPlaySound_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableFields();
        }

        /// <summary>
        /// Syncs auto-start settings based on UserSettings.AutoStartClient property
        /// </summary>
        private static void SyncAutoStart()
        {
            try
            {
                if (UserSettings.GetInstance().AutoStartClient)
                {
                    ShellHelper.CreateStartupMenuLink();
                    //create link
                }
                else if (!UserSettings.GetInstance().AutoStartClient)
                {
                    //remove link
                    ShellHelper.RemoveStartupLink();
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the startup link can disagree with
                // AutoStartClient.
                Trace.TraceError("Error attempting to sync auto-start shell link: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Validate Web Service URL on lose focus
        /// </summary>
        private void textBoxWebService_Leave(object sender, EventArgs e)
        {
            // Blank or whitespace-only text skips validation, so an empty address is accepted.
            if (textBoxWebService.Text.Trim().Length > 0)
            {
                ValidateWebServiceURL();
            }
        }

        /// <summary>
        /// Handles saving window size when form is closed
        /// </summary>
        private void UserSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved on every close, including Cancel and the window's close button.
            FormPositionHelper.SaveSize(this);
        }

        #endregion Event Handlers

        /// <summary>
        /// Launches context sensitive help
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            HelpHelper.ShowTopic(this, "Preferences_Overview");
        }
    }
}
