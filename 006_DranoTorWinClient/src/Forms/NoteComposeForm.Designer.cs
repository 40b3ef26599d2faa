namespace DranoTor.WinClient.Forms
{
    partial class NoteComposeForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel NoteCompose_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteCompose_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteCompose_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteCompose_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteCompose_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panelHeaders;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSubject;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.Label labelFrom;
        private Infragistics.Win.Misc.UltraButton ultraButtonTo;
        private System.Windows.Forms.ImageList imageListLarge;
        private System.Windows.Forms.ImageList imageListSmall;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private System.Windows.Forms.Panel panelComposeMargin;
        private System.Windows.Forms.RichTextBox richTextBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSend = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSendLater = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Later");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSpelling = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spelling");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpTopic1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolAction = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Action");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSend2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Action");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSend3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSendLater1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Later");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSpelling1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spelling");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpTopic2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpTopic3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSpelling2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spelling");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSendLater2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Later");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteComposeForm));
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
            this.NoteCompose_Fill_Panel = new System.Windows.Forms.Panel();
            this.panelComposeMargin = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panelHeaders = new System.Windows.Forms.Panel();
            this.ultraButtonTo = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSubject = new System.Windows.Forms.TextBox();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.labelFrom = new System.Windows.Forms.Label();
            this._NoteCompose_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._NoteCompose_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._NoteCompose_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._NoteCompose_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.NoteCompose_Fill_Panel.SuspendLayout();
            this.panelComposeMargin.SuspendLayout();
            this.panelHeaders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ImageListLarge = this.imageListLarge;
            this.ultraToolbarsManager1.ImageListSmall = this.imageListSmall;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.SettingsKey = "NoteComposeForm.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            buttonToolSpelling.InstanceProps.IsFirstInGroup = true;
            buttonToolClose1.InstanceProps.IsFirstInGroup = true;
            buttonToolHelpTopic1.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSend,
            buttonToolSendLater,
            buttonToolSpelling,
            buttonToolClose1,
            buttonToolHelpTopic1});
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "Main";
            ultraToolbarMainMenu.DockedColumn = 0;
            ultraToolbarMainMenu.DockedRow = 0;
            ultraToolbarMainMenu.IsMainMenuBar = true;
            ultraToolbarMainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolFile,
            popupMenuToolAction,
            popupMenuToolHelp});
            ultraToolbarMainMenu.Text = "Main Menu";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbarMainMenu});
            appearance1.Image = 3;
            buttonToolSend2.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 3;
            buttonToolSend2.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonToolSend2.SharedProps.Caption = "S&end Now";
            buttonToolSend2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolSend2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            popupMenuTool1.SharedProps.Caption = "&File";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolClose2});
            appearance3.Image = 1;
            buttonToolClose3.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 1;
            buttonToolClose3.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonToolClose3.SharedProps.Caption = "&Close";
            buttonToolClose3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool2.SharedProps.Caption = "&Action";
            buttonToolSpelling1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSend3,
            buttonToolSendLater1,
            buttonToolSpelling1});
            appearance5.Image = 2;
            buttonToolHelpTopic2.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 2;
            buttonToolHelpTopic2.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonToolHelpTopic2.SharedProps.Caption = "Help &Topic";
            buttonToolHelpTopic2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonToolHelpTopic2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            popupMenuTool3.SharedProps.Caption = "&Help";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolHelpTopic3});
            appearance7.Image = 4;
            buttonToolSpelling2.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonToolSpelling2.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonToolSpelling2.SharedProps.Caption = "Spelling";
            buttonToolSpelling2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolSpelling2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F7;
            appearance9.Image = 5;
            buttonToolSendLater2.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonToolSendLater2.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonToolSendLater2.SharedProps.Caption = "Send Later";
            buttonToolSendLater2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonToolSendLater2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            buttonToolSendLater2.SharedProps.ToolTipText = "Send Later (save as draft)";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSend2,
            popupMenuTool1,
            buttonToolClose3,
            popupMenuTool2,
            buttonToolHelpTopic2,
            popupMenuTool3,
            buttonToolSpelling2,
            buttonToolSendLater2});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // imageListLarge
            // 
            this.imageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLarge.ImageStream")));
            this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLarge.Images.SetKeyName(0, "Mail 24 n i8.ico");
            this.imageListLarge.Images.SetKeyName(1, "Close X Red 24 n i8.ico");
            this.imageListLarge.Images.SetKeyName(2, "Help Blue 24 n i8.ico");
            this.imageListLarge.Images.SetKeyName(3, "Note 32 n i8.ico");
            this.imageListLarge.Images.SetKeyName(4, "Spell Check 2 24 n i8.ico");
            this.imageListLarge.Images.SetKeyName(5, "Save Green 24 n i8.ico");
            // 
            // imageListSmall
            // 
            this.imageListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmall.ImageStream")));
            this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSmall.Images.SetKeyName(0, "Mail 16 n i8.ico");
            this.imageListSmall.Images.SetKeyName(1, "Close X Red 16 n i8.ico");
            this.imageListSmall.Images.SetKeyName(2, "Help Blue 16 n i8.ico");
            this.imageListSmall.Images.SetKeyName(3, "Note 16 n i8.ico");
            this.imageListSmall.Images.SetKeyName(4, "Spell Check 2 16 n i8.ico");
            this.imageListSmall.Images.SetKeyName(5, "Save Green 16 n i8.ico");
            // 
            // NoteCompose_Fill_Panel
            // 
            this.NoteCompose_Fill_Panel.Controls.Add(this.panelComposeMargin);
            this.NoteCompose_Fill_Panel.Controls.Add(this.panelHeaders);
            this.NoteCompose_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.NoteCompose_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoteCompose_Fill_Panel.Location = new System.Drawing.Point(0, 50);
            this.NoteCompose_Fill_Panel.Name = "NoteCompose_Fill_Panel";
            this.NoteCompose_Fill_Panel.Size = new System.Drawing.Size(630, 314);
            this.NoteCompose_Fill_Panel.TabIndex = 0;
            // 
            // panelComposeMargin
            // 
            this.panelComposeMargin.BackColor = System.Drawing.SystemColors.Window;
            this.panelComposeMargin.Controls.Add(this.richTextBox1);
            this.panelComposeMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComposeMargin.Location = new System.Drawing.Point(0, 85);
            this.panelComposeMargin.Margin = new System.Windows.Forms.Padding(5);
            this.panelComposeMargin.Name = "panelComposeMargin";
            this.panelComposeMargin.Size = new System.Drawing.Size(630, 229);
            this.panelComposeMargin.TabIndex = 3;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(7, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(620, 217);
            this.ultraSpellChecker1.SetSpellCheckerSettings(this.richTextBox1, new Infragistics.Win.UltraWinSpellChecker.SpellCheckerSettings(true));
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            this.richTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseDown);
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // panelHeaders
            // 
            this.panelHeaders.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelHeaders.Controls.Add(this.ultraButtonTo);
            this.panelHeaders.Controls.Add(this.label2);
            this.panelHeaders.Controls.Add(this.textBoxSubject);
            this.panelHeaders.Controls.Add(this.textBoxTo);
            this.panelHeaders.Controls.Add(this.textBoxFrom);
            this.panelHeaders.Controls.Add(this.labelFrom);
            this.panelHeaders.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeaders.Location = new System.Drawing.Point(0, 0);
            this.panelHeaders.Name = "panelHeaders";
            this.panelHeaders.Size = new System.Drawing.Size(630, 85);
            this.panelHeaders.TabIndex = 1;
            // 
            // ultraButtonTo
            // 
            this.ultraButtonTo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonTo.Location = new System.Drawing.Point(7, 31);
            this.ultraButtonTo.Name = "ultraButtonTo";
            this.ultraButtonTo.Size = new System.Drawing.Size(43, 23);
            this.ultraButtonTo.TabIndex = 2;
            this.ultraButtonTo.Text = "&To...";
            this.ultraButtonTo.Click += new System.EventHandler(this.ultraButtonTo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "&Subject:";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSubject.Location = new System.Drawing.Point(59, 59);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new System.Drawing.Size(559, 20);
            this.ultraStatusBar1.SetStatusBarText(this.textBoxSubject, "Enter a subject for your note");
            this.textBoxSubject.TabIndex = 5;
            // 
            // textBoxTo
            // 
            this.textBoxTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTo.Location = new System.Drawing.Point(59, 33);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.ReadOnly = true;
            this.textBoxTo.Size = new System.Drawing.Size(559, 20);
            this.textBoxTo.TabIndex = 3;
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFrom.Location = new System.Drawing.Point(59, 7);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.ReadOnly = true;
            this.textBoxFrom.Size = new System.Drawing.Size(559, 20);
            this.textBoxFrom.TabIndex = 1;
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(4, 10);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(33, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.Text = "&From:";
            // 
            // _NoteCompose_Toolbars_Dock_Area_Left
            // 
            this._NoteCompose_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NoteCompose_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._NoteCompose_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._NoteCompose_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NoteCompose_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._NoteCompose_Toolbars_Dock_Area_Left.Name = "_NoteCompose_Toolbars_Dock_Area_Left";
            this._NoteCompose_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 314);
            this._NoteCompose_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _NoteCompose_Toolbars_Dock_Area_Right
            // 
            this._NoteCompose_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NoteCompose_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._NoteCompose_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._NoteCompose_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NoteCompose_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(630, 50);
            this._NoteCompose_Toolbars_Dock_Area_Right.Name = "_NoteCompose_Toolbars_Dock_Area_Right";
            this._NoteCompose_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 314);
            this._NoteCompose_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _NoteCompose_Toolbars_Dock_Area_Top
            // 
            this._NoteCompose_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NoteCompose_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._NoteCompose_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._NoteCompose_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NoteCompose_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._NoteCompose_Toolbars_Dock_Area_Top.Name = "_NoteCompose_Toolbars_Dock_Area_Top";
            this._NoteCompose_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(630, 50);
            this._NoteCompose_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _NoteCompose_Toolbars_Dock_Area_Bottom
            // 
            this._NoteCompose_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NoteCompose_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._NoteCompose_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._NoteCompose_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NoteCompose_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 364);
            this._NoteCompose_Toolbars_Dock_Area_Bottom.Name = "_NoteCompose_Toolbars_Dock_Area_Bottom";
            this._NoteCompose_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(630, 0);
            this._NoteCompose_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 364);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new System.Drawing.Size(630, 23);
            this.ultraStatusBar1.TabIndex = 5;
            this.ultraStatusBar1.Text = "Enter note text and click Send";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            this.ultraSpellChecker1.UnderlineSpellingErrorColor = System.Drawing.Color.Red;
            // 
            // NoteComposeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 387);
            this.Controls.Add(this.NoteCompose_Fill_Panel);
            this.Controls.Add(this._NoteCompose_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._NoteCompose_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._NoteCompose_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._NoteCompose_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NoteComposeForm";
            this.Text = "Compose Note";
            this.Load += new System.EventHandler(this.NoteCompose_Load);
            this.Shown += new System.EventHandler(this.NoteCompose_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoteComposeForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.NoteCompose_Fill_Panel.ResumeLayout(false);
            this.panelComposeMargin.ResumeLayout(false);
            this.panelHeaders.ResumeLayout(false);
            this.panelHeaders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
