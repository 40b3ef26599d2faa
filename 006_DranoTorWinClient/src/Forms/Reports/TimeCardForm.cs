/*
 * Builds a per-day time card for one chosen user. On load it applies the theme, sets the range
 * from the first of the current month to now, fills the user combo with the users that pass the
 * access check, and restores a saved grid layout. Run Report starts a background worker that
 * fetches the user's status history for the range. When the worker finishes, the UI thread splits
 * each matching status interval at midnight, adds each piece to that day's bucket, and writes one
 * grid row per bucket as hours:minutes. The selected user and the fetched history are fields that
 * the worker and the display step both use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;
using DranoTor.Common.Constants;

using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;

using System.Drawing.Printing;

using DranoTor.WinClient.Security;

using DranoTor.WinClient.DataManagers;
using ComboBoxTool = Infragistics.Win.UltraWinToolbars.ComboBoxTool;
using StateButtonTool = Infragistics.Win.UltraWinToolbars.StateButtonTool;

namespace DranoTor.WinClient.Forms.Reports
{
    public partial class TimeCardForm : Form
    {
        /// <summary>
        /// Null whenever the combo has no items; GenerateReport refuses to start while it is null,
        /// because DoWork reads its UserID.
        /// </summary>
        private UserStatus _SelectedUserStatus = null;
        /// <summary>
        /// Replaced by each successful fetch in DoWork; DisplayReportData and
        /// GetEarliestHistoryDate read it only after the worker completes without error.
        /// </summary>
        private List<UserStatusHistory> _UserStatusHistory = null;
        /// <summary>
        /// One bucket per day of the range, keyed by the date formatted with the current culture's
        /// short date pattern ("d"); lookups must use the same format.
        /// </summary>
        private readonly Dictionary<string, TimeCardData> _DictionaryTimeCard = new Dictionary<string, TimeCardData>();
        /// <summary>
        /// Read on Load and overwritten on every close, so column layout and sorting carry over
        /// between sessions.
        /// </summary>
        private readonly string _GridSettingsFile = string.Format("{0}\\TimeCardReportSettings.xml", ShellHelper.GetAppDataFolderPath());

        public TimeCardForm()
        {
            InitializeComponent();
        }

        private void TimeCardForm_Load(object sender, EventArgs e)
        {
            InitTheme();

            InitStartEndDates();
            PopulateUserCombo();

            // A missing file, or one that fails to load, leaves the designer's layout in place,
            // because the exception is swallowed.
            if (File.Exists(_GridSettingsFile))
            {
                try
                {
                    ultraGrid1.DisplayLayout.LoadFromXml(_GridSettingsFile);
                }
                catch (Exception)
                {
                }
            }
        }

        private void InitTheme()
        {
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
            ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
            ultraPrintPreviewDialog1.Style = ThemeHelper.GetToolbarStyle();
        }

        private void InitStartEndDates()
        {
            // Midnight on day 1 of the current month; on 17 March the range starts at 1 March
            // 00:00.
            ultraCalendarComboStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            ultraCalendarComboEnd.Value = DateTime.Now;
        }

        private void PopulateUserCombo()
        {
            // Holding DataSyncLock keeps out any other code that takes the same lock while the
            // shared list is enumerated.
            lock (UserStatusDataManager.GetInstance().DataSyncLock)
            {
                List<UserStatus> list = UserStatusDataManager.GetInstance().UserStatusList;
                ComboBoxTool combo = (ComboBoxTool)ultraToolbarsManager1.Tools["UserCombo"];
                Infragistics.Win.ValueList valueList = combo.ValueList;
                // Clearing first means a repeat call rebuilds the list instead of appending
                // duplicates.
                valueList.ValueListItems.Clear();

                foreach (UserStatus us in list)
                {
                    // A user is listed only when the access-or-role test passes for them with
                    // these three role names.
                    bool authorized = ClientAccessControlManager.TestDemandUserAccessOrRole(us, RoleName.ReportViewer, RoleName.UserMgt, RoleName.Administrator);

                    if (authorized)
                    {
                        Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();
                        item.DisplayText = us.FullName;
                        item.DataValue = us;

                        valueList.ValueListItems.Add(item);
                    }
                }

                // With no listed users the combo is disabled and the selection cleared, so Run
                // Report shows an error instead of querying.
                if (valueList.ValueListItems.Count == 0)
                {
                    combo.SharedProps.Enabled = false;
                    _SelectedUserStatus = null;
                }
                else
                {
                    combo.SharedProps.Enabled = true;
                    // No sorting keeps the manager's list order, so index 0 is the first user who
                    // passed the check.
                    valueList.SortStyle = Infragistics.Win.ValueListSortStyle.None;
                    combo.SelectedIndex = 0;
                    _SelectedUserStatus = (UserStatus)combo.SelectedItem.DataValue;
                }
            }
        }

        private void HandleUserComboSelection()
        {
            ComboBoxTool combo = (ComboBoxTool)ultraToolbarsManager1.Tools["UserCombo"];

            // Guards against reading SelectedItem when the list is empty.
            if (combo.ValueList.ValueListItems.Count > 0)
            {
                _SelectedUserStatus = (UserStatus)combo.SelectedItem.DataValue;
            }
            else _SelectedUserStatus = null;
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "UserCombo":
                    HandleUserComboSelection();
                    break;
            }
        }

        private void GenerateReport()
        {
            if (_SelectedUserStatus == null)
            {
                MessageBoxHelper.ShowError("This report cannot be produced until a target user has been selected.");
                return;
            }

            UseWaitCursor = true;
            ultraStatusBar1.Text = Properties.Resources.ServiceCommProgress;
            ultraStatusBar1.Appearance.Image = Properties.Resources.Download_from_Web_16_n_p;

            // If a fetch is already running, no second one is queued; the running job's completion
            // resets the cursor and status text.
            if (!backgroundWorkerData.IsBusy) backgroundWorkerData.RunWorkerAsync();
        }

        private void DisplayReportData()
        {
            // Both are emptied so a rerun starts fresh; leftover keys would make the Add calls
            // below throw on duplicates.
            _DictionaryTimeCard.Clear();
            dataSetTimeCard.Tables[0].Rows.Clear();

            // The status toggles are read when the data is displayed, not when it is fetched.
            bool showIn = ((StateButtonTool) ultraToolbarsManager1.Tools["StatusIn"]).Checked;
            bool showUnavailable = ((StateButtonTool)ultraToolbarsManager1.Tools["StatusUnavailable"]).Checked;
            bool showOut = ((StateButtonTool)ultraToolbarsManager1.Tools["StatusOut"]).Checked;

            // An empty end date runs through now; an empty start date begins at the earliest status change.
            var endDate = (ultraCalendarComboEnd.Value is DateTime) ? (DateTime) ultraCalendarComboEnd.Value : DateTime.Now;
            var startDate = (ultraCalendarComboStart.Value is DateTime) ? (DateTime) ultraCalendarComboStart.Value : GetEarliestHistoryDate(endDate);
            var pivotDate = startDate;

            TimeCardData td;

            // The do-while always makes at least one bucket. Example: start 1 Mar 00:00 and end 3
            // Mar 14:20 give buckets for 1, 2 and 3 March; the 4 Mar 00:00 pivot is after the end,
            // so the loop stops.
            do
            {
                td = new TimeCardData();
                td.Name = _SelectedUserStatus.FullName;
                td.Date = pivotDate.ToString("d");
                _DictionaryTimeCard.Add(pivotDate.ToString("d"), td);
                
                pivotDate += new TimeSpan(1, 0, 0, 0);
            }
            while (pivotDate <= endDate);

            foreach (var history in _UserStatusHistory)
            {
                // Only the exact names In, Unavailable and Out can count, and only when their
                // toggle is checked.
                if ((showIn && history.StatusTypeName == "In") || (showUnavailable && history.StatusTypeName == "Unavailable") || (showOut && history.StatusTypeName == "Out"))
                {
                    var begin = history.Created;
                    var end = history.ChangeEnd;

                    while (true)
                    {
                        TimeSpan timeSpan;
                        // Each pass takes the part of the interval inside begin's calendar day.
                        // Example: 22:00 Mon to 02:30 Tue puts 1:59:59 + 1s = 2:00 on Monday, then
                        // 2:30:00 + 1s on Tuesday; the next midnight (Wed) is after the end, so
                        // the loop breaks.
                        DateTime closingTime = new DateTime(begin.Year, begin.Month, begin.Day, 23, 59, 59);
                        if (closingTime < end)
                        {
                            timeSpan = closingTime - begin;
                        }
                        else
                        {
                            timeSpan = end - begin;
                        }

                        // Add in a second so that times no longer round down.
                        timeSpan += new TimeSpan(0, 0, 0, 1);
            
                        // A piece that falls on a day with no bucket (outside the range) is
                        // dropped.
                        if (_DictionaryTimeCard.TryGetValue(closingTime.Date.ToString("d"), out td))
                        {
                            td.Span += timeSpan;
                        }
                        DateTime nextDay = begin + new TimeSpan(1, 0, 0, 0);
                        // nextDay is cut back to midnight, so every pass after the first starts at
                        // 00:00.
                        nextDay = new DateTime(nextDay.Year, nextDay.Month, nextDay.Day, 0, 0, 0);

                        if (nextDay > end)
                        {
                            break; // Time span is over
                        }
                        begin = nextDay;
                    }
                }
            }

            foreach (var item in _DictionaryTimeCard.Values)
            {
                // TotalHours is truncated and Minutes is the minute part, so 2:30:01 shows as
                // "2:30". A full day reaches 24:00:00 or just over; for 24 hours the minutes are
                // forced to 0.
                int hours = (int)item.Span.TotalHours;
                int minutes = item.Span.Minutes;

                DataRow row = dataSetTimeCard.Tables[0].NewRow();
                
                row["ColumnFullName"] = item.Name;
                row["ColumnDate"] = item.Date;
                row["ColumnDuration"] = string.Format("{0}:{1:00}", hours, (hours == 24) ? 0 : minutes);
                
                dataSetTimeCard.Tables[0].Rows.Add(row);
            }

            ultraGrid1.DataBind();
        }

        /// <summary>
        /// Returns midnight of the earliest Created time before the fallback, or the fallback's
        /// date when the history is empty or has nothing earlier.
        /// </summary>
        private DateTime GetEarliestHistoryDate(DateTime fallback)
        {
            DateTime earliest = fallback;
            foreach (var history in _UserStatusHistory)
            {
                if (history.Created < earliest) earliest = history.Created;
            }
            return earliest.Date;
        }

        private void ExportReport()
        {
            DialogResult result = saveFileDialogExport.ShowDialog();

            if (result == DialogResult.OK)
            {
                string reportPath = saveFileDialogExport.FileName;

                // The grid is exported only after OK with a non-empty path; cancelling does
                // nothing.
                if (!string.IsNullOrEmpty(reportPath))
                {
                    ultraGridExcelExporter1.Export(ultraGrid1, reportPath);
                }
            }
        }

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
                case "Help Topic":
                    HelpHelper.ShowTopic(this, "TimeCard");
                    break;
                case "Exit":
                    Close();
                    break;
                case "Enable Column Filtering":
                    Infragistics.Win.DefaultableBoolean allowFiltering = ultraGrid1.DisplayLayout.Override.AllowRowFiltering;
                    ultraGrid1.DisplayLayout.Override.AllowRowFiltering = (allowFiltering == Infragistics.Win.DefaultableBoolean.True)
                                                                              ? Infragistics.Win.DefaultableBoolean.False
                                                                              : Infragistics.Win.DefaultableBoolean.True;

                    // Filters are cleared only when filtering is being turned off, so rows hidden
                    // by old filters reappear.
                    if (allowFiltering == Infragistics.Win.DefaultableBoolean.True)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    }
                    break;
                case "Run Report":
                    GenerateReport();
                    break;
                case "Columns":
                    // Opens a non-modal chooser bound to this grid.
                    new ColumnChooserForm {Grid = ultraGrid1}.Show();
                    break;
            }
        }

        private void backgroundWorkerData_DoWork(object sender, DoWorkEventArgs e)
        {
            using (WebService.Service ws = WebServiceFactory.GetWebService())
            {
                // An empty start becomes 1 Jan 1753, and an empty end becomes DateTime.MaxValue.
                // Otherwise the end is pushed to 23:59:59.999 of its day, so 3 Mar 14:20 becomes 3
                // Mar 23:59:59.999.
                DateTime startDate = (ultraCalendarComboStart.Value == DBNull.Value) ? new DateTime(1753, 1, 1) : (DateTime)ultraCalendarComboStart.Value;
                DateTime endDate = (ultraCalendarComboEnd.Value == DBNull.Value) ? DateTime.MaxValue : new DateTime(((DateTime)ultraCalendarComboEnd.Value).Year,
                                                                                                                    ((DateTime)ultraCalendarComboEnd.Value).Month,
                                                                                                                    ((DateTime)ultraCalendarComboEnd.Value).Day,
                                                                                                                    DateTime.MaxValue.Hour,
                                                                                                                    DateTime.MaxValue.Minute,
                                                                                                                    DateTime.MaxValue.Second,
                                                                                                                    DateTime.MaxValue.Millisecond);  // We need 11:59pm at end of selected end date

                // Copies the service result into a new list that replaces the field read later on
                // the UI thread.
                _UserStatusHistory = new List<UserStatusHistory>(ws.GetUserStatusHistory(_SelectedUserStatus.UserID, startDate, endDate));
            }
        }

        /// <summary>
        /// Runs on the UI thread. Any exception thrown in DoWork arrives here as e.Error.
        /// </summary>
        private void backgroundWorkerData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;
            Cursor = Cursors.Default;
            ultraStatusBar1.Appearance.Image = null;

            // On error the grid keeps the previous report and the exception is shown in a dialog.
            if (e.Error == null)
            {
                ultraStatusBar1.Text = string.Format("Report generation complete.");
                DisplayReportData();
            }
            else
            {
                ultraStatusBar1.Text = Properties.Resources.ServiceCommError;
                ExceptionDisplayForm errorForm = new ExceptionDisplayForm(e.Error);
                errorForm.ShowDialog();
            }
        }

        private void TimeCardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and grid layout are saved on every close, whether or not a report was run.
            FormPositionHelper.SaveSize(this);
            ultraGrid1.DisplayLayout.SaveAsXml(_GridSettingsFile);
        }

        private void ultraGridPrintDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // The print title uses the selected user's full name.
            PrintHelper.InitUltraDocDefaults(ultraGridPrintDocument1, string.Format("TimeCard Report for {0}", _SelectedUserStatus.FullName));
        }

        private void ultraToolbarsManager1_AfterToolDropdown(object sender, ToolDropdownEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "View":
                    // Re-syncs the checkmark with the grid's actual filtering state each time the
                    // View menu opens.
                    bool enabled = (ultraGrid1.DisplayLayout.Override.AllowRowFiltering == Infragistics.Win.DefaultableBoolean.True) ? true : false;
                    ((StateButtonTool)ultraToolbarsManager1.Tools["Enable Column Filtering"]).InitializeChecked(enabled);
                    break;
            }
        }

        /// <summary>
        /// One day's bucket: DisplayReportData adds each status piece to Span, then formats the
        /// total as a row.
        /// </summary>
        public class TimeCardData
        {
            public string Name;
            public string Date;
            public TimeSpan Span;
        }
    }
}
