namespace DranoTor.WinClient.Forms.Reports
{
    partial class DeptReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LocationCombo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Filtering", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RepeatOuterHeaders", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LocationCombo");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Filtering", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RepeatOuterHeaders", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeptReportForm));
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Dept", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeptName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("User");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("User", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportsTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimaryPhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ext");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmailAddress");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DeptName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("User");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FirstName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Title");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReportsTo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PrimaryPhone");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ext");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EmailAddress");
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.PhoneListForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridDeptReport = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourceDeptReport = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._PhoneListForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PhoneListForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PhoneListForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PhoneListForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.backgroundWorkerData = new System.ComponentModel.BackgroundWorker();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.PhoneListForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDeptReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceDeptReport)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // ultraToolbar1
            // 
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.Width = 200;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            comboBoxTool1,
            buttonTool8});
            ultraToolbar1.Text = "Report";
            // 
            // ultraToolbar2
            // 
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.FloatingLocation = new System.Drawing.Point(269, 160);
            ultraToolbar2.FloatingSize = new System.Drawing.Size(137, 21);
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3});
            ultraToolbar2.Text = "Main Menu";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            appearance1.Image = global::DranoTor.WinClient.Properties.Resources.Printer_32_n_p;
            buttonTool7.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = global::DranoTor.WinClient.Properties.Resources.Printer_16_n_p;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool7.SharedProps.Caption = "P&rint";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance3.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_32_n_p;
            buttonTool6.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_16_n_p;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool6.SharedProps.Caption = "&Export";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance5.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Plus_32_n_p;
            buttonTool5.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Plus_16_n_p;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool5.SharedProps.Caption = "Expa&nd All";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance7.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Minus_32_n_p;
            buttonTool4.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance15.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Minus_16_n_p;
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool4.SharedProps.Caption = "&Collapse All";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool4.SharedProps.Caption = "&View";
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool2.InstanceProps.IsFirstInGroup = true;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            stateButtonTool1,
            stateButtonTool2,
            buttonTool11});
            popupMenuTool5.SharedProps.Caption = "&File";
            popupMenuTool5.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool14,
            buttonTool13});
            buttonTool15.SharedProps.Caption = "C&lose";
            comboBoxTool2.SharedProps.Caption = "Location:";
            comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            comboBoxTool2.ValueList = valueList1;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool3.SharedProps.Caption = "Enable Row &Filtering";
            stateButtonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool4.SharedProps.Caption = "Repeat Dept &Headers";
            appearance27.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_32;
            buttonTool18.SharedProps.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_16_n_p;
            buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance28;
            buttonTool18.SharedProps.Caption = "Help &Topic";
            buttonTool18.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            popupMenuTool9.SharedProps.Caption = "&Help";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16});
            appearance25.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_32_n_p;
            buttonTool17.SharedProps.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_16_n_p;
            buttonTool17.SharedProps.AppearancesSmall.Appearance = appearance26;
            buttonTool17.SharedProps.Caption = "Columns";
            buttonTool17.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool6,
            buttonTool5,
            buttonTool4,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool15,
            comboBoxTool2,
            stateButtonTool3,
            stateButtonTool4,
            buttonTool18,
            popupMenuTool9,
            buttonTool17});
            this.ultraToolbarsManager1.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager1_AfterToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // PhoneListForm_Fill_Panel
            // 
            this.PhoneListForm_Fill_Panel.Controls.Add(this.ultraGridDeptReport);
            this.PhoneListForm_Fill_Panel.Controls.Add(this.ultraStatusBar1);
            this.PhoneListForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PhoneListForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhoneListForm_Fill_Panel.Location = new System.Drawing.Point(0, 52);
            this.PhoneListForm_Fill_Panel.Name = "PhoneListForm_Fill_Panel";
            this.PhoneListForm_Fill_Panel.Size = new System.Drawing.Size(626, 343);
            this.PhoneListForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridDeptReport
            // 
            this.ultraGridDeptReport.CausesValidation = false;
            this.ultraGridDeptReport.DataSource = this.ultraDataSourceDeptReport;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGridDeptReport.DisplayLayout.AddNewBox.Appearance = appearance44;
            this.ultraGridDeptReport.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance16.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridDeptReport.DisplayLayout.AddNewBox.ButtonAppearance = appearance16;
            this.ultraGridDeptReport.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGridDeptReport.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance32.BackColor = System.Drawing.Color.White;
            this.ultraGridDeptReport.DisplayLayout.Appearance = appearance32;
            this.ultraGridDeptReport.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.ColSpan = ((short)(2));
            ultraGridColumn1.Header.Caption = "Department Name";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance31.FontData.BoldAsString = "True";
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            ultraGridBand1.Override.RowAppearance = appearance31;
            ultraGridColumn25.Header.Caption = "First Name";
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn26.Header.Caption = "Last Name";
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn29.Header.Caption = "Reports To";
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.ultraGridDeptReport.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridDeptReport.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance33.FontData.Name = "Trebuchet MS";
            appearance33.FontData.SizeInPoints = 9F;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Right";
            this.ultraGridDeptReport.DisplayLayout.CaptionAppearance = appearance33;
            this.ultraGridDeptReport.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDeptReport.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultraGridDeptReport.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGridDeptReport.DisplayLayout.FixedHeaderOffImage")));
            this.ultraGridDeptReport.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGridDeptReport.DisplayLayout.FixedHeaderOnImage")));
            this.ultraGridDeptReport.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGridDeptReport.DisplayLayout.FixedRowOffImage")));
            this.ultraGridDeptReport.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGridDeptReport.DisplayLayout.FixedRowOnImage")));
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.Name = "Trebuchet MS";
            appearance34.FontData.SizeInPoints = 10F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            appearance34.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridDeptReport.DisplayLayout.GroupByBox.Appearance = appearance34;
            this.ultraGridDeptReport.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridDeptReport.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDeptReport.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridDeptReport.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDeptReport.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDeptReport.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDeptReport.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridDeptReport.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridDeptReport.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridDeptReport.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridDeptReport.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.FontData.Name = "Verdana";
            this.ultraGridDeptReport.DisplayLayout.Override.CellAppearance = appearance36;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance37.TextHAlignAsString = "Left";
            this.ultraGridDeptReport.DisplayLayout.Override.CellButtonAppearance = appearance37;
            this.ultraGridDeptReport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ultraGridDeptReport.DisplayLayout.Override.FilterCellAppearance = appearance38;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.ultraGridDeptReport.DisplayLayout.Override.FilterClearButtonAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance40.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGridDeptReport.DisplayLayout.Override.FilterRowPromptAppearance = appearance40;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance41.FontData.BoldAsString = "True";
            appearance41.FontData.Name = "Trebuchet MS";
            appearance41.FontData.SizeInPoints = 10F;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance41.TextHAlignAsString = "Left";
            appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGridDeptReport.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.ultraGridDeptReport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDeptReport.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommandButton;
            appearance42.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGridDeptReport.DisplayLayout.Override.RowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.White;
            this.ultraGridDeptReport.DisplayLayout.Override.RowSelectorAppearance = appearance43;
            this.ultraGridDeptReport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            appearance45.ForeColor = System.Drawing.Color.Black;
            this.ultraGridDeptReport.DisplayLayout.Override.SelectedCellAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Transparent;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance46.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            appearance46.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridDeptReport.DisplayLayout.Override.SelectedRowAppearance = appearance46;
            this.ultraGridDeptReport.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDeptReport.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDeptReport.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance47.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance47;
            appearance48.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance48;
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance49;
            appearance50.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance50.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance50;
            appearance51.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance51;
            this.ultraGridDeptReport.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGridDeptReport.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridDeptReport.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDeptReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDeptReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraGridDeptReport.Location = new System.Drawing.Point(0, 0);
            this.ultraGridDeptReport.Name = "ultraGridDeptReport";
            this.ultraGridDeptReport.Size = new System.Drawing.Size(626, 320);
            this.ultraGridDeptReport.TabIndex = 1;
            this.ultraGridDeptReport.Text = "Users with Phone Records";
            this.ultraGridDeptReport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraDataSourceDeptReport
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6,
            dataColumn7,
            dataColumn8,
            dataColumn9,
            dataColumn10});
            this.ultraDataSourceDeptReport.Band.ChildBands.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataBand[] {
            ultraDataBand1});
            this.ultraDataSourceDeptReport.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2});
            this.ultraDataSourceDeptReport.Band.Key = "Dept";
            this.ultraDataSourceDeptReport.ReadOnly = true;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 320);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new System.Drawing.Size(626, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "Report generation complete.";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Left
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PhoneListForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 52);
            this._PhoneListForm_Toolbars_Dock_Area_Left.Name = "_PhoneListForm_Toolbars_Dock_Area_Left";
            this._PhoneListForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 343);
            this._PhoneListForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Right
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PhoneListForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(626, 52);
            this._PhoneListForm_Toolbars_Dock_Area_Right.Name = "_PhoneListForm_Toolbars_Dock_Area_Right";
            this._PhoneListForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 343);
            this._PhoneListForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Top
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PhoneListForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PhoneListForm_Toolbars_Dock_Area_Top.Name = "_PhoneListForm_Toolbars_Dock_Area_Top";
            this._PhoneListForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(626, 52);
            this._PhoneListForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Bottom
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 395);
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.Name = "_PhoneListForm_Toolbars_Dock_Area_Bottom";
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(626, 0);
            this._PhoneListForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGridDeptReport;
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
            this.saveFileDialogExport.FileName = "PhoneList";
            this.saveFileDialogExport.Filter = "Excel files|*.xls";
            this.saveFileDialogExport.RestoreDirectory = true;
            this.saveFileDialogExport.Title = "Select an export file path";
            // 
            // DeptReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 395);
            this.Controls.Add(this.PhoneListForm_Fill_Panel);
            this.Controls.Add(this._PhoneListForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PhoneListForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PhoneListForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._PhoneListForm_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "DeptReportForm";
            this.Text = "Departmental Report";
            this.Load += new System.EventHandler(this.DeptReportForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeptReportForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.PhoneListForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDeptReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceDeptReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel PhoneListForm_Fill_Panel;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDeptReport;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceDeptReport;
        private System.ComponentModel.BackgroundWorker backgroundWorkerData;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
    }
}
