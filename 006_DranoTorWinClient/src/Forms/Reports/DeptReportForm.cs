/*
 * Shows a read-only two-level grid with departments as parent rows and their users as child rows,
 * optionally limited to one location. On load it applies the theme, fills the location combo,
 * restores the form size and any saved grid layout, then builds the data. Changing the combo
 * stores the chosen location in _LocationIDFilter and rebuilds every row. Toolbar and menu clicks
 * run through one switch on the tool key. On closing, the form size and grid layout are saved to
 * the same XML file that load reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;


namespace DranoTor.WinClient.Forms.Reports
{
    public partial class DeptReportForm : Form
    {
        /// <summary>
        /// -1 means no location filter. DisplayReportData then includes every user, and
        /// HandleLocationComboSelection falls back to it when the selected item cannot be read.
        /// </summary>
        private int _LocationIDFilter = -1;
        /// <summary>
        /// Layout file in the per-user app data folder. Load reads it only if it exists, and
        /// FormClosing overwrites it each time.
        /// </summary>
        private readonly string _GridSettingsFile = String.Format(@"{0}\DeptReportSettings.xml", WinClient.Utility.ShellHelper.GetAppDataFolderPath());


        public DeptReportForm()
        {
            // Besides building the controls, this hooks up Load, FormClosing and the three toolbar
            // events handled below.
            InitializeComponent();
        }


        #region EventHandlers

        private void DeptReportForm_Load(object sender, EventArgs e)
        {
            // self-explanatory...
            InitTheme();

            // set the combo contents...
            InitLocationCombo();

            // set the size of the form
            Utility.FormPositionHelper.SetSize(this);

            // load the grid display settings...
            if (System.IO.File.Exists(_GridSettingsFile))
            {
                // A layout file that cannot be read is ignored, so the grid keeps the designer's
                // layout instead of failing to open.
                try
                {
                    ultraGridDeptReport.DisplayLayout.LoadFromXml(_GridSettingsFile);
                }
                catch (System.Exception) { }
            }

            // load the report contents...
            GenerateReport();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Toolbar buttons and menu items share keys such as "Print" or "Export", so both reach
            // the same case.
            switch (e.Tool.Key)
            {
                case "Print":
                    ultraPrintPreviewDialog1.ShowDialog();
                    break;

                case "Export":
                    ExportReport();
                    break;

                case "Expand All":
                    ExpandAll();
                    break;

                case "Collapse All":
                    CollapseAll();
                    break;

                case "Close":
                    this.Close();
                    break;

                case "Enable Filtering":
                    // Flips row filtering between True and False. If filtering was on before the
                    // click, it is now off and the root band's column filters are cleared as well.
                    // Filters on the User band are not cleared.
                    DefaultableBoolean filtering = ultraGridDeptReport.DisplayLayout.Override.AllowRowFiltering;
                    UltraGridOverride gridOverride = ultraGridDeptReport.DisplayLayout.Override;
                    gridOverride.AllowRowFiltering = filtering == DefaultableBoolean.True ? DefaultableBoolean.False : DefaultableBoolean.True;

                    if (filtering == DefaultableBoolean.True)
                    {
                        ultraGridDeptReport.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    }
                    break;

                case "RepeatOuterHeaders":
                    UltraGridOverride gridOverride2 = ultraGridDeptReport.DisplayLayout.Override;
                    // Switches between Default and OncePerGroupedRowIsland. Any other value also
                    // becomes OncePerGroupedRowIsland.
                    gridOverride2.HeaderPlacement = ((ultraGridDeptReport.DisplayLayout.Override.HeaderPlacement == HeaderPlacement.Default) ? 
                        HeaderPlacement.OncePerGroupedRowIsland : HeaderPlacement.Default);
                    break;

                case "HelpTopic":
                    WinClient.Utility.HelpHelper.ShowTopic(this, "Dept_Report");
                    break;

                case "Columns":
                    // Each click opens a new modeless chooser bound to this grid, so several may
                    // be open at once.
                    ColumnChooserForm chooserForm = new ColumnChooserForm();
                    chooserForm.Grid = ultraGridDeptReport;
                    chooserForm.Show();
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "LocationCombo":
                    HandleLocationComboSelection();
                    break;
            }
        }

        private void ultraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // get the currently selected location to display on the report header
            ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["LocationCombo"];
            // Trim strips only leading and trailing '<' and '>' characters. For example, "<X>"
            // becomes "X" and the header reads "Departmental Report (X)".
            string locationText = tool.SelectedItem.DisplayText.Trim(new char[] { '<', '>' });

            Utility.PrintHelper.InitUltraDocDefaults(ultraGridPrintDocument1, 
                string.Format("Departmental Report ({0})", locationText));
        }

        private void ultraToolbarsManager1_AfterToolDropdown(object sender, ToolDropdownEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "View":
                    // Runs each time the View menu opens, so the two checkmarks follow the grid's
                    // current settings rather than holding their own state. RepeatOuterHeaders
                    // shows checked while HeaderPlacement is Default.
                    bool filtering = ultraGridDeptReport.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;
                    StateButtonTool filtering2 = (StateButtonTool)ultraToolbarsManager1.Tools["Enable Filtering"];
                    filtering2.InitializeChecked(filtering);

                    bool repeatOuterHeaders = ultraGridDeptReport.DisplayLayout.Override.HeaderPlacement == HeaderPlacement.Default;
                    StateButtonTool t = (StateButtonTool)ultraToolbarsManager1.Tools["RepeatOuterHeaders"];
                    t.InitializeChecked(repeatOuterHeaders);
                    break;
            }
        }

        private void DeptReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save the last-known size of the form
            Utility.FormPositionHelper.SaveSize(this);

            // save display settings
            ultraGridDeptReport.DisplayLayout.SaveAsXml(_GridSettingsFile);
        }

        #endregion


        #region Methods

        private void InitTheme()
        {
            ultraStatusBar1.ViewStyle = Utility.ThemeHelper.GetStatusBarStyle();
            ultraToolbarsManager1.Style = Utility.ThemeHelper.GetToolbarStyle();
            ultraPrintPreviewDialog1.Style = Utility.ThemeHelper.GetToolbarStyle();
        }

        private void GenerateReport()
        {
            DisplayReportData();
        }

        private void InitLocationCombo()
        {
            // Rebuilds the combo from the location list. DataValue holds LocationID, which
            // HandleLocationComboSelection later casts back to int.
            ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["LocationCombo"];
            ValueList list = tool.ValueList;
            list.ValueListItems.Clear();

            List<WebService.Location> locList = 
                new List<WebService.Location>(DataManagers.LocationDataManager.GetInstance().LocationList);
            
            foreach (var loc in locList)
            {
                ValueListItem item = new ValueListItem();
                item.DisplayText = loc.Name;
                item.DataValue = loc.LocationID;
                list.ValueListItems.Add(item);
            }

            // With no sorting the items stay in list order, so index 0 is the first location
            // returned.
            list.SortStyle = ValueListSortStyle.None;
            tool.SelectedIndex = 0;
        }

        private void DisplayReportData()
        {
            // Clearing first lets each combo change rebuild the report without leaving the
            // previous rows behind.
            ultraDataSourceDeptReport.Rows.Clear();
            List<WebService.Dept> deptList = 
                new List<WebService.Dept>(DataManagers.DeptDataManager.GetInstance().DeptList);

            foreach (var dept in deptList)
            {
                // skip the dept with ID -1
                if (dept.DeptID != -1)
                {
                    // Every remaining department gets a parent row, even when the location filter
                    // leaves it with no child users.
                    UltraDataRow row = ultraDataSourceDeptReport.Rows.Add(false, true);
                    row["DeptName"] = dept.Name;
                    row["Description"] = dept.Description;

                    List<WebService.UserStatus> userList =
                        new List<WebService.UserStatus>(DataManagers.UserStatusDataManager.GetInstance().GetByDept(dept.DeptID));

                    foreach (var user in userList)
                    {
                        // With filter -1, every user of the department is added. With filter 3, a
                        // user at LocationID 3 is added and a user at LocationID 5 is skipped.
                        if (_LocationIDFilter == -1 || user.LocationID == _LocationIDFilter)
                        {
                            UltraDataRow childRow = row.GetChildRows("User").Add(false, true);
                            childRow["FirstName"] = user.FirstName;
                            childRow["LastName"] = user.LastName;
                            childRow["Title"] = user.JobTitle;
                            childRow["Location"] = user.LocationName;
                            childRow["PrimaryPhone"] = user.PrimaryPhone;
                            childRow["Ext"] = user.Ext;
                            childRow["EmailAddress"] = user.EmailAddress;

                            // -1 marks no manager. An ID that finds no user also leaves the
                            // ReportsTo cell empty.
                            if (user.ReportsTo != -1)
                            {
                                var reportUser = DataManagers.UserStatusDataManager.GetInstance().GetUserStatus(user.ReportsTo);
                                if (reportUser != null)
                                {
                                    childRow["ReportsTo"] = reportUser.FullName;
                                }
                            }
                        }
                    }
                }
            }

            // expand all rows
            ExpandAll();
        }

        private void ExpandAll()
        {
            // Passing true also expands the child User rows. Without it, only the department rows
            // would open.
            ultraGridDeptReport.DisplayLayout.Rows.ExpandAll(true);
        }

        private void CollapseAll()
        {
            ultraGridDeptReport.DisplayLayout.Rows.CollapseAll(true);
        }

        private void ExportReport()
        {
            // Nothing is written if the dialog is cancelled or returns an empty path. Otherwise
            // the exporter writes the grid as currently shown to the chosen file.
            DialogResult result = saveFileDialogExport.ShowDialog();

            if (result == DialogResult.OK)
            {
                string filePath = saveFileDialogExport.FileName;

                if (!String.IsNullOrEmpty(filePath))
                {
                    ultraGridExcelExporter1.Export(ultraGridDeptReport, filePath);
                }
            }
        }

        private void HandleLocationComboSelection()
        {
            try
            {
                ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["LocationCombo"];
                // The cast expects the int LocationID stored by InitLocationCombo. Any failure,
                // such as no selected item or a value that is not an int, resets the filter to -1
                // (all locations). The report is regenerated in either case.
                _LocationIDFilter = (int)tool.SelectedItem.DataValue;
            }
            catch (System.Exception)
            {
                _LocationIDFilter = -1;
            }

            // refresh the report data...
            GenerateReport();
        }
        
        #endregion
    }
}
