namespace DranoTor.WinClient.Forms.Reports
{
    partial class PhoneListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel PhoneListForm_Fill_Panel;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PhoneListForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridPhoneList;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourcePhoneList;
        private System.ComponentModel.BackgroundWorker backgroundWorkerData;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;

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
            Infragistics.Win.UltraWinToolbars.UltraToolbar Report_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool Report_Toolbar_Export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool Report_Toolbar_Columns = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.ButtonTool Report_Toolbar_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Report_Toolbar_DeptCombo = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DeptCombo");
            Infragistics.Win.UltraWinToolbars.ButtonTool Report_Toolbar_HelpPhoneList = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPhoneList");
            Infragistics.Win.UltraWinToolbars.UltraToolbar Main_Menu_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Main_Menu_Toolbar_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Main_Menu_Toolbar_View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Main_Menu_Toolbar_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolHelpTopic = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarsManager1_Toolbar0_Tool00 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarsManager1_Toolbar0_Tool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Filtering", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarsManager1_Toolbar0_Tool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Repeat User Headers", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarsManager1_Toolbar0_Tool000 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool Window = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar0_Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("DeptCombo");
            Infragistics.Win.ValueList ValueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarsManager1_Toolbar1_Tool0 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable Filtering", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ultraToolbarsManager1_Toolbar1_Tool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Repeat User Headers", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPhoneList");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarsManager1_Toolbar1_Tool01 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool Tool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpPhoneList");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbar700_Tool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Columns");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneListForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("User", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("First Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Last Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IM Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone Number");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Phone Number", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Is Primary");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataSource1_Band_ChildBand0 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Phone Number");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Number");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Extension");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Is Primary");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("First Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Last Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Title");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email Address");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IM Address");
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.PhoneListForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGridPhoneList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourcePhoneList = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPhoneList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePhoneList)).BeginInit();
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
            Report_Toolbar.DockedColumn = 0;
            Report_Toolbar.DockedRow = 1;
            Report_Toolbar_Columns.InstanceProps.IsFirstInGroup = true;
            Report_Toolbar_Print.InstanceProps.IsFirstInGroup = true;
            Report_Toolbar_DeptCombo.InstanceProps.IsFirstInGroup = true;
            Report_Toolbar_DeptCombo.InstanceProps.Width = 200;
            Report_Toolbar_HelpPhoneList.InstanceProps.IsFirstInGroup = true;
            Report_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Report_Toolbar_Export,
            Report_Toolbar_Columns,
            Report_Toolbar_Print,
            Report_Toolbar_DeptCombo,
            Report_Toolbar_HelpPhoneList});
            Report_Toolbar.Text = "Report";
            Main_Menu_Toolbar.DockedColumn = 0;
            Main_Menu_Toolbar.DockedRow = 0;
            Main_Menu_Toolbar.FloatingLocation = new System.Drawing.Point(269, 160);
            Main_Menu_Toolbar.FloatingSize = new System.Drawing.Size(137, 21);
            Main_Menu_Toolbar.IsMainMenuBar = true;
            Main_Menu_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Main_Menu_Toolbar_File,
            Main_Menu_Toolbar_View,
            Main_Menu_Toolbar_Help});
            Main_Menu_Toolbar.Text = "Main Menu";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Report_Toolbar,
            Main_Menu_Toolbar});
            appearance25.Image = global::DranoTor.WinClient.Properties.Resources.Printer_32_n_p;
            ToolHelpTopic.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance33.Image = global::DranoTor.WinClient.Properties.Resources.Printer_16_n_p;
            ToolHelpTopic.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            ToolHelpTopic.SharedPropsInternal.Caption = "P&rint";
            ToolHelpTopic.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ToolHelpTopic.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance34.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_32_n_p;
            ultraToolbarsManager1_Toolbar0_Tool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance34;
            appearance35.Image = global::DranoTor.WinClient.Properties.Resources.Next_Document_16_n_p;
            ultraToolbarsManager1_Toolbar0_Tool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            ultraToolbarsManager1_Toolbar0_Tool5.SharedPropsInternal.Caption = "&Export";
            ultraToolbarsManager1_Toolbar0_Tool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbarsManager1_Toolbar0_Tool5.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance36.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Plus_32_n_p;
            ultraToolbarsManager1_Toolbar0_Tool56.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
            appearance37.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Plus_16_n_p;
            ultraToolbarsManager1_Toolbar0_Tool56.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            ultraToolbarsManager1_Toolbar0_Tool56.SharedPropsInternal.Caption = "Expa&nd All";
            ultraToolbarsManager1_Toolbar0_Tool56.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance38.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Minus_32_n_p;
            ultraToolbarsManager1_Toolbar0_Tool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
            appearance39.Image = global::DranoTor.WinClient.Properties.Resources.Blue_Minus_16_n_p;
            ultraToolbarsManager1_Toolbar0_Tool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            ultraToolbarsManager1_Toolbar0_Tool6.SharedPropsInternal.Caption = "&Collapse All";
            ultraToolbarsManager1_Toolbar0_Tool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbarsManager1_Toolbar0_Tool00.SharedPropsInternal.Caption = "&View";
            ultraToolbarsManager1_Toolbar0_Tool11.InstanceProps.IsFirstInGroup = true;
            ultraToolbarsManager1_Toolbar0_Tool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ultraToolbarsManager1_Toolbar0_Tool12.InstanceProps.IsFirstInGroup = true;
            ultraToolbarsManager1_Toolbar0_Tool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ultraToolbarsManager1_Toolbar0_Tool110.InstanceProps.IsFirstInGroup = true;
            ultraToolbarsManager1_Toolbar0_Tool00.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarsManager1_Toolbar0_Tool0,
            ultraToolbarsManager1_Toolbar0_Tool7,
            ultraToolbarsManager1_Toolbar0_Tool11,
            ultraToolbarsManager1_Toolbar0_Tool12,
            ultraToolbarsManager1_Toolbar0_Tool110});
            ultraToolbarsManager1_Toolbar0_Tool000.SharedPropsInternal.Caption = "&File";
            ultraToolbarsManager1_Toolbar0_Tool000.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            Window.InstanceProps.IsFirstInGroup = true;
            ultraToolbarsManager1_Toolbar0_Tool13.InstanceProps.IsFirstInGroup = true;
            ultraToolbarsManager1_Toolbar0_Tool000.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarsManager1_Toolbar0_Tool1,
            Window,
            ultraToolbarsManager1_Toolbar0_Tool13});
            ultraToolbarsManager1_Toolbar0_Tool2.SharedPropsInternal.Caption = "C&lose";
            ComboBoxTool1.SharedPropsInternal.Caption = "Dept:";
            ComboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ComboBoxTool1.ValueList = ValueList2;
            ultraToolbarsManager1_Toolbar1_Tool0.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ultraToolbarsManager1_Toolbar1_Tool0.SharedPropsInternal.Caption = "Enable Row &Filtering";
            ultraToolbarsManager1_Toolbar1_Tool0.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbarsManager1_Toolbar1_Tool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ultraToolbarsManager1_Toolbar1_Tool1.SharedPropsInternal.Caption = "Repeat User &Headers";
            appearance3.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_32;
            Tool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance15.Image = global::DranoTor.WinClient.Properties.Resources.Help_Blue_16_n_p;
            Tool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            Tool2.SharedPropsInternal.Caption = "Help &Topic";
            Tool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
            ultraToolbarsManager1_Toolbar1_Tool01.SharedPropsInternal.Caption = "&Help";
            ultraToolbarsManager1_Toolbar1_Tool01.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Tool0});
            appearance4.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_32_n_p;
            ultraToolbarsManager1_Toolbar700_Tool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            appearance18.Image = global::DranoTor.WinClient.Properties.Resources.Point_Hand_16_n_p;
            ultraToolbarsManager1_Toolbar700_Tool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            ultraToolbarsManager1_Toolbar700_Tool4.SharedPropsInternal.Caption = "Columns";
            ultraToolbarsManager1_Toolbar700_Tool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ToolHelpTopic,
            ultraToolbarsManager1_Toolbar0_Tool5,
            ultraToolbarsManager1_Toolbar0_Tool56,
            ultraToolbarsManager1_Toolbar0_Tool6,
            ultraToolbarsManager1_Toolbar0_Tool00,
            ultraToolbarsManager1_Toolbar0_Tool000,
            ultraToolbarsManager1_Toolbar0_Tool2,
            ComboBoxTool1,
            ultraToolbarsManager1_Toolbar1_Tool0,
            ultraToolbarsManager1_Toolbar1_Tool1,
            Tool2,
            ultraToolbarsManager1_Toolbar1_Tool01,
            ultraToolbarsManager1_Toolbar700_Tool4});
            this.ultraToolbarsManager1.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager1_AfterToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // PhoneListForm_Fill_Panel
            // 
            this.PhoneListForm_Fill_Panel.Controls.Add(this.ultraGridPhoneList);
            this.PhoneListForm_Fill_Panel.Controls.Add(this.ultraStatusBar1);
            this.PhoneListForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PhoneListForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhoneListForm_Fill_Panel.Location = new System.Drawing.Point(0, 77);
            this.PhoneListForm_Fill_Panel.Name = "PhoneListForm_Fill_Panel";
            this.PhoneListForm_Fill_Panel.Size = new System.Drawing.Size(626, 318);
            this.PhoneListForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraGridPhoneList
            // 
            this.ultraGridPhoneList.CausesValidation = false;
            this.ultraGridPhoneList.DataSource = this.ultraDataSourcePhoneList;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGridPhoneList.DisplayLayout.AddNewBox.Appearance = appearance17;
            this.ultraGridPhoneList.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance21.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridPhoneList.DisplayLayout.AddNewBox.ButtonAppearance = appearance21;
            this.ultraGridPhoneList.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGridPhoneList.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            appearance22.BackColor = System.Drawing.Color.White;
            this.ultraGridPhoneList.DisplayLayout.Appearance = appearance22;
            this.ultraGridPhoneList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            ultraGridBand1.Override.RowAppearance = appearance26;
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridColumn65.Header.VisiblePosition = 2;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.TextHAlignAsString = "Left";
            ultraGridColumn66.CellAppearance = appearance2;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.TextHAlignAsString = "Left";
            ultraGridColumn66.CellButtonAppearance = appearance10;
            ultraGridColumn66.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.TextHAlignAsString = "Left";
            ultraGridColumn66.FilterCellAppearance = appearance12;
            ultraGridColumn66.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66});
            ultraGridBand2.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridPhoneList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridPhoneList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance27.FontData.Name = "Trebuchet MS";
            appearance27.FontData.SizeInPoints = 9F;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Right";
            this.ultraGridPhoneList.DisplayLayout.CaptionAppearance = appearance27;
            this.ultraGridPhoneList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPhoneList.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultraGridPhoneList.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGridPhoneList.DisplayLayout.FixedHeaderOffImage")));
            this.ultraGridPhoneList.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGridPhoneList.DisplayLayout.FixedHeaderOnImage")));
            this.ultraGridPhoneList.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGridPhoneList.DisplayLayout.FixedRowOffImage")));
            this.ultraGridPhoneList.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGridPhoneList.DisplayLayout.FixedRowOnImage")));
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.Name = "Trebuchet MS";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
            appearance28.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridPhoneList.DisplayLayout.GroupByBox.Appearance = appearance28;
            this.ultraGridPhoneList.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridPhoneList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPhoneList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridPhoneList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridPhoneList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPhoneList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridPhoneList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridPhoneList.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridPhoneList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGridPhoneList.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridPhoneList.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.FontData.Name = "Verdana";
            this.ultraGridPhoneList.DisplayLayout.Override.CellAppearance = appearance13;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.TextHAlignAsString = "Left";
            this.ultraGridPhoneList.DisplayLayout.Override.CellButtonAppearance = appearance14;
            this.ultraGridPhoneList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ultraGridPhoneList.DisplayLayout.Override.FilterCellAppearance = appearance16;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.ultraGridPhoneList.DisplayLayout.Override.FilterClearButtonAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGridPhoneList.DisplayLayout.Override.FilterRowPromptAppearance = appearance20;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.Name = "Trebuchet MS";
            appearance23.FontData.SizeInPoints = 10F;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance23.TextHAlignAsString = "Left";
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGridPhoneList.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraGridPhoneList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPhoneList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGridPhoneList.DisplayLayout.Override.RowAppearance = appearance29;
            appearance24.BackColor = System.Drawing.Color.White;
            this.ultraGridPhoneList.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this.ultraGridPhoneList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BorderColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.ultraGridPhoneList.DisplayLayout.Override.SelectedCellAppearance = appearance32;
            appearance40.BorderColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGridPhoneList.DisplayLayout.Override.SelectedRowAppearance = appearance40;
            this.ultraGridPhoneList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridPhoneList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridPhoneList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ScrollBarLook1.Appearance = appearance41;
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            ScrollBarLook1.AppearanceHorizontal = appearance42;
            appearance43.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ScrollBarLook1.AppearanceVertical = appearance43;
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            ScrollBarLook1.TrackAppearanceHorizontal = appearance1;
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance25.ImageBackground")));
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            ScrollBarLook1.TrackAppearanceVertical = appearance31;
            this.ultraGridPhoneList.DisplayLayout.ScrollBarLook = ScrollBarLook1;
            this.ultraGridPhoneList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridPhoneList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridPhoneList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridPhoneList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraGridPhoneList.Location = new System.Drawing.Point(0, 0);
            this.ultraGridPhoneList.Name = "ultraGridPhoneList";
            this.ultraGridPhoneList.Size = new System.Drawing.Size(626, 295);
            this.ultraGridPhoneList.TabIndex = 1;
            this.ultraGridPhoneList.Text = "Users with Phone Records";
            this.ultraGridPhoneList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraDataSourcePhoneList
            // 
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataSource1_Band_ChildBand0.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.ultraDataSourcePhoneList.Band.ChildBands.AddRange(new object[] {
            ultraDataSource1_Band_ChildBand0});
            this.ultraDataSourcePhoneList.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            this.ultraDataSourcePhoneList.Band.Key = "User";
            this.ultraDataSourcePhoneList.ReadOnly = true;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 295);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new System.Drawing.Size(626, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "Generating report...";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Left
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PhoneListForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 77);
            this._PhoneListForm_Toolbars_Dock_Area_Left.Name = "_PhoneListForm_Toolbars_Dock_Area_Left";
            this._PhoneListForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 318);
            this._PhoneListForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _PhoneListForm_Toolbars_Dock_Area_Right
            // 
            this._PhoneListForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PhoneListForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PhoneListForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PhoneListForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PhoneListForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(626, 77);
            this._PhoneListForm_Toolbars_Dock_Area_Right.Name = "_PhoneListForm_Toolbars_Dock_Area_Right";
            this._PhoneListForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 318);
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
            this._PhoneListForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(626, 77);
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
            // backgroundWorkerData
            // 
            this.backgroundWorkerData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerData_DoWork);
            this.backgroundWorkerData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerData_RunWorkerCompleted);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGridPhoneList;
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
            // PhoneListForm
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
            this.Name = "PhoneListForm";
            this.Text = "Phone List Report";
            this.Load += new System.EventHandler(this.PhoneListForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PhoneListForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.PhoneListForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPhoneList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourcePhoneList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
