namespace DranoTor.WinClient.Forms
{
    partial class UserSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxAppearance = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorVisualTheme = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.ultraGroupBoxStartup = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorMinimizeOnStart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAutoStart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxAuth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonChangePwd = new Infragistics.Win.Misc.UltraButton();
            this.labelNoteRememberPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.ultraCheckEditorRememberPwd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.textBoxWebService = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownRefreshSemiStaticCache = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNotesRefresh = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownUserStatusRefresh = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxStatusEventOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownIdleMins = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorClientShutdownAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorClientStartAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraComboEditorIdleReturnAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelNoLongerIdle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorScreenSaverOffAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorScreenSaverOnAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorIdleAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelIdleFor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorWorkstationUnlockAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorWorkstationLockAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelWhenWorkstationLocked = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMins = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownPopupShowSecs = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ultraGroupBoxUnreadNotes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonUnreadNotesSoundBrowse = new Infragistics.Win.Misc.UltraButton();
            this.textBoxUnreadNotesNotifySoundPath = new System.Windows.Forms.TextBox();
            this.ultraCheckEditorUnreadNotesPlaySound = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorUnreadNotePopups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraGroupBoxStatusWatches = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonStatusWatchSoundBrowse = new Infragistics.Win.Misc.UltraButton();
            this.textBoxStatusWatchNotifySoundPath = new System.Windows.Forms.TextBox();
            this.ultraCheckEditorStatusWatchPlaySound = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorStatusWatchPopups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxSpellingOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAllowCapitalizedWords = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSuggestSplitWords = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAllowMixedCase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorCheckHyphenatedText = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAllowWordsWithDigits = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonSave = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialogWavFile = new System.Windows.Forms.OpenFileDialog();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControlSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraComboEditorClearStatusComments = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditorClearStatusDueBack = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.userSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAppearance)).BeginInit();
            this.ultraGroupBoxAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorVisualTheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStartup)).BeginInit();
            this.ultraGroupBoxStartup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuth)).BeginInit();
            this.ultraGroupBoxAuth.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefreshSemiStaticCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNotesRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserStatusRefresh)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusEventOptions)).BeginInit();
            this.ultraGroupBoxStatusEventOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIdleMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClientShutdownAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClientStartAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorIdleReturnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScreenSaverOffAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScreenSaverOnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorIdleAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorWorkstationUnlockAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorWorkstationLockAction)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPopupShowSecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUnreadNotes)).BeginInit();
            this.ultraGroupBoxUnreadNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusWatches)).BeginInit();
            this.ultraGroupBoxStatusWatches.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSpellingOptions)).BeginInit();
            this.ultraGroupBoxSpellingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlSettings)).BeginInit();
            this.ultraTabControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClearStatusComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClearStatusDueBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxAppearance);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxStartup);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxAuth);
            this.ultraTabPageControl1.Controls.Add(this.textBoxWebService);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(551, 340);
            // 
            // ultraGroupBoxAppearance
            // 
            this.ultraGroupBoxAppearance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxAppearance.Appearance = appearance4;
            this.ultraGroupBoxAppearance.Controls.Add(this.ultraComboEditorVisualTheme);
            this.ultraGroupBoxAppearance.Controls.Add(this.label8);
            this.ultraGroupBoxAppearance.Location = new System.Drawing.Point(4, 276);
            this.ultraGroupBoxAppearance.Name = "ultraGroupBoxAppearance";
            this.ultraGroupBoxAppearance.Size = new System.Drawing.Size(539, 61);
            this.ultraGroupBoxAppearance.TabIndex = 14;
            this.ultraGroupBoxAppearance.Text = "Appearance";
            // 
            // ultraComboEditorVisualTheme
            // 
            this.ultraComboEditorVisualTheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorVisualTheme.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "VisualTheme", true));
            this.ultraComboEditorVisualTheme.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorVisualTheme.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem13.DataValue = "Office2007";
            valueListItem13.DisplayText = "Office 2007";
            valueListItem14.DataValue = "Office2003";
            valueListItem14.DisplayText = "Office 2003";
            valueListItem15.DataValue = "VisualStudio2005";
            valueListItem15.DisplayText = "Silver and Gray";
            valueListItem16.DataValue = "Standard";
            valueListItem16.DisplayText = "Standard (simple)";
            this.ultraComboEditorVisualTheme.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.ultraComboEditorVisualTheme.Location = new System.Drawing.Point(84, 19);
            this.ultraComboEditorVisualTheme.Name = "ultraComboEditorVisualTheme";
            this.ultraComboEditorVisualTheme.Size = new System.Drawing.Size(285, 21);
            this.ultraComboEditorVisualTheme.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Visual &theme:";
            // 
            // ultraGroupBoxStartup
            // 
            this.ultraGroupBoxStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxStartup.Appearance = appearance9;
            this.ultraGroupBoxStartup.Controls.Add(this.ultraCheckEditorMinimizeOnStart);
            this.ultraGroupBoxStartup.Controls.Add(this.ultraCheckEditorAutoStart);
            this.ultraGroupBoxStartup.Location = new System.Drawing.Point(4, 192);
            this.ultraGroupBoxStartup.Name = "ultraGroupBoxStartup";
            this.ultraGroupBoxStartup.Size = new System.Drawing.Size(539, 78);
            this.ultraGroupBoxStartup.TabIndex = 13;
            this.ultraGroupBoxStartup.Text = "Startup";
            // 
            // ultraCheckEditorMinimizeOnStart
            // 
            this.ultraCheckEditorMinimizeOnStart.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorMinimizeOnStart.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorMinimizeOnStart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "MinimizeClientOnStartsup", true));
            this.ultraCheckEditorMinimizeOnStart.Location = new System.Drawing.Point(7, 45);
            this.ultraCheckEditorMinimizeOnStart.Name = "ultraCheckEditorMinimizeOnStart";
            this.ultraCheckEditorMinimizeOnStart.Size = new System.Drawing.Size(256, 20);
            this.ultraCheckEditorMinimizeOnStart.TabIndex = 2;
            this.ultraCheckEditorMinimizeOnStart.Text = "&Minimize DranoTor Client after logging in";
            this.ultraCheckEditorMinimizeOnStart.UseMnemonics = true;
            // 
            // ultraCheckEditorAutoStart
            // 
            this.ultraCheckEditorAutoStart.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAutoStart.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAutoStart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "AutoStartClient", true));
            this.ultraCheckEditorAutoStart.Location = new System.Drawing.Point(7, 19);
            this.ultraCheckEditorAutoStart.Name = "ultraCheckEditorAutoStart";
            this.ultraCheckEditorAutoStart.Size = new System.Drawing.Size(449, 20);
            this.ultraCheckEditorAutoStart.TabIndex = 3;
            this.ultraCheckEditorAutoStart.Text = "&Automatically start DranoTor Client when I log into Windows";
            this.ultraCheckEditorAutoStart.UseMnemonics = true;
            // 
            // ultraGroupBoxAuth
            // 
            this.ultraGroupBoxAuth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxAuth.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraGroupBoxAuth.Controls.Add(this.ultraButtonChangePwd);
            this.ultraGroupBoxAuth.Controls.Add(this.labelNoteRememberPassword);
            this.ultraGroupBoxAuth.Controls.Add(this.textBoxPassword);
            this.ultraGroupBoxAuth.Controls.Add(this.labelPassword);
            this.ultraGroupBoxAuth.Controls.Add(this.textBoxUserName);
            this.ultraGroupBoxAuth.Controls.Add(this.labelUserName);
            this.ultraGroupBoxAuth.Controls.Add(this.ultraCheckEditorRememberPwd);
            this.ultraGroupBoxAuth.Location = new System.Drawing.Point(4, 56);
            this.ultraGroupBoxAuth.Name = "ultraGroupBoxAuth";
            this.ultraGroupBoxAuth.Size = new System.Drawing.Size(539, 130);
            this.ultraGroupBoxAuth.TabIndex = 6;
            this.ultraGroupBoxAuth.Text = "Authentication";
            // 
            // ultraButtonChangePwd
            // 
            this.ultraButtonChangePwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonChangePwd.Location = new System.Drawing.Point(413, 73);
            this.ultraButtonChangePwd.Name = "ultraButtonChangePwd";
            this.ultraButtonChangePwd.Size = new System.Drawing.Size(120, 23);
            this.ultraButtonChangePwd.TabIndex = 4;
            this.ultraButtonChangePwd.Text = "Change Pass&word...";
            this.ultraButtonChangePwd.Click += new System.EventHandler(this.ultraButtonChangePwd_Click);
            // 
            // labelNoteRememberPassword
            // 
            this.labelNoteRememberPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelNoteRememberPassword.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelNoteRememberPassword.Location = new System.Drawing.Point(6, 105);
            this.labelNoteRememberPassword.Name = "labelNoteRememberPassword";
            this.labelNoteRememberPassword.Size = new System.Drawing.Size(382, 17);
            this.labelNoteRememberPassword.TabIndex = 12;
            this.labelNoteRememberPassword.Text = "* Note: these options may be disabled based upon user account configuration.";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userSettingsBindingSource, "Password", true));
            this.textBoxPassword.Location = new System.Drawing.Point(87, 75);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(315, 20);
            this.textBoxPassword.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(23, 78);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "&Password:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userSettingsBindingSource, "UserName", true));
            this.textBoxUserName.Location = new System.Drawing.Point(87, 48);
            this.textBoxUserName.MaxLength = 50;
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(315, 20);
            this.textBoxUserName.TabIndex = 1;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(23, 51);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(58, 13);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "&Username:";
            // 
            // ultraCheckEditorRememberPwd
            // 
            this.ultraCheckEditorRememberPwd.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "RememberPassword", true));
            this.ultraCheckEditorRememberPwd.Location = new System.Drawing.Point(7, 20);
            this.ultraCheckEditorRememberPwd.Name = "ultraCheckEditorRememberPwd";
            this.ultraCheckEditorRememberPwd.Size = new System.Drawing.Size(368, 20);
            this.ultraCheckEditorRememberPwd.TabIndex = 2;
            this.ultraCheckEditorRememberPwd.Text = "&Remember password on this computer:*";
            this.ultraCheckEditorRememberPwd.UseMnemonics = true;
            this.ultraCheckEditorRememberPwd.CheckedChanged += new System.EventHandler(this.ultraCheckEditorRememberPwd_CheckedChanged);
            // 
            // textBoxWebService
            // 
            this.textBoxWebService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userSettingsBindingSource, "WebServiceURL", true));
            this.textBoxWebService.Location = new System.Drawing.Point(7, 30);
            this.textBoxWebService.MaxLength = 255;
            this.textBoxWebService.Name = "textBoxWebService";
            this.textBoxWebService.Size = new System.Drawing.Size(536, 20);
            this.textBoxWebService.TabIndex = 1;
            this.textBoxWebService.Leave += new System.EventHandler(this.textBoxWebService_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Location of DranoTor &web service:";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.label12);
            this.ultraTabPageControl5.Controls.Add(this.label10);
            this.ultraTabPageControl5.Controls.Add(this.numericUpDownRefreshSemiStaticCache);
            this.ultraTabPageControl5.Controls.Add(this.numericUpDownNotesRefresh);
            this.ultraTabPageControl5.Controls.Add(this.numericUpDownUserStatusRefresh);
            this.ultraTabPageControl5.Controls.Add(this.label4);
            this.ultraTabPageControl5.Controls.Add(this.label3);
            this.ultraTabPageControl5.Controls.Add(this.labelSeconds);
            this.ultraTabPageControl5.Controls.Add(this.label1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(551, 340);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(8, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Refresh semi-static &data cache:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(229, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "minutes";
            // 
            // numericUpDownRefreshSemiStaticCache
            // 
            this.numericUpDownRefreshSemiStaticCache.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "RefreshSemiStaticCacheMins", true));
            this.numericUpDownRefreshSemiStaticCache.Location = new System.Drawing.Point(169, 67);
            this.numericUpDownRefreshSemiStaticCache.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownRefreshSemiStaticCache.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRefreshSemiStaticCache.Name = "numericUpDownRefreshSemiStaticCache";
            this.numericUpDownRefreshSemiStaticCache.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownRefreshSemiStaticCache.TabIndex = 5;
            this.numericUpDownRefreshSemiStaticCache.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // numericUpDownNotesRefresh
            // 
            this.numericUpDownNotesRefresh.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "RefreshUserNotesSecs", true));
            this.numericUpDownNotesRefresh.Location = new System.Drawing.Point(169, 41);
            this.numericUpDownNotesRefresh.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownNotesRefresh.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownNotesRefresh.Name = "numericUpDownNotesRefresh";
            this.numericUpDownNotesRefresh.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownNotesRefresh.TabIndex = 3;
            this.numericUpDownNotesRefresh.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // numericUpDownUserStatusRefresh
            // 
            this.numericUpDownUserStatusRefresh.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "RefreshUserStatusSecs", true));
            this.numericUpDownUserStatusRefresh.Location = new System.Drawing.Point(169, 13);
            this.numericUpDownUserStatusRefresh.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownUserStatusRefresh.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownUserStatusRefresh.Name = "numericUpDownUserStatusRefresh";
            this.numericUpDownUserStatusRefresh.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownUserStatusRefresh.TabIndex = 1;
            this.numericUpDownUserStatusRefresh.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(229, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "seconds";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Refresh unread &notes list every:";
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.BackColor = System.Drawing.Color.Transparent;
            this.labelSeconds.Location = new System.Drawing.Point(229, 17);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(47, 13);
            this.labelSeconds.TabIndex = 5;
            this.labelSeconds.Text = "seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Refresh &user status grid every:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBoxStatusEventOptions);
            this.ultraTabPageControl2.Controls.Add(this.numericUpDownIdleMins);
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorClientShutdownAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorClientStartAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorIdleReturnAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabelNoLongerIdle);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorScreenSaverOffAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorScreenSaverOnAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorIdleAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabelIdleFor);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorWorkstationUnlockAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl2.Controls.Add(this.ultraComboEditorWorkstationLockAction);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabelWhenWorkstationLocked);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabelMins);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(551, 340);
            // 
            // ultraGroupBoxStatusEventOptions
            // 
            this.ultraGroupBoxStatusEventOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxStatusEventOptions.Appearance = appearance12;
            this.ultraGroupBoxStatusEventOptions.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxStatusEventOptions.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxStatusEventOptions.Controls.Add(this.ultraComboEditorClearStatusDueBack);
            this.ultraGroupBoxStatusEventOptions.Controls.Add(this.ultraComboEditorClearStatusComments);
            this.ultraGroupBoxStatusEventOptions.Controls.Add(this.label13);
            this.ultraGroupBoxStatusEventOptions.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBoxStatusEventOptions.Location = new System.Drawing.Point(6, 256);
            this.ultraGroupBoxStatusEventOptions.Name = "ultraGroupBoxStatusEventOptions";
            this.ultraGroupBoxStatusEventOptions.Size = new System.Drawing.Size(540, 81);
            this.ultraGroupBoxStatusEventOptions.TabIndex = 32;
            this.ultraGroupBoxStatusEventOptions.Text = "When triggered, status events should:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 13);
            this.label13.TabIndex = 34;
            // 
            // numericUpDownIdleMins
            // 
            this.numericUpDownIdleMins.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "IdleTimeTriggerMins", true));
            this.numericUpDownIdleMins.Location = new System.Drawing.Point(96, 134);
            this.numericUpDownIdleMins.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownIdleMins.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIdleMins.Name = "numericUpDownIdleMins";
            this.numericUpDownIdleMins.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownIdleMins.TabIndex = 9;
            this.numericUpDownIdleMins.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Location = new System.Drawing.Point(6, 66);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(540, 1);
            this.panel3.TabIndex = 30;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel7.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(194, 14);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "When DranoTor Client shuts &down:";
            // 
            // ultraComboEditorClientShutdownAction
            // 
            this.ultraComboEditorClientShutdownAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorClientShutdownAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "ClientShutdownAction", true));
            this.ultraComboEditorClientShutdownAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorClientShutdownAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem17.DataValue = "DoNothing";
            valueListItem17.DisplayText = "Do Nothing";
            valueListItem18.DataValue = "SetStatusOut";
            valueListItem18.DisplayText = "Set my status to \"Out\"";
            valueListItem19.DataValue = "SetStatusUnavailable";
            valueListItem19.DisplayText = "Set my status to \"Unavailable\"";
            this.ultraComboEditorClientShutdownAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem19});
            this.ultraComboEditorClientShutdownAction.Location = new System.Drawing.Point(206, 39);
            this.ultraComboEditorClientShutdownAction.Name = "ultraComboEditorClientShutdownAction";
            this.ultraComboEditorClientShutdownAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorClientShutdownAction.TabIndex = 3;
            // 
            // ultraComboEditorClientStartAction
            // 
            this.ultraComboEditorClientStartAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorClientStartAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "ClientStartAction", true));
            this.ultraComboEditorClientStartAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorClientStartAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem20.DataValue = "DoNothing";
            valueListItem20.DisplayText = "Do Nothing";
            valueListItem21.DataValue = "SetStatusIn";
            valueListItem21.DisplayText = "Set my status to \"In\"";
            this.ultraComboEditorClientStartAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem20,
            valueListItem21});
            this.ultraComboEditorClientStartAction.Location = new System.Drawing.Point(206, 12);
            this.ultraComboEditorClientStartAction.Name = "ultraComboEditorClientStartAction";
            this.ultraComboEditorClientStartAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorClientStartAction.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel6.Location = new System.Drawing.Point(6, 15);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(180, 14);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "When DranoTor Client starts &up:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Location = new System.Drawing.Point(6, 188);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(540, 1);
            this.panel2.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Location = new System.Drawing.Point(6, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 1);
            this.panel1.TabIndex = 8;
            // 
            // ultraComboEditorIdleReturnAction
            // 
            this.ultraComboEditorIdleReturnAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorIdleReturnAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "IdleReturnAction", true));
            this.ultraComboEditorIdleReturnAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorIdleReturnAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem22.DataValue = "DoNothing";
            valueListItem22.DisplayText = "Do Nothing";
            valueListItem23.DataValue = "SetStatusIn";
            valueListItem23.DisplayText = "Set my status to \"In\"";
            this.ultraComboEditorIdleReturnAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem22,
            valueListItem23});
            this.ultraComboEditorIdleReturnAction.Location = new System.Drawing.Point(206, 161);
            this.ultraComboEditorIdleReturnAction.Name = "ultraComboEditorIdleReturnAction";
            this.ultraComboEditorIdleReturnAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorIdleReturnAction.TabIndex = 12;
            // 
            // ultraLabelNoLongerIdle
            // 
            this.ultraLabelNoLongerIdle.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelNoLongerIdle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabelNoLongerIdle.Location = new System.Drawing.Point(6, 164);
            this.ultraLabelNoLongerIdle.Name = "ultraLabelNoLongerIdle";
            this.ultraLabelNoLongerIdle.Size = new System.Drawing.Size(126, 14);
            this.ultraLabelNoLongerIdle.TabIndex = 11;
            this.ultraLabelNoLongerIdle.Text = "When I\'m &no longer idle:";
            // 
            // ultraComboEditorScreenSaverOffAction
            // 
            this.ultraComboEditorScreenSaverOffAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorScreenSaverOffAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "ScreenSaverOffAction", true));
            this.ultraComboEditorScreenSaverOffAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorScreenSaverOffAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem24.DataValue = "DoNothing";
            valueListItem24.DisplayText = "Do Nothing";
            valueListItem25.DataValue = "SetStatusIn";
            valueListItem25.DisplayText = "Set my status to \"In\"";
            this.ultraComboEditorScreenSaverOffAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25});
            this.ultraComboEditorScreenSaverOffAction.Location = new System.Drawing.Point(206, 222);
            this.ultraComboEditorScreenSaverOffAction.Name = "ultraComboEditorScreenSaverOffAction";
            this.ultraComboEditorScreenSaverOffAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorScreenSaverOffAction.TabIndex = 16;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel4.Location = new System.Drawing.Point(6, 225);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(167, 14);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "When my screen saver turns o&ff:";
            // 
            // ultraComboEditorScreenSaverOnAction
            // 
            this.ultraComboEditorScreenSaverOnAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorScreenSaverOnAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "ScreenSaverOnAction", true));
            this.ultraComboEditorScreenSaverOnAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorScreenSaverOnAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem26.DataValue = "DoNothing";
            valueListItem26.DisplayText = "Do Nothing";
            valueListItem27.DataValue = "SetStatusOut";
            valueListItem27.DisplayText = "Set my status to \"Out\"";
            valueListItem28.DataValue = "SetStatusUnavailable";
            valueListItem28.DisplayText = "Set my status to \"Unavailable\"";
            this.ultraComboEditorScreenSaverOnAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem26,
            valueListItem27,
            valueListItem28});
            this.ultraComboEditorScreenSaverOnAction.Location = new System.Drawing.Point(206, 195);
            this.ultraComboEditorScreenSaverOnAction.Name = "ultraComboEditorScreenSaverOnAction";
            this.ultraComboEditorScreenSaverOnAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorScreenSaverOnAction.TabIndex = 14;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel3.Location = new System.Drawing.Point(6, 198);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(167, 14);
            this.ultraLabel3.TabIndex = 13;
            this.ultraLabel3.Text = "When my screen saver turns &on:";
            // 
            // ultraComboEditorIdleAction
            // 
            this.ultraComboEditorIdleAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorIdleAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "IdleAction", true));
            this.ultraComboEditorIdleAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorIdleAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem29.DataValue = "DoNothing";
            valueListItem29.DisplayText = "Do Nothing";
            valueListItem30.DataValue = "SetStatusOut";
            valueListItem30.DisplayText = "Set my status to \"Out\"";
            valueListItem31.DataValue = "SetStatusUnavailable";
            valueListItem31.DisplayText = "Set my status to \"Unavailable\"";
            this.ultraComboEditorIdleAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30,
            valueListItem31});
            this.ultraComboEditorIdleAction.Location = new System.Drawing.Point(206, 134);
            this.ultraComboEditorIdleAction.Name = "ultraComboEditorIdleAction";
            this.ultraComboEditorIdleAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorIdleAction.TabIndex = 10;
            // 
            // ultraLabelIdleFor
            // 
            this.ultraLabelIdleFor.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelIdleFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabelIdleFor.Location = new System.Drawing.Point(6, 137);
            this.ultraLabelIdleFor.Name = "ultraLabelIdleFor";
            this.ultraLabelIdleFor.Size = new System.Drawing.Size(89, 14);
            this.ultraLabelIdleFor.TabIndex = 8;
            this.ultraLabelIdleFor.Text = "When I\'m &idle for";
            // 
            // ultraComboEditorWorkstationUnlockAction
            // 
            this.ultraComboEditorWorkstationUnlockAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorWorkstationUnlockAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "WorkstationUnlockAction", true));
            this.ultraComboEditorWorkstationUnlockAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorWorkstationUnlockAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem32.DataValue = "DoNothing";
            valueListItem32.DisplayText = "Do Nothing";
            valueListItem33.DataValue = "SetStatusIn";
            valueListItem33.DisplayText = "Set my status to \"In\"";
            this.ultraComboEditorWorkstationUnlockAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem32,
            valueListItem33});
            this.ultraComboEditorWorkstationUnlockAction.Location = new System.Drawing.Point(206, 100);
            this.ultraComboEditorWorkstationUnlockAction.Name = "ultraComboEditorWorkstationUnlockAction";
            this.ultraComboEditorWorkstationUnlockAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorWorkstationUnlockAction.TabIndex = 7;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel1.Location = new System.Drawing.Point(6, 103);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(160, 14);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "When I &unlock my workstation:";
            // 
            // ultraComboEditorWorkstationLockAction
            // 
            this.ultraComboEditorWorkstationLockAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorWorkstationLockAction.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "WorkstationLockAction", true));
            this.ultraComboEditorWorkstationLockAction.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorWorkstationLockAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem34.DataValue = "DoNothing";
            valueListItem34.DisplayText = "Do Nothing";
            valueListItem35.DataValue = "SetStatusOut";
            valueListItem35.DisplayText = "Set my status to \"Out\"";
            valueListItem36.DataValue = "SetStatusUnavailable";
            valueListItem36.DisplayText = "Set my status to \"Unavailable\"";
            this.ultraComboEditorWorkstationLockAction.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem34,
            valueListItem35,
            valueListItem36});
            this.ultraComboEditorWorkstationLockAction.Location = new System.Drawing.Point(206, 73);
            this.ultraComboEditorWorkstationLockAction.Name = "ultraComboEditorWorkstationLockAction";
            this.ultraComboEditorWorkstationLockAction.Size = new System.Drawing.Size(340, 21);
            this.ultraComboEditorWorkstationLockAction.TabIndex = 5;
            // 
            // ultraLabelWhenWorkstationLocked
            // 
            this.ultraLabelWhenWorkstationLocked.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelWhenWorkstationLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabelWhenWorkstationLocked.Location = new System.Drawing.Point(6, 76);
            this.ultraLabelWhenWorkstationLocked.Name = "ultraLabelWhenWorkstationLocked";
            this.ultraLabelWhenWorkstationLocked.Size = new System.Drawing.Size(145, 14);
            this.ultraLabelWhenWorkstationLocked.TabIndex = 4;
            this.ultraLabelWhenWorkstationLocked.Text = "When I &lock my workstation:";
            // 
            // ultraLabelMins
            // 
            this.ultraLabelMins.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelMins.Location = new System.Drawing.Point(141, 137);
            this.ultraLabelMins.Name = "ultraLabelMins";
            this.ultraLabelMins.Size = new System.Drawing.Size(59, 14);
            this.ultraLabelMins.TabIndex = 10;
            this.ultraLabelMins.Text = "minute(s):";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBoxGeneral);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBoxUnreadNotes);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBoxStatusWatches);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(551, 340);
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxGeneral.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraGroupBoxGeneral.Controls.Add(this.label7);
            this.ultraGroupBoxGeneral.Controls.Add(this.numericUpDownPopupShowSecs);
            this.ultraGroupBoxGeneral.Controls.Add(this.label6);
            this.ultraGroupBoxGeneral.Controls.Add(this.label11);
            this.ultraGroupBoxGeneral.Location = new System.Drawing.Point(4, 203);
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.ultraGroupBoxGeneral.Size = new System.Drawing.Size(539, 134);
            this.ultraGroupBoxGeneral.TabIndex = 2;
            this.ultraGroupBoxGeneral.Text = "General";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(288, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(178, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "(0 = on screen until manually closed)";
            // 
            // numericUpDownPopupShowSecs
            // 
            this.numericUpDownPopupShowSecs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "PopupWindowActiveShowTimeSecs", true));
            this.numericUpDownPopupShowSecs.Location = new System.Drawing.Point(190, 18);
            this.numericUpDownPopupShowSecs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownPopupShowSecs.Name = "numericUpDownPopupShowSecs";
            this.numericUpDownPopupShowSecs.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownPopupShowSecs.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(235, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "seconds";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "&Keep popup windows on screen for";
            // 
            // ultraGroupBoxUnreadNotes
            // 
            this.ultraGroupBoxUnreadNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxUnreadNotes.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraGroupBoxUnreadNotes.Controls.Add(this.ultraButtonUnreadNotesSoundBrowse);
            this.ultraGroupBoxUnreadNotes.Controls.Add(this.textBoxUnreadNotesNotifySoundPath);
            this.ultraGroupBoxUnreadNotes.Controls.Add(this.ultraCheckEditorUnreadNotesPlaySound);
            this.ultraGroupBoxUnreadNotes.Controls.Add(this.ultraCheckEditorUnreadNotePopups);
            this.ultraGroupBoxUnreadNotes.Controls.Add(this.label9);
            this.ultraGroupBoxUnreadNotes.Location = new System.Drawing.Point(4, 104);
            this.ultraGroupBoxUnreadNotes.Name = "ultraGroupBoxUnreadNotes";
            this.ultraGroupBoxUnreadNotes.Size = new System.Drawing.Size(539, 93);
            this.ultraGroupBoxUnreadNotes.TabIndex = 1;
            this.ultraGroupBoxUnreadNotes.Text = "Unread Notes";
            // 
            // ultraButtonUnreadNotesSoundBrowse
            // 
            this.ultraButtonUnreadNotesSoundBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonUnreadNotesSoundBrowse.Location = new System.Drawing.Point(458, 60);
            this.ultraButtonUnreadNotesSoundBrowse.Name = "ultraButtonUnreadNotesSoundBrowse";
            this.ultraButtonUnreadNotesSoundBrowse.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonUnreadNotesSoundBrowse.TabIndex = 3;
            this.ultraButtonUnreadNotesSoundBrowse.Text = "&Browse...";
            this.ultraButtonUnreadNotesSoundBrowse.Click += new System.EventHandler(this.ultraButtonUnreadNotesSoundBrowse_Click);
            // 
            // textBoxUnreadNotesNotifySoundPath
            // 
            this.textBoxUnreadNotesNotifySoundPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUnreadNotesNotifySoundPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userSettingsBindingSource, "UnreadNoteNotificationSoundPath", true));
            this.textBoxUnreadNotesNotifySoundPath.Location = new System.Drawing.Point(134, 62);
            this.textBoxUnreadNotesNotifySoundPath.Name = "textBoxUnreadNotesNotifySoundPath";
            this.textBoxUnreadNotesNotifySoundPath.Size = new System.Drawing.Size(318, 20);
            this.textBoxUnreadNotesNotifySoundPath.TabIndex = 2;
            // 
            // ultraCheckEditorUnreadNotesPlaySound
            // 
            this.ultraCheckEditorUnreadNotesPlaySound.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "EnableUnreadNoteAudibleNotifications", true));
            this.ultraCheckEditorUnreadNotesPlaySound.Location = new System.Drawing.Point(34, 62);
            this.ultraCheckEditorUnreadNotesPlaySound.Name = "ultraCheckEditorUnreadNotesPlaySound";
            this.ultraCheckEditorUnreadNotesPlaySound.Size = new System.Drawing.Size(94, 20);
            this.ultraCheckEditorUnreadNotesPlaySound.TabIndex = 1;
            this.ultraCheckEditorUnreadNotesPlaySound.Text = "&Play a sound:";
            this.ultraCheckEditorUnreadNotesPlaySound.UseMnemonics = true;
            this.ultraCheckEditorUnreadNotesPlaySound.CheckedChanged += new System.EventHandler(this.ultraCheckEditorUnreadNotesPlaySound_CheckedChanged);
            // 
            // ultraCheckEditorUnreadNotePopups
            // 
            this.ultraCheckEditorUnreadNotePopups.Checked = true;
            this.ultraCheckEditorUnreadNotePopups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorUnreadNotePopups.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "EnableUnreadNotePopupNotifications", true));
            this.ultraCheckEditorUnreadNotePopups.Location = new System.Drawing.Point(34, 36);
            this.ultraCheckEditorUnreadNotePopups.Name = "ultraCheckEditorUnreadNotePopups";
            this.ultraCheckEditorUnreadNotePopups.Size = new System.Drawing.Size(346, 20);
            this.ultraCheckEditorUnreadNotePopups.TabIndex = 0;
            this.ultraCheckEditorUnreadNotePopups.Text = "&Show a popup window in the bottom right corner of my screen";
            this.ultraCheckEditorUnreadNotePopups.UseMnemonics = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(181, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Whenever I have new unread notes:";
            // 
            // ultraGroupBoxStatusWatches
            // 
            this.ultraGroupBoxStatusWatches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxStatusWatches.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraGroupBoxStatusWatches.Controls.Add(this.ultraButtonStatusWatchSoundBrowse);
            this.ultraGroupBoxStatusWatches.Controls.Add(this.textBoxStatusWatchNotifySoundPath);
            this.ultraGroupBoxStatusWatches.Controls.Add(this.ultraCheckEditorStatusWatchPlaySound);
            this.ultraGroupBoxStatusWatches.Controls.Add(this.ultraCheckEditorStatusWatchPopups);
            this.ultraGroupBoxStatusWatches.Controls.Add(this.label5);
            this.ultraGroupBoxStatusWatches.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBoxStatusWatches.Name = "ultraGroupBoxStatusWatches";
            this.ultraGroupBoxStatusWatches.Size = new System.Drawing.Size(539, 93);
            this.ultraGroupBoxStatusWatches.TabIndex = 0;
            this.ultraGroupBoxStatusWatches.Text = "Status Watches";
            // 
            // ultraButtonStatusWatchSoundBrowse
            // 
            this.ultraButtonStatusWatchSoundBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonStatusWatchSoundBrowse.Location = new System.Drawing.Point(458, 61);
            this.ultraButtonStatusWatchSoundBrowse.Name = "ultraButtonStatusWatchSoundBrowse";
            this.ultraButtonStatusWatchSoundBrowse.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonStatusWatchSoundBrowse.TabIndex = 3;
            this.ultraButtonStatusWatchSoundBrowse.Text = "&Browse...";
            this.ultraButtonStatusWatchSoundBrowse.Click += new System.EventHandler(this.ultraButtonSoundBrowse_Click);
            // 
            // textBoxStatusWatchNotifySoundPath
            // 
            this.textBoxStatusWatchNotifySoundPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatusWatchNotifySoundPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userSettingsBindingSource, "StatusWatchNotificationSoundPath", true));
            this.textBoxStatusWatchNotifySoundPath.Location = new System.Drawing.Point(134, 63);
            this.textBoxStatusWatchNotifySoundPath.Name = "textBoxStatusWatchNotifySoundPath";
            this.textBoxStatusWatchNotifySoundPath.Size = new System.Drawing.Size(318, 20);
            this.textBoxStatusWatchNotifySoundPath.TabIndex = 2;
            // 
            // ultraCheckEditorStatusWatchPlaySound
            // 
            this.ultraCheckEditorStatusWatchPlaySound.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "EnableStatusWatchAudibleNotifications", true));
            this.ultraCheckEditorStatusWatchPlaySound.Location = new System.Drawing.Point(34, 63);
            this.ultraCheckEditorStatusWatchPlaySound.Name = "ultraCheckEditorStatusWatchPlaySound";
            this.ultraCheckEditorStatusWatchPlaySound.Size = new System.Drawing.Size(94, 20);
            this.ultraCheckEditorStatusWatchPlaySound.TabIndex = 1;
            this.ultraCheckEditorStatusWatchPlaySound.Text = "&Play a sound:";
            this.ultraCheckEditorStatusWatchPlaySound.UseMnemonics = true;
            this.ultraCheckEditorStatusWatchPlaySound.CheckedChanged += new System.EventHandler(this.ultraCheckEditorStatusWatchPlaySound_CheckedChanged);
            // 
            // ultraCheckEditorStatusWatchPopups
            // 
            this.ultraCheckEditorStatusWatchPopups.Checked = true;
            this.ultraCheckEditorStatusWatchPopups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditorStatusWatchPopups.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "EnableStatusWatchPopupNotifications", true));
            this.ultraCheckEditorStatusWatchPopups.Location = new System.Drawing.Point(34, 37);
            this.ultraCheckEditorStatusWatchPopups.Name = "ultraCheckEditorStatusWatchPopups";
            this.ultraCheckEditorStatusWatchPopups.Size = new System.Drawing.Size(331, 20);
            this.ultraCheckEditorStatusWatchPopups.TabIndex = 0;
            this.ultraCheckEditorStatusWatchPopups.Text = "&Show a popup window in the bottom right corner of my screen";
            this.ultraCheckEditorStatusWatchPopups.UseMnemonics = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(194, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Upon status change of a watched user:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBoxSpellingOptions);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(551, 340);
            // 
            // ultraGroupBoxSpellingOptions
            // 
            this.ultraGroupBoxSpellingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxSpellingOptions.Appearance = appearance1;
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorAllowCapitalizedWords);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorSuggestSplitWords);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorAllowMixedCase);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorIncludeUserDictionaryInSuggestions);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorCheckHyphenatedText);
            this.ultraGroupBoxSpellingOptions.Controls.Add(this.ultraCheckEditorAllowWordsWithDigits);
            this.ultraGroupBoxSpellingOptions.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBoxSpellingOptions.Name = "ultraGroupBoxSpellingOptions";
            this.ultraGroupBoxSpellingOptions.Size = new System.Drawing.Size(538, 333);
            this.ultraGroupBoxSpellingOptions.TabIndex = 0;
            this.ultraGroupBoxSpellingOptions.Text = "Spelling Checking Options";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "EnableSpellCheckingWhileYouType", true));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 19);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(367, 20);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Text = "&Check spelling while you type (during Note composition)";
            this.ultraCheckEditor1.UseMnemonics = true;
            // 
            // ultraCheckEditorAllowCapitalizedWords
            // 
            this.ultraCheckEditorAllowCapitalizedWords.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowCapitalizedWords.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowCapitalizedWords.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "AllowCapitalizedWords", true));
            this.ultraCheckEditorAllowCapitalizedWords.Location = new System.Drawing.Point(6, 45);
            this.ultraCheckEditorAllowCapitalizedWords.Name = "ultraCheckEditorAllowCapitalizedWords";
            this.ultraCheckEditorAllowCapitalizedWords.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorAllowCapitalizedWords.TabIndex = 1;
            this.ultraCheckEditorAllowCapitalizedWords.Text = "Ignore c&apitalized words";
            this.ultraCheckEditorAllowCapitalizedWords.UseMnemonics = true;
            // 
            // ultraCheckEditorSuggestSplitWords
            // 
            this.ultraCheckEditorSuggestSplitWords.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorSuggestSplitWords.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorSuggestSplitWords.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "SuggestSplitWords", true));
            this.ultraCheckEditorSuggestSplitWords.Location = new System.Drawing.Point(6, 173);
            this.ultraCheckEditorSuggestSplitWords.Name = "ultraCheckEditorSuggestSplitWords";
            this.ultraCheckEditorSuggestSplitWords.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorSuggestSplitWords.TabIndex = 6;
            this.ultraCheckEditorSuggestSplitWords.Text = "Suggest sp&lit words";
            this.ultraCheckEditorSuggestSplitWords.UseMnemonics = true;
            // 
            // ultraCheckEditorAllowMixedCase
            // 
            this.ultraCheckEditorAllowMixedCase.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowMixedCase.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowMixedCase.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "AllowMixedCase", true));
            this.ultraCheckEditorAllowMixedCase.Location = new System.Drawing.Point(6, 71);
            this.ultraCheckEditorAllowMixedCase.Name = "ultraCheckEditorAllowMixedCase";
            this.ultraCheckEditorAllowMixedCase.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorAllowMixedCase.TabIndex = 2;
            this.ultraCheckEditorAllowMixedCase.Text = "Ignore &mixed case words";
            this.ultraCheckEditorAllowMixedCase.UseMnemonics = true;
            // 
            // ultraCheckEditorIncludeUserDictionaryInSuggestions
            // 
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "IncludeUserDictionaryInSuggestions", true));
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.Location = new System.Drawing.Point(6, 147);
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.Name = "ultraCheckEditorIncludeUserDictionaryInSuggestions";
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.TabIndex = 5;
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.Text = "Include &user dictionary in suggestions";
            this.ultraCheckEditorIncludeUserDictionaryInSuggestions.UseMnemonics = true;
            // 
            // ultraCheckEditorCheckHyphenatedText
            // 
            this.ultraCheckEditorCheckHyphenatedText.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorCheckHyphenatedText.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorCheckHyphenatedText.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "CheckHyphenatedText", true));
            this.ultraCheckEditorCheckHyphenatedText.Location = new System.Drawing.Point(6, 121);
            this.ultraCheckEditorCheckHyphenatedText.Name = "ultraCheckEditorCheckHyphenatedText";
            this.ultraCheckEditorCheckHyphenatedText.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorCheckHyphenatedText.TabIndex = 4;
            this.ultraCheckEditorCheckHyphenatedText.Text = "Check &hyphenated text";
            this.ultraCheckEditorCheckHyphenatedText.UseMnemonics = true;
            // 
            // ultraCheckEditorAllowWordsWithDigits
            // 
            this.ultraCheckEditorAllowWordsWithDigits.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowWordsWithDigits.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorAllowWordsWithDigits.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userSettingsBindingSource, "AllowWordsWithDigits", true));
            this.ultraCheckEditorAllowWordsWithDigits.Location = new System.Drawing.Point(6, 97);
            this.ultraCheckEditorAllowWordsWithDigits.Name = "ultraCheckEditorAllowWordsWithDigits";
            this.ultraCheckEditorAllowWordsWithDigits.Size = new System.Drawing.Size(255, 20);
            this.ultraCheckEditorAllowWordsWithDigits.TabIndex = 3;
            this.ultraCheckEditorAllowWordsWithDigits.Text = "Ignore words containing &digits";
            this.ultraCheckEditorAllowWordsWithDigits.UseMnemonics = true;
            // 
            // ultraButtonSave
            // 
            this.ultraButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonSave.Location = new System.Drawing.Point(475, 369);
            this.ultraButtonSave.Name = "ultraButtonSave";
            this.ultraButtonSave.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonSave.TabIndex = 1;
            this.ultraButtonSave.Text = "&Save";
            this.ultraButtonSave.Click += new System.EventHandler(this.ultraButtonSave_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(394, 369);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "&Cancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // openFileDialogWavFile
            // 
            this.openFileDialogWavFile.CheckPathExists = false;
            this.openFileDialogWavFile.DefaultExt = "wav";
            this.openFileDialogWavFile.Filter = "Sound files (*.wav)|*.wav";
            this.openFileDialogWavFile.RestoreDirectory = true;
            this.openFileDialogWavFile.Title = "Select a sound file";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHelp.Location = new System.Drawing.Point(4, 369);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(551, 340);
            // 
            // ultraTabControlSettings
            // 
            this.ultraTabControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControlSettings.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlSettings.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControlSettings.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControlSettings.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControlSettings.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControlSettings.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControlSettings.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControlSettings.Name = "ultraTabControlSettings";
            appearance2.FontData.BoldAsString = "True";
            this.ultraTabControlSettings.SelectedTabAppearance = appearance2;
            this.ultraTabControlSettings.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlSettings.Size = new System.Drawing.Size(555, 363);
            this.ultraTabControlSettings.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.ultraTabControlSettings.TabIndex = 0;
            ultraTab1.Key = "GeneralTab";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "&General";
            ultraTab1.ToolTipText = "General settings";
            ultraTab5.Key = "RefreshTab";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "&Refresh";
            ultraTab5.ToolTipText = "Refresh rate settings";
            ultraTab2.Key = "StatusEventsTab";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "&Status Events";
            ultraTab2.ToolTipText = "Status event settings";
            ultraTab4.Key = "NotificationsTab";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "&Notifications";
            ultraTab4.ToolTipText = "Program notifications settings";
            ultraTab3.Key = "SpellChecking";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Spell &Checking";
            ultraTab3.ToolTipText = "Spell Checking";
            this.ultraTabControlSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab5,
            ultraTab2,
            ultraTab4,
            ultraTab3});
            this.ultraTabControlSettings.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraComboEditorClearStatusComments
            // 
            this.ultraComboEditorClearStatusComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorClearStatusComments.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "StatusEventsClearStatusComments", true));
            this.ultraComboEditorClearStatusComments.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorClearStatusComments.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem37.DataValue = "Never";
            valueListItem37.DisplayText = "Never";
            valueListItem38.DataValue = "Always";
            valueListItem38.DisplayText = "Always";
            valueListItem39.DataValue = "WhenSettingStatusIn";
            valueListItem39.DisplayText = "Only when setting status to \"In\"";
            valueListItem40.DataValue = "WhenSettingStatusOut";
            valueListItem40.DisplayText = "Only when setting status to \"Out\"";
            valueListItem41.DataValue = "WhenSettingStatusUnAvail";
            valueListItem41.DisplayText = "Only when setting status to \"Unavailable\"";
            this.ultraComboEditorClearStatusComments.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40,
            valueListItem41});
            this.ultraComboEditorClearStatusComments.Location = new System.Drawing.Point(201, 22);
            this.ultraComboEditorClearStatusComments.Name = "ultraComboEditorClearStatusComments";
            this.ultraComboEditorClearStatusComments.Size = new System.Drawing.Size(333, 21);
            this.ultraComboEditorClearStatusComments.TabIndex = 35;
            // 
            // ultraComboEditorClearStatusDueBack
            // 
            this.ultraComboEditorClearStatusDueBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorClearStatusDueBack.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.userSettingsBindingSource, "StatusEventsClearStatusDueBack", true));
            this.ultraComboEditorClearStatusDueBack.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditorClearStatusDueBack.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem42.DataValue = "Never";
            valueListItem42.DisplayText = "Never";
            valueListItem43.DataValue = "Always";
            valueListItem43.DisplayText = "Always";
            valueListItem2.DataValue = "WhenSettingStatusIn";
            valueListItem2.DisplayText = "Only when setting status to \"In\"";
            valueListItem1.DataValue = "WhenSettingStatusOut";
            valueListItem1.DisplayText = "Only when setting status to \"Out\"";
            valueListItem3.DataValue = "WhenSettingStatusUnAvail";
            valueListItem3.DisplayText = "Only when setting status to \"Unavailable\"";
            this.ultraComboEditorClearStatusDueBack.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem42,
            valueListItem43,
            valueListItem2,
            valueListItem1,
            valueListItem3});
            this.ultraComboEditorClearStatusDueBack.Location = new System.Drawing.Point(201, 49);
            this.ultraComboEditorClearStatusDueBack.Name = "ultraComboEditorClearStatusDueBack";
            this.ultraComboEditorClearStatusDueBack.Size = new System.Drawing.Size(333, 21);
            this.ultraComboEditorClearStatusDueBack.TabIndex = 36;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(582, 367);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(186, 14);
            this.ultraLabel2.TabIndex = 37;
            this.ultraLabel2.Text = "Clear any existing status comments:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 52);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(179, 14);
            this.ultraLabel5.TabIndex = 38;
            this.ultraLabel5.Text = "Clear any existing \"due back\" data:";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Location = new System.Drawing.Point(6, 249);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(540, 1);
            this.panel4.TabIndex = 33;
            // 
            // userSettingsBindingSource
            // 
            this.userSettingsBindingSource.DataSource = typeof(UserSettings);
            // 
            // UserSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 404);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonSave);
            this.Controls.Add(this.ultraTabControlSettings);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(571, 440);
            this.Name = "UserSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DranoTor Application Settings";
            this.Load += new System.EventHandler(this.UserSettingsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserSettingsForm_FormClosing);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAppearance)).EndInit();
            this.ultraGroupBoxAppearance.ResumeLayout(false);
            this.ultraGroupBoxAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorVisualTheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStartup)).EndInit();
            this.ultraGroupBoxStartup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAuth)).EndInit();
            this.ultraGroupBoxAuth.ResumeLayout(false);
            this.ultraGroupBoxAuth.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefreshSemiStaticCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNotesRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserStatusRefresh)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusEventOptions)).EndInit();
            this.ultraGroupBoxStatusEventOptions.ResumeLayout(false);
            this.ultraGroupBoxStatusEventOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIdleMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClientShutdownAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClientStartAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorIdleReturnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScreenSaverOffAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorScreenSaverOnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorIdleAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorWorkstationUnlockAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorWorkstationLockAction)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.ultraGroupBoxGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPopupShowSecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUnreadNotes)).EndInit();
            this.ultraGroupBoxUnreadNotes.ResumeLayout(false);
            this.ultraGroupBoxUnreadNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusWatches)).EndInit();
            this.ultraGroupBoxStatusWatches.ResumeLayout(false);
            this.ultraGroupBoxStatusWatches.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSpellingOptions)).EndInit();
            this.ultraGroupBoxSpellingOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlSettings)).EndInit();
            this.ultraTabControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClearStatusComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorClearStatusDueBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButtonSave;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource userSettingsBindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialogWavFile;
        private System.Windows.Forms.Button buttonHelp;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStartup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMinimizeOnStart;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAutoStart;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorVisualTheme;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAuth;
        private Infragistics.Win.Misc.UltraButton ultraButtonChangePwd;
        private System.Windows.Forms.Label labelNoteRememberPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelUserName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorRememberPwd;
        private System.Windows.Forms.TextBox textBoxWebService;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownPopupShowSecs;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxUnreadNotes;
        private Infragistics.Win.Misc.UltraButton ultraButtonUnreadNotesSoundBrowse;
        private System.Windows.Forms.TextBox textBoxUnreadNotesNotifySoundPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUnreadNotesPlaySound;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUnreadNotePopups;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStatusWatches;
        private Infragistics.Win.Misc.UltraButton ultraButtonStatusWatchSoundBrowse;
        private System.Windows.Forms.TextBox textBoxStatusWatchNotifySoundPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorStatusWatchPlaySound;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorStatusWatchPopups;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStatusEventOptions;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownIdleMins;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorClientShutdownAction;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorClientStartAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorIdleReturnAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNoLongerIdle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorScreenSaverOffAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorScreenSaverOnAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorIdleAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabelIdleFor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorWorkstationUnlockAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorWorkstationLockAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWhenWorkstationLocked;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMins;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownRefreshSemiStaticCache;
        private System.Windows.Forms.NumericUpDown numericUpDownNotesRefresh;
        private System.Windows.Forms.NumericUpDown numericUpDownUserStatusRefresh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSpellingOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAllowCapitalizedWords;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSuggestSplitWords;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAllowMixedCase;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorIncludeUserDictionaryInSuggestions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorCheckHyphenatedText;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorAllowWordsWithDigits;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAppearance;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorClearStatusComments;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorClearStatusDueBack;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel4;
    }
}
