namespace DranoTor.WinClient.Forms.Reports
{
    partial class TimeCardForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Topic");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Selection");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("UserCombo");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Start");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("End");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusIn", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusUnavailable", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusOut", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Topic");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("UserCombo");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run Report");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Topic");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Start");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("End");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusIn", "");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusUnavailable", "");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StatusOut", "");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TableTimeCard", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnFullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnDuration");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeCardForm));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.ultraCalendarComboStart = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarComboEnd = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UserStatusHistoryForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSetTimeCard = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.UserStatusHistoryForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTimeCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalendarComboStart
            // 
            this.ultraCalendarComboStart.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarComboStart.DateButtons.Add(dateButton1);
            this.ultraCalendarComboStart.Location = new System.Drawing.Point(417, 12);
            this.ultraCalendarComboStart.Name = "ultraCalendarComboStart";
            this.ultraCalendarComboStart.NonAutoSizeHeight = 21;
            this.ultraCalendarComboStart.Size = new System.Drawing.Size(92, 21);
            this.ultraCalendarComboStart.TabIndex = 2;
            // 
            // ultraCalendarComboEnd
            // 
            this.ultraCalendarComboEnd.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarComboEnd.DateButtons.Add(dateButton2);
            this.ultraCalendarComboEnd.Location = new System.Drawing.Point(514, 12);
            this.ultraCalendarComboEnd.Name = "ultraCalendarComboEnd";
            this.ultraCalendarComboEnd.NonAutoSizeHeight = 21;
            this.ultraCalendarComboEnd.Size = new System.Drawing.Size(97, 21);
            this.ultraCalendarComboEnd.TabIndex = 3;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3});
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
            ultraToolbar3.FloatingLocation = new System.Drawing.Point(282, 208);
            ultraToolbar3.FloatingSize = new System.Drawing.Size(552, 24);
            comboBoxTool1.InstanceProps.Width = 190;
            controlContainerTool1.ControlName = "ultraCalendarComboStart";
            controlContainerTool1.InstanceProps.Caption = "Start:";
            controlContainerTool1.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool1.InstanceProps.Width = 130;
            controlContainerTool2.ControlName = "ultraCalendarComboEnd";
            controlContainerTool2.InstanceProps.Caption = "End:";
            controlContainerTool2.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool2.InstanceProps.Width = 130;
            labelTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.Checked = true;
            stateButtonTool2.Checked = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            controlContainerTool1,
            controlContainerTool2,
            labelTool1,
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3});
            ultraToolbar3.Text = "Selection";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool4.SharedProps.Caption = "&File";
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8});
            popupMenuTool5.SharedProps.Caption = "&View";
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            stateButtonTool4.InstanceProps.IsFirstInGroup = true;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            stateButtonTool4,
            buttonTool10});
            appearance1.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_32_n_p;
            buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_16_n_p;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool11.SharedProps.Caption = "&Export";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance3.Image = global::DranoTor.WinClient.Properties.Resources.Printer_32_n_p;
            buttonTool12.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::DranoTor.WinClient.Properties.Resources.Printer_16_n_p;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool12.SharedProps.Caption = "P&rint";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance5.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_32;
            buttonTool13.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_16_n_p;
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool13.SharedProps.Caption = "Help &Topic";
            buttonTool13.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            buttonTool14.SharedProps.Caption = "C&lose";
            comboBoxTool2.SharedProps.Caption = "User:";
            comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.SharedProps.ToolTipText = "User";
            comboBoxTool2.ValueList = valueList1;
            appearance7.Image = global::DranoTor.WinClient.Properties.Resources.Forward_or_Next_32_n_p;
            buttonTool15.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = global::DranoTor.WinClient.Properties.Resources.Forward_or_Next_16_n_p;
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool15.SharedProps.Caption = "R&un Report";
            buttonTool15.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            popupMenuTool6.SharedProps.Caption = "&Help";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16});
            controlContainerTool3.ControlName = "ultraCalendarComboStart";
            controlContainerTool3.SharedProps.Caption = "Start";
            controlContainerTool3.SharedProps.Width = 130;
            controlContainerTool4.ControlName = "ultraCalendarComboEnd";
            controlContainerTool4.SharedProps.Caption = "End";
            controlContainerTool4.SharedProps.Width = 130;
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool5.SharedProps.Caption = "Enable Row &Filtering";
            appearance9.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_32_n_p;
            buttonTool17.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_16_n_p;
            buttonTool17.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool17.SharedProps.Caption = "Columns";
            buttonTool17.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool6.Checked = true;
            appearance11.Image = global::DranoTor.WinClient.Properties.Resources.Light_Green_32;
            stateButtonTool6.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = global::DranoTor.WinClient.Properties.Resources.Light_Green_16;
            stateButtonTool6.SharedProps.AppearancesSmall.Appearance = appearance12;
            stateButtonTool6.SharedProps.Caption = "In";
            stateButtonTool7.Checked = true;
            appearance13.Image = global::DranoTor.WinClient.Properties.Resources.Light_Yellow_Round_32_n_p;
            stateButtonTool7.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = global::DranoTor.WinClient.Properties.Resources.Light_Yellow_Round_16_n_p;
            stateButtonTool7.SharedProps.AppearancesSmall.Appearance = appearance14;
            stateButtonTool7.SharedProps.Caption = "Unavailable";
            stateButtonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance15.Image = global::DranoTor.WinClient.Properties.Resources.Light_Red_Round_32_n_p;
            stateButtonTool8.SharedProps.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = global::DranoTor.WinClient.Properties.Resources.Light_Red_Round_16_n_p;
            stateButtonTool8.SharedProps.AppearancesSmall.Appearance = appearance16;
            stateButtonTool8.SharedProps.Caption = "Out";
            stateButtonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance17.TextHAlignAsString = "Center";
            labelTool2.SharedProps.AppearancesSmall.Appearance = appearance17;
            labelTool2.SharedProps.Caption = "Include:";
            labelTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool2.SharedProps.Width = 25;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool4,
            popupMenuTool5,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            comboBoxTool2,
            buttonTool15,
            popupMenuTool6,
            controlContainerTool3,
            controlContainerTool4,
            stateButtonTool5,
            buttonTool17,
            stateButtonTool6,
            stateButtonTool7,
            stateButtonTool8,
            labelTool2});
            this.ultraToolbarsManager1.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager1_AfterToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // UserStatusHistoryForm_Fill_Panel
            // 
            this.UserStatusHistoryForm_Fill_Panel.Controls.Add(this.ultraGrid1);
            this.UserStatusHistoryForm_Fill_Panel.Controls.Add(this.ultraStatusBar1);
            this.UserStatusHistoryForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.UserStatusHistoryForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserStatusHistoryForm_Fill_Panel.Location = new System.Drawing.Point(0, 125);
            this.UserStatusHistoryForm_Fill_Panel.Name = "UserStatusHistoryForm_Fill_Panel";
            this.UserStatusHistoryForm_Fill_Panel.Size = new System.Drawing.Size(654, 275);
            this.UserStatusHistoryForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSetTimeCard;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.ultraGrid1.DisplayLayout.AddNewBox.Appearance = appearance18;
            this.ultraGrid1.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance19.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.ultraGrid1.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance20.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance20;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 300;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance21.FontData.Name = "Trebuchet MS";
            appearance21.FontData.SizeInPoints = 9F;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextHAlignAsString = "Right";
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedHeaderOffImage")));
            this.ultraGrid1.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedHeaderOnImage")));
            this.ultraGrid1.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedRowOffImage")));
            this.ultraGrid1.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.DisplayLayout.FixedRowOnImage")));
            appearance22.FontData.BoldAsString = "True";
            appearance22.FontData.Name = "Trebuchet MS";
            appearance22.FontData.SizeInPoints = 10F;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance22.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Transparent;
            appearance28.FontData.Name = "Verdana";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance28;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.Override.CellButtonAppearance = appearance29;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.ultraGrid1.DisplayLayout.Override.FilterCellAppearance = appearance30;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.FilterRowPromptAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.Name = "Trebuchet MS";
            appearance34.FontData.SizeInPoints = 10F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance34.TextHAlignAsString = "Left";
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance36;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BorderColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedCellAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance38.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance38.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance40;
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance41;
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance42;
            appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance43;
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance44;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(654, 252);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "Status History for Selected User";
            this.ultraGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dataSetTimeCard
            // 
            this.dataSetTimeCard.DataSetName = "DataSetTimeCard";
            this.dataSetTimeCard.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "TableTimeCard";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Name";
            this.dataColumn1.ColumnName = "ColumnFullName";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Date";
            this.dataColumn2.ColumnName = "ColumnDate";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Hours";
            this.dataColumn3.ColumnName = "ColumnDuration";
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 252);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new System.Drawing.Size(654, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "Click the Run Report button to begin.";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Left
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 125);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Left";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 275);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Right
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(654, 125);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Right";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 275);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Top
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Top";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(654, 125);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _UserStatusHistoryForm_Toolbars_Dock_Area_Bottom
            // 
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 400);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Name = "_UserStatusHistoryForm_Toolbars_Dock_Area_Bottom";
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(654, 0);
            this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // backgroundWorkerData
            // 
            this.backgroundWorkerData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerData_DoWork);
            this.backgroundWorkerData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerData_RunWorkerCompleted);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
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
            // TimeCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 400);
            this.Controls.Add(this.ultraCalendarComboStart);
            this.Controls.Add(this.ultraCalendarComboEnd);
            this.Controls.Add(this.UserStatusHistoryForm_Fill_Panel);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._UserStatusHistoryForm_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "TimeCardForm";
            this.Text = "Time Card Report";
            this.Load += new System.EventHandler(this.TimeCardForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeCardForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarComboEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.UserStatusHistoryForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTimeCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel UserStatusHistoryForm_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserStatusHistoryForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerData;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboStart;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarComboEnd;
        private System.Data.DataSet dataSetTimeCard;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
    }
}
