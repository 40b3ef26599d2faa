namespace DranoTor.WinClient.Forms.Reports
{
    partial class UserStatusHistoryForm : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpUserStatusHist");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Selection");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DeptCombo");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("UserCombo");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Start");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("End");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool10 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DeptCombo");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpUserStatusHist");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool9 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("UserCombo");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpUserStatusHist");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Start");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("End");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UserStatusHistory", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserStatusHistoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserIdle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueBack");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueBackIgnoreTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusComments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Created");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangeEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Duration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusTypeName");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UserStatusHistoryForm));
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraCalendarComboStart = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarComboEnd = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UserStatusHistoryForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.userStatusHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.backgroundWorkerData = new System.ComponentModel.BackgroundWorker();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboStart)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboEnd)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.UserStatusHistoryForm_Fill_Panel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.userStatusHistoryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalendarComboStart
            // 
            this.ultraCalendarComboStart.BackColor = global::System.Drawing.SystemColors.Window;
            this.ultraCalendarComboStart.DateButtons.Add(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton());
            this.ultraCalendarComboStart.Location = new global::System.Drawing.Point(417, 12);
            this.ultraCalendarComboStart.Name = "ultraCalendarComboStart";
            this.ultraCalendarComboStart.NonAutoSizeHeight = 21;
            this.ultraCalendarComboStart.Size = new global::System.Drawing.Size(92, 21);
            this.ultraCalendarComboStart.TabIndex = 2;
            // 
            // ultraCalendarComboEnd
            // 
            this.ultraCalendarComboEnd.BackColor = global::System.Drawing.SystemColors.Window;
            this.ultraCalendarComboEnd.DateButtons.Add(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton());
            this.ultraCalendarComboEnd.Location = new global::System.Drawing.Point(514, 12);
            this.ultraCalendarComboEnd.Name = "ultraCalendarComboEnd";
            this.ultraCalendarComboEnd.NonAutoSizeHeight = 21;
            this.ultraCalendarComboEnd.Size = new global::System.Drawing.Size(97, 21);
            this.ultraCalendarComboEnd.TabIndex = 3;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(global::System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            popupMenuTool5,
            popupMenuTool6});
            ultraToolbar1.Text = "Main Menu";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar2.Text = "UltraToolbar2";
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 2;
            ultraToolbar3.FloatingLocation = new global::System.Drawing.Point(282, 208);
            ultraToolbar3.FloatingSize = new global::System.Drawing.Size(552, 24);
            comboBoxTool1.InstanceProps.Width = 150;
            comboBoxTool2.InstanceProps.Width = 190;
            controlContainerTool4.ControlName = "ultraCalendarComboStart";
            controlContainerTool4.InstanceProps.Caption = "Start:";
            controlContainerTool4.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool4.InstanceProps.Width = 130;
            controlContainerTool3.ControlName = "ultraCalendarComboEnd";
            controlContainerTool3.InstanceProps.Caption = "End:";
            controlContainerTool3.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool3.InstanceProps.Width = 130;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            comboBoxTool2,
            controlContainerTool4,
            controlContainerTool3});
            ultraToolbar3.Text = "Selection";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool1.SharedProps.Caption = "&File";
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool14,
            buttonTool17});
            popupMenuTool3.SharedProps.Caption = "&View";
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            stateButtonTool1,
            buttonTool16});
            appearance5.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_32_n_p;
            buttonTool6.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_16_n_p;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool6.SharedProps.Caption = "&Export";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.Shortcut = global::System.Windows.Forms.Shortcut.CtrlS;
            appearance1.Image = global::DranoTor.WinClient.Properties.Resources.Printer_32_n_p;
            buttonTool12.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = global::DranoTor.WinClient.Properties.Resources.Printer_16_n_p;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool12.SharedProps.Caption = "P&rint";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool12.SharedProps.Shortcut = global::System.Windows.Forms.Shortcut.CtrlP;
            comboBoxTool10.SharedProps.Caption = "Dept:";
            comboBoxTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool10.SharedProps.ToolTipText = "Dept";
            comboBoxTool10.ValueList = valueList1;
            appearance3.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_32;
            buttonTool8.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_16_n_p;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool8.SharedProps.Caption = "Help &Topic";
            buttonTool8.SharedProps.Shortcut = global::System.Windows.Forms.Shortcut.F1;
            buttonTool9.SharedProps.Caption = "C&lose";
            comboBoxTool9.SharedProps.Caption = "User:";
            comboBoxTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool9.SharedProps.ToolTipText = "User";
            comboBoxTool9.ValueList = valueList2;
            appearance7.Image = global::DranoTor.WinClient.Properties.Resources.Forward_or_Next_32_n_p;
            buttonTool15.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = global::DranoTor.WinClient.Properties.Resources.Forward_or_Next_16_n_p;
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool15.SharedProps.Caption = "R&un Report";
            buttonTool15.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool15.SharedProps.Shortcut = global::System.Windows.Forms.Shortcut.CtrlR;
            popupMenuTool4.SharedProps.Caption = "&Help";
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
            controlContainerTool2.ControlName = "ultraCalendarComboStart";
            controlContainerTool2.SharedProps.Caption = "Start";
            controlContainerTool2.SharedProps.Width = 130;
            controlContainerTool1.ControlName = "ultraCalendarComboEnd";
            controlContainerTool1.SharedProps.Caption = "End";
            controlContainerTool1.SharedProps.Width = 130;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool2.SharedProps.Caption = "Enable Row &Filtering";
            appearance9.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_32_n_p;
            buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_16_n_p;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool11.SharedProps.Caption = "Columns";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool3,
            buttonTool6,
            buttonTool12,
            comboBoxTool10,
            buttonTool8,
            buttonTool9,
            comboBoxTool9,
            buttonTool15,
            popupMenuTool4,
            controlContainerTool2,
            controlContainerTool1,
            stateButtonTool2,
            buttonTool11});
            this.ultraToolbarsManager1.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager1_AfterToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // UserStatusHistoryForm_Fill_Panel
            // 
            this.UserStatusHistoryForm_Fill_Panel.Controls.Add(this.ultraGrid1);
            this.UserStatusHistoryForm_Fill_Panel.Controls.Add(this.ultraStatusBar1);
            this.UserStatusHistoryForm_Fill_Panel.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.UserStatusHistoryForm_Fill_Panel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.UserStatusHistoryForm_Fill_Panel.Location = new global::System.Drawing.Point(0, 127);
            this.UserStatusHistoryForm_Fill_Panel.Name = "UserStatusHistoryForm_Fill_Panel";
            this.UserStatusHistoryForm_Fill_Panel.Size = new global::System.Drawing.Size(654, 273);
            this.UserStatusHistoryForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.userStatusHistoryBindingSource;
            appearance13.BackColor = global::System.Drawing.Color.White;
            appearance13.BackColor2 = global::System.Drawing.Color.FromArgb(221, 221, 221);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            this.ultraGrid1.DisplayLayout.AddNewBox.Appearance = appearance13;
            this.ultraGrid1.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.ForeColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            appearance23.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonConnectorColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            appearance14.BackColor = global::System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance14;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn2.Header.Caption = "Status";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn15.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn16.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn6.Header.Caption = "Idle";
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.Format = "G";
            ultraGridColumn7.Header.Caption = "Due Back";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn9.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn9.Header.Caption = "Comments";
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Format = "G";
            ultraGridColumn10.Header.Caption = "Start";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn10.Width = 140;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn12.Header.Caption = "End";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn12.Width = 140;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Width = 75;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Changed By";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn4,
            ultraGridColumn14,
            ultraGridColumn3});
            ultraGridBand2.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance27.BackColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            appearance27.FontData.Name = "Trebuchet MS";
            appearance27.FontData.SizeInPoints = 9F;
            appearance27.ForeColor = global::System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Right";
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.FixedHeaderOffImage = ((global::System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedHeaderOffImage")));
            this.ultraGrid1.DisplayLayout.FixedHeaderOnImage = ((global::System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedHeaderOnImage")));
            this.ultraGrid1.DisplayLayout.FixedRowOffImage = ((global::System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedRowOffImage")));
            this.ultraGrid1.DisplayLayout.FixedRowOnImage = ((global::System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedRowOnImage")));
            appearance24.FontData.BoldAsString = "True";
            appearance24.FontData.Name = "Trebuchet MS";
            appearance24.FontData.SizeInPoints = 10F;
            appearance24.ForeColor = global::System.Drawing.Color.FromArgb(60, 127, 177);
            appearance24.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance24.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = global::System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = global::System.Drawing.SystemColors.Window;
            appearance32.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            appearance19.BackColor = global::System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance15.BorderColor = global::System.Drawing.Color.Transparent;
            appearance15.FontData.Name = "Verdana";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance15;
            appearance34.ForeColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            appearance34.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.Override.CellButtonAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = global::System.Drawing.Color.FromArgb(240, 248, 251);
            this.ultraGrid1.DisplayLayout.Override.FilterCellAppearance = appearance35;
            appearance18.ForeColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonAppearance = appearance18;
            appearance36.BackColor = global::System.Drawing.Color.FromArgb(251, 251, 251);
            appearance36.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.FilterRowPromptAppearance = appearance36;
            appearance12.BackColor = global::System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = global::System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.Name = "Trebuchet MS";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
            appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance28.TextHAlignAsString = "Left";
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BorderColor = global::System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance16;
            appearance30.BackColor = global::System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance30;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BorderColor = global::System.Drawing.Color.Transparent;
            appearance37.ForeColor = global::System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedCellAppearance = appearance37;
            appearance29.BorderColor = global::System.Drawing.Color.Transparent;
            appearance29.ForeColor = global::System.Drawing.Color.FromArgb(21, 27, 85);
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance31.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance17;
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance11;
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance20.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance20;
            appearance22.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance22;
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance21;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraGrid1.Location = new global::System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new global::System.Drawing.Size(654, 250);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "Status History for Selected User";
            this.ultraGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // userStatusHistoryBindingSource
            // 
            this.userStatusHistoryBindingSource.DataSource = typeof(global::DranoTor.WinClient.WebService.UserStatusHistory);
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new global::System.Drawing.Point(0, 250);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new global::System.Drawing.Size(654, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "Click the Run Report button to begin.";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Left
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 127);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Left";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Size = new global::System.Drawing.Size(0, 273);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Right
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Location = new global::System.Drawing.Point(654, 127);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Right";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Size = new global::System.Drawing.Size(0, 273);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Top
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Top";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Size = new global::System.Drawing.Size(654, 127);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Bottom
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 400);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Bottom";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Size = new global::System.Drawing.Size(654, 0);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // backgroundWorkerData
            // 
            this.backgroundWorkerData.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerData_DoWork);
            this.backgroundWorkerData.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerData_RunWorkerCompleted);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.ultraGridPrintDocument1.BeginPrint += new global::System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "xls";
            this.saveFileDialogExport.FileName = "UserStatusHistory";
            this.saveFileDialogExport.Filter = "Excel files|*.xls";
            this.saveFileDialogExport.RestoreDirectory = true;
            this.saveFileDialogExport.Title = "Select an export file path";
            // 
            // UserStatusHistoryForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(654, 400);
            this.Controls.Add(this.ultraCalendarComboStart);
            this.Controls.Add(this.ultraCalendarComboEnd);
            this.Controls.Add(this.UserStatusHistoryForm_Fill_Panel);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "UserStatusHistoryForm";
            this.Text = "User Status History Report";
            this.Load += new global::System.EventHandler(this.UserStatusHistoryForm_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.UserStatusHistoryForm_FormClosing);
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboStart)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboEnd)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.UserStatusHistoryForm_Fill_Panel.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.userStatusHistoryBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private global::System.Windows.Forms.Panel UserStatusHistoryForm_Fill_Panel;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Left;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Right;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Top;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Bottom;
        private global::Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private global::System.Windows.Forms.BindingSource userStatusHistoryBindingSource;
        private global::System.ComponentModel.BackgroundWorker backgroundWorkerData;
        private global::Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private global::Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private global::Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private global::System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        private global::Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboStart;
        private global::Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboEnd;
    }
}
