/*
 * Lets the user pick a department, a user in it and a date range, then fetches that user's status
 * history from the web service on a background worker and binds it to the grid. Choosing a
 * department sets _DeptIDFilter and rebuilds the user combo, which sets _SelectedUserStatus. Run
 * Report checks that field before starting the worker, and completion binds the fetched list. The
 * grid layout is read from an XML file on Load and written back on FormClosing. Export and Print
 * both work from what the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.WebService;
using DranoTor.WinClient.Utility;
using DranoTor.Common;
using DranoTor.WinClient.Security;
using Constants = DranoTor.Common.Constants;

namespace DranoTor.WinClient.Forms.Reports
{
    public partial class UserStatusHistoryForm : Form
    {
        /// <summary>
        /// -1 means no department filter: PopulateUserCombo narrows the list only when this is
        /// above -1, and HandleDeptComboSelection falls back to -1 when the selected item's value
        /// is not an int.
        /// </summary>
        private int _DeptIDFilter = -1;
        /// <summary>
        /// Read on Load only if the file exists, and overwritten on every FormClosing.
        /// </summary>
        private readonly string _GridSettingsFile =
            string.Format("{0}\\UserStatusHistoryReportSettings.xml", ShellHelper.GetAppDataFolderPath());
        /// <summary>
        /// Null when the user combo is empty. GenerateReport refuses to run while it is null,
        /// DoWork reads its UserID and the print title uses its FullName.
        /// </summary>
        private UserStatus _SelectedUserStatus;
        /// <summary>
        /// Written by DoWork on the worker thread and read on the UI thread in RunWorkerCompleted,
        /// only when the fetch raised no error.
        /// </summary>
        private List<UserStatusHistory> _UserStatusHistory;

        public UserStatusHistoryForm()
        {
            InitializeComponent();
        }

        #region form event handlers
        /// <summary>
        /// PopulateUserCombo is called only from HandleDeptComboSelection, so the user combo is
        /// filled only when a DeptCombo value change reaches ToolValueChanged.
        /// </summary>
        private void UserStatusHistoryForm_Load(object sender, EventArgs e)
        {
            InitTheme();
            InitDeptCombo();
            InitStartEndDates();

            // Any failure to load the saved layout is swallowed, so an unreadable file leaves the
            // designer layout in place.
            if (File.Exists(_GridSettingsFile))
            {
                try
                {
                    ultraGrid1.DisplayLayout.LoadFromXml(_GridSettingsFile);
                }
                catch (Exception) { /* no worries */ }
            }

            // Set after the layout load so it applies whether or not loading succeeded.
            ultraGrid1.DrawFilter = new UserStatusHistoryDateDrawFilter();
        }

        void UserStatusHistoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormPositionHelper.SaveSize(this);
            // Stores the grid's current display layout so the next Load restores it.
            ultraGrid1.DisplayLayout.SaveAsXml(_GridSettingsFile);
        }
        #endregion

        #region theme
        private void InitTheme()
        {
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
            ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
            ultraPrintPreviewDialog1.Style = ThemeHelper.GetToolbarStyle();
        }
        #endregion

        #region dates
        void InitStartEndDates()
        {
            // The default range runs from midnight on the 1st of the current month to now. For
            // example, opening at 15:20 on the 18th gives the 1st 00:00 to the 18th 15:20, and
            // DoWork then widens the end to 23:59:59.999 on the 18th.
            ultraCalendarComboStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            ultraCalendarComboEnd.Value = DateTime.Now;
        }
        #endregion

        #region dept combo
        /// <summary>
        /// Populates the contents of the Dept Combo with the contents of the DeptList
        /// </summary>
        /// <remarks>The DeptID is added as the items Data</remarks>
        void InitDeptCombo()
        {
            // The tool key must match the designer key "DeptCombo", or the indexer lookup fails.
            var deptCombo = (ComboBoxTool)ultraToolbarsManager1.Tools["DeptCombo"];
            ValueList valueList = deptCombo.ValueList;
            valueList.ValueListItems.Clear();

            // Iterates a new list built from DeptList rather than DeptList itself.
            List<Dept> list = new List<Dept>(DeptDataManager.GetInstance().DeptList);
            foreach (Dept dept in list)
            {
                var item = new ValueListItem();
                item.DisplayText = dept.Name;
                item.DataValue = dept.DeptID;
                valueList.ValueListItems.Add(item);
            }

            // No sorting keeps DeptList order, so index 0 is the first department the manager
            // returned.
            valueList.SortStyle = ValueListSortStyle.None;
            deptCombo.SelectedIndex = 0;
        }
        #endregion

        #region user combo
        /// <summary>
        /// Populates the user combo with users matching the current dept filter
        /// </summary>
        /// <remarks>First populate the dept combo</remarks>
        void PopulateUserCombo()
        {
            // Holds the data manager's DataSyncLock while reading and filtering its user list, so
            // other code that takes the same lock cannot run during the rebuild.
            lock (UserStatusDataManager.GetInstance().DataSyncLock)
            {
                // get a list of UserStatus
                var statusList = UserStatusDataManager.GetInstance().UserStatusList;

                // of that list of UserStatus, get all in the selected dept
                if (statusList != null && _DeptIDFilter > -1)
                {
                    statusList = UserStatusDataManager.GetInstance().GetByDept(_DeptIDFilter);
                }

                // cast the toolbar manager controls
                var userCombo = (ComboBoxTool)ultraToolbarsManager1.Tools["UserCombo"];
                ValueList valueList = userCombo.ValueList;
                valueList.ValueListItems.Clear();

                // populate the user combo. rights are checked here.
                foreach (UserStatus us in statusList)
                {
                    // Only users who pass the access check are listed. DataValue holds the whole
                    // UserStatus so the selection handlers can cast it back.
                    if (ClientAccessControlManager.TestDemandUserAccessOrRole(
                        us, Constants.RoleName.UserMgt, Constants.RoleName.Administrator, Constants.RoleName.Administrator))
                    {
                        var item = new ValueListItem();
                        item.DisplayText = us.FullName;
                        item.DataValue = us;
                        valueList.ValueListItems.Add(item);
                    }
                }

                // if no users in combo, must be in a dept w/o users
                if (valueList.ValueListItems.Count == 0)
                {
                    // An empty, disabled combo with a null selection makes GenerateReport show an
                    // error instead of fetching.
                    userCombo.SharedProps.Enabled = false;
                    _SelectedUserStatus = null;
                }
                else // set it to the first item if one exists
                {
                    userCombo.SharedProps.Enabled = true;
                    valueList.SortStyle = ValueListSortStyle.None;
                    userCombo.SelectedIndex = 0;
                    // Reads the first item directly instead of waiting for a value-changed event,
                    // so the field is set as soon as the combo is rebuilt.
                    _SelectedUserStatus = (UserStatus)userCombo.SelectedItem.DataValue;
                }
            }
        }
        #endregion

        #region combo selection handlers
        /// <summary>
        /// Combo box selection handler
        /// </summary>
        /// <remarks>Populates the dept filter and then repopulates the user combo</remarks>
        void HandleDeptComboSelection()
        {
            // try to get an Int32 from the value stored as the ValueListItem DataValue
            try
            {
                var deptCombo = (ComboBoxTool)ultraToolbarsManager1.Tools["DeptCombo"];
                // If SelectedItem is null or its value is not an int, the cast throws and the
                // catch falls back to listing users from all departments.
                _DeptIDFilter = (int)deptCombo.SelectedItem.DataValue;
            }
            catch (Exception )
            {
                _DeptIDFilter = -1; // no filtering will take place if filter is negative
            }

            // Rebuilding resets the user selection to the first permitted user in the new
            // department.
            PopulateUserCombo();
        }

        void HandleUserComboSelection()
        {
            var userCombo = (ComboBoxTool)ultraToolbarsManager1.Tools["UserCombo"];

            // With no items, the selection becomes null so a report cannot be started.
            if (userCombo.ValueList.ValueListItems.Count > 0)
            {
                _SelectedUserStatus = (UserStatus)userCombo.SelectedItem.DataValue;
            }
            else
            {
                _SelectedUserStatus = null;
            }
        }
        #endregion

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Keys are the designer tool keys, and other tools' value changes are ignored.
            switch (e.Tool.Key)
            {
                case "DeptCombo":
                    HandleDeptComboSelection();
                    break;
                case "UserCombo":
                    HandleUserComboSelection();
                    break;
            }
        }

        #region report handling
        private void GenerateReport()
        {
            // The background fetch dereferences _SelectedUserStatus.
            if (_SelectedUserStatus == null)
            {
                MessageBoxHelper.ShowError("This report cannot be produced until a target user has been selected.");
                return;
            }

            // Wait cursor and progress text are set before the worker starts and are cleared in
            // RunWorkerCompleted.
            UseWaitCursor = true;
            ultraStatusBar1.Text = Properties.Resources.ServiceCommProgress;
            ultraStatusBar1.Appearance.Image = Properties.Resources.Download_from_Web_16_n_p;

            // While a fetch is running, another click does not queue a second one. The running
            // fetch binds its result when it finishes.
            if (!backgroundWorkerData.IsBusy)
            {
                backgroundWorkerData.RunWorkerAsync();
            }
        }

        void DisplayReportData()
        {
            // Rebinding replaces the grid rows with the latest fetched list.
            userStatusHistoryBindingSource.DataSource = _UserStatusHistory;
            ultraGrid1.Refresh();
        }

        void ExportReport()
        {
            // Exports only when the dialog returns OK and the path is non-empty.
            DialogResult result = saveFileDialogExport.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filePath = saveFileDialogExport.FileName;

                if (!string.IsNullOrEmpty(filePath))
                {
                    ultraGridExcelExporter1.Export(ultraGrid1, filePath);
                }
            }
        }
        #endregion

        #region toolbar click handling
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Export":
                    ExportReport();
                    break;
                case "Print":
                    ultraPrintPreviewDialog1.ShowDialog();
                    break;
                case "HelpUserStatusHist":
                    HelpHelper.ShowTopic(this, "User_Status_History");
                    break;
                case "Exit":
                    Close();
                    break;
                case "Enable Column Filtering":
                    {
                        // The old value is read first. True turns into False and clears band 0's
                        // filters so hidden rows reappear, and any other value turns into True.
                        var filtering = ultraGrid1.DisplayLayout.Override.AllowRowFiltering;
                        var gridOverride = ultraGrid1.DisplayLayout.Override;

                        // toggle on / off
                        gridOverride.AllowRowFiltering = filtering == DefaultableBoolean.True
                                                       ? DefaultableBoolean.False
                                                       : DefaultableBoolean.True;

                        // if we turned it off, clear the filters
                        if (filtering == DefaultableBoolean.True)
                            ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    }
                    break;
                case "Run Report":
                    GenerateReport();
                    break;
                case "Columns":
                    // Opens modelessly on this grid, so column changes apply while the report
                    // stays usable.
                    var form = new ColumnChooserForm { Grid = ultraGrid1 };
                    form.Show();
                    break;
            }
        }
        #endregion

        #region background worker handling
        void backgroundWorkerData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The web service object is disposed after the single call,
            // and any exception becomes e.Error in RunWorkerCompleted.
            using (var serv = WebServiceFactory.GetWebService())
            {
                // An empty start date (DBNull) becomes a fixed lower bound of 1 Jan 1753.
                DateTime start = (ultraCalendarComboStart.Value == DBNull.Value)
                                     ? new DateTime(1753, 1, 1)
                                     : (DateTime)ultraCalendarComboStart.Value;

                // A chosen end date is widened to 23:59:59.999 of that day, so picking the 18th
                // includes all of the 18th. An empty end becomes DateTime.MaxValue.
                DateTime end = (ultraCalendarComboEnd.Value == DBNull.Value)
                                   ? DateTime.MaxValue
                                   : new DateTime(((DateTime)ultraCalendarComboEnd.Value).Year,
                                                  ((DateTime)ultraCalendarComboEnd.Value).Month,
                                                  ((DateTime)ultraCalendarComboEnd.Value).Day,
                                                  DateTime.MaxValue.Hour,
                                                  DateTime.MaxValue.Minute,
                                                  DateTime.MaxValue.Second,
                                                  DateTime.MaxValue.Millisecond);

                _UserStatusHistory = new List<UserStatusHistory>(serv.GetUserStatusHistory(_SelectedUserStatus.UserID,
                                                                                           start, end));
            }
        }

        void backgroundWorkerData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cursor and status icon are reset whether the fetch succeeded or failed.
            UseWaitCursor = false;
            Cursor = Cursors.Default;

            ultraStatusBar1.Appearance.Image = null;

            // On error, _UserStatusHistory is not read and the grid keeps its previous rows.
            if (e.Error == null)
            {
                ultraStatusBar1.Text = string.Format("Report generation complete. {0} records returned.", _UserStatusHistory.Count);
                DisplayReportData();
            }
            else
            {
                ultraStatusBar1.Text = Properties.Resources.ServiceCommError;
                var display = new ExceptionDisplayForm(e.Error);
                display.ShowDialog(this);
            }
        }
        #endregion

        #region grid event handlers
        void ultraGridPrintDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // The print title includes the user's name only when a user is selected.
            PrintHelper.InitUltraDocDefaults(ultraGridPrintDocument1, 
                _SelectedUserStatus == null
                    ? "Status History"
                    : string.Format("Status History for {0}", _SelectedUserStatus.FullName));
        }
        #endregion

        #region menu
        private void ultraToolbarsManager1_AfterToolDropdown(object sender, ToolDropdownEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "View":
                    // Each time the View menu opens, its check mark is set to match the grid's
                    // current row-filtering setting.
                    var isEnabled =  ultraGrid1.DisplayLayout.Override.AllowRowFiltering 
                        == DefaultableBoolean.True;
                    ((StateButtonTool)ultraToolbarsManager1.Tools["Enable Column Filtering"])
                        .InitializeChecked(isEnabled);
                    break;
            }
        }
        #endregion
    }
}
