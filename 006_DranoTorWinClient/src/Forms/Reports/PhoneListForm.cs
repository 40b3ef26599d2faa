/*
 * Shows a read-only report of users and their phone numbers, grouped as parent user rows with
 * child phone rows in a two-band grid. Loading the form fills the department combo, and a
 * background fetch starts only from the combo's value-change handler. The worker thread fetches
 * users and all phone numbers through the web service into shared lists. The completion handler,
 * on the UI thread, reads those lists and rebuilds the data source. Toolbar clicks drive print
 * preview, Excel export, expand/collapse, row filtering and header placement. The grid layout is
 * saved to an XML file on close and reloaded on the next load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms.Reports
{
    public partial class PhoneListForm : Form
    {
        /// <summary>
        /// -1 means no department filter: DoWork then calls GetUsers instead of GetDeptMembers.
        /// HandleDeptComboSelection also falls back to -1 when reading the selection throws.
        /// </summary>
        private int _DeptIDFilter = -1;

        /// <summary>
        /// Both lists are replaced by DoWork on the worker thread and read by DisplayReportData
        /// only after the worker completes. A refetch replaces them again before they are
        /// displayed.
        /// </summary>
        List<User> _UserList;
        List<PhoneNum> _PhoneNumList;

        /// <summary>
        /// Set when a selection arrives while the worker is busy. Several selections during one
        /// fetch collapse into a single refetch, which reads whatever _DeptIDFilter holds when it
        /// starts.
        /// </summary>
        private bool _RefetchPending;

        /// <summary>
        /// The same path is read in PhoneListForm_Load when the file exists and written in
        /// PhoneListForm_FormClosing, so layout changes such as column order, sorting and hidden
        /// columns persist between sessions.
        /// </summary>
        private readonly string _GridSettingsFile = string.Format("{0}\\PhoneReportSettings.xml", ShellHelper.GetAppDataFolderPath());

        #region Constructors

        public PhoneListForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The department combo is filled before the saved layout is loaded. Any exception from
        /// LoadFromXml is swallowed, so an unreadable or mismatched file leaves the designer layout
        /// in place.
        /// </summary>
        private void PhoneListForm_Load(object sender, EventArgs e)
        {
            InitTheme();
            InitDeptCombo();

            FormPositionHelper.SetSize(this);

            if (File.Exists(_GridSettingsFile))
            {
                try
                {
                    this.ultraGridPhoneList.DisplayLayout.LoadFromXml(_GridSettingsFile);
                }
                catch (Exception)
                {

                }
            }
        }

        private void InitTheme()
        {
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
            this.ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
            ultraPrintPreviewDialog1.Style = ThemeHelper.GetToolbarStyle();
        }

        /// <summary>
        /// Switches the form into a busy state (wait cursor, progress text and icon). Only
        /// RunWorkerCompleted reverses this, and only once no refetch is pending.
        /// </summary>
        private void GenerateReport()
        {
            UseWaitCursor = true;
            ultraStatusBar1.Text = Properties.Resources.ServiceCommProgress;
            ultraStatusBar1.Appearance.Image = Properties.Resources.Download_from_Web_16_n_p;

            // A selection made while a fetch is still running is queued. When the running fetch
            // completes, a new fetch reads the current _DeptIDFilter.
            if (!this.backgroundWorkerData.IsBusy)
            {
                this.backgroundWorkerData.RunWorkerAsync();
            }
            else
            {
                _RefetchPending = true;
            }
        }

        /// <summary>
        /// Rebuilds the combo items from a copy of the department list, storing each DeptID as the
        /// item's DataValue for HandleDeptComboSelection to read back. SortStyle None keeps the
        /// manager's order, so index 0 is whatever department the manager lists first.
        /// </summary>
        private void InitDeptCombo()
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cbox = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManager1.Tools["DeptCombo"];
            Infragistics.Win.ValueList vlist = cbox.ValueList;

            vlist.ValueListItems.Clear();

            List<WebService.Dept> DeptList = new List<Dept>(DeptDataManager.GetInstance().DeptList);

            foreach (Dept dept in DeptList)
            {
                Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();

                item.DisplayText = dept.Name;
                item.DataValue = dept.DeptID;

                vlist.ValueListItems.Add(item);
            }

            vlist.SortStyle = Infragistics.Win.ValueListSortStyle.None;

            cbox.SelectedIndex = 0;

        }

        #endregion

        #region Background Worker Methods

        /// <summary>
        /// Runs on the worker thread and touches no controls; any exception from the service ends
        /// up in RunWorkerCompleted as e.Error. Only the user query depends on the filter; phone
        /// numbers are always fetched in full and matched to users later in DisplayReportData.
        /// </summary>
        private void backgroundWorkerData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using (WebService.Service svc = WebServiceFactory.GetWebService())
            {
                if (_DeptIDFilter == -1)
                {
                    this._UserList = new List<User>(svc.GetUsers(true));
                }
                else
                {
                    this._UserList = new List<User>(svc.GetDeptMembers(this._DeptIDFilter, true));
                }

                this._PhoneNumList = new List<PhoneNum>(svc.GetAllPhoneNumbers());
            }
        }

        /// <summary>
        /// Clears all rows and rebuilds them from the fetched lists. Disabled users are skipped,
        /// and an enabled user gets a parent row only if at least one phone number carries their
        /// UserID. Each matched user therefore scans the whole phone list twice. Example: user 7
        /// owns numbers A and B in that list order, so the grid shows one user row with children A
        /// then B; a user owning no numbers does not appear.
        /// </summary>
        private void DisplayReportData()
        {
            this.ultraDataSourcePhoneList.Rows.Clear();

            // Iterate through each user
            foreach (User u in this._UserList)
            {
                if (!u.IsEnabled)
                    continue;

                // Iterate through the entire list of all phone numbers
                // If we find a record containing the userid, add the 
                // user record, and begin to add the child records

                bool userFound = false;
                foreach (PhoneNum p in this._PhoneNumList)
                {
                    if (p.UserID == u.UserID)
                    {
                        userFound = true;
                        break;
                    }
                }

                // We found at least one phone number record
                if (userFound)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow udrNew =
                        this.ultraDataSourcePhoneList.Rows.Add(false, true);

                    udrNew["First Name"] = u.FirstName;
                    udrNew["Last Name"] = u.LastName;
                    udrNew["Title"] = u.JobTitle;
                    udrNew["Email Address"] = u.EmailAddress;
                    udrNew["IM Address"] = u.IMAddress;

                    // Iterate through the phone numbers collection, child
                    // rows get added in order
                    foreach (PhoneNum p in this._PhoneNumList)
                    {
                        if (p.UserID == u.UserID)
                        {
                            Infragistics.Win.UltraWinDataSource.UltraDataRow udrChildNew = udrNew.GetChildRows("Phone Number").Add(false, true);
                            
                            udrChildNew["Number"] = p.Number;
                            udrChildNew["Extension"] = p.Extension;
                            udrChildNew["Is Primary"] = p.IsPrimary;
                            udrChildNew["Type"] = p.PhoneTypeName;
                        }
                    }
                }
            }

            // Newly added rows start collapsed, so every band is expanded to show the phone
            // numbers at once.
            this.ExpandAll();
        }

        /// <summary>
        /// A pending refetch restarts the worker and returns, discarding the just-fetched lists
        /// unseen and leaving the cursor and status in their busy state. On an error,
        /// DisplayReportData is not called, so the grid keeps whatever rows it showed before.
        /// </summary>
        private void backgroundWorkerData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_RefetchPending)
            {
                _RefetchPending = false;
                this.backgroundWorkerData.RunWorkerAsync();
                return;
            }

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

            ultraStatusBar1.Appearance.Image = null;

            // Check for error
            if (e.Error == null)
            {
                ultraStatusBar1.Text = Properties.Resources.ServiceCommComplete;

                DisplayReportData();
            }
            else
            {
                ultraStatusBar1.Text = Properties.Resources.ServiceCommError;

                ExceptionDisplayForm edf = new ExceptionDisplayForm(e.Error);
                edf.ShowDialog(this);
            }
        }

        #endregion

        #region Report Methods

        private void ExpandAll()
        {
            this.ultraGridPhoneList.DisplayLayout.Rows.ExpandAll(true);
        }

        private void CollapseAll()
        {
            this.ultraGridPhoneList.DisplayLayout.Rows.CollapseAll(true);
        }

        /// <summary>
        /// Nothing is written unless the dialog returns OK and a non-empty path was chosen. The
        /// exporter writes the grid as currently laid out, not the raw fetched lists.
        /// </summary>
        private void ExportReport()
        {
            DialogResult result = this.saveFileDialogExport.ShowDialog(); 
            if(result == DialogResult.OK) 
            {
                string filePath = this.saveFileDialogExport.FileName;
                if(!string.IsNullOrEmpty(filePath))
                {
                    this.ultraGridExcelExporter1.Export(this.ultraGridPhoneList, filePath);
                }
            }
        }

        #endregion
           
        #region Toolbar Manager Methods

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Print":
                    this.ultraPrintPreviewDialog1.ShowDialog();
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
                // Acts as a toggle. Turning filtering off also clears any filters on band 0, so
                // rows hidden by an old filter reappear.
                case "Enable Filtering":
                    // If current state is not set, toggle filtering on
                    if (this.ultraGridPhoneList.DisplayLayout.Override.AllowRowFiltering !=
                        Infragistics.Win.DefaultableBoolean.True)
                    {
                        this.ultraGridPhoneList.DisplayLayout.Override.AllowRowFiltering =
                            Infragistics.Win.DefaultableBoolean.True;
                    }
                    else // Set false and remove any existing filters
                    {
                        this.ultraGridPhoneList.DisplayLayout.Override.AllowRowFiltering =
                            Infragistics.Win.DefaultableBoolean.False;
                        this.ultraGridPhoneList.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    }
                    break;
                // Switches header placement between Default and FixedOnTop on each click.
                case "Repeat User Headers":
                    if (this.ultraGridPhoneList.DisplayLayout.Override.HeaderPlacement ==
                        Infragistics.Win.UltraWinGrid.HeaderPlacement.Default)
                    {
                        this.ultraGridPhoneList.DisplayLayout.Override.HeaderPlacement =
                            Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
                    }
                    else
                    {
                        this.ultraGridPhoneList.DisplayLayout.Override.HeaderPlacement =
                            Infragistics.Win.UltraWinGrid.HeaderPlacement.Default;
                    }
                    break;
                case "HelpPhoneList":
                    HelpHelper.ShowTopic(this, "Phone_List");
                    break;
                // Opens a non-modal chooser bound to this grid; column visibility changes are
                // saved with the layout on close.
                case "Columns":
                    ColumnChooserForm ccf = new ColumnChooserForm();
                    ccf.Grid = this.ultraGridPhoneList;
                    ccf.Show();
                    break;
                default:
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "DeptCombo":
                    HandleDeptComboSelection();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// If reading the selection throws (for example no selected item, or a DataValue that is
        /// not an int), the filter falls back to -1 and all users are fetched. A report request is
        /// issued in every case.
        /// </summary>
        private void HandleDeptComboSelection()
        {
            try
            {
                Infragistics.Win.UltraWinToolbars.ComboBoxTool cbTool = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)
                    this.ultraToolbarsManager1.Tools["DeptCombo"];

                this._DeptIDFilter = (int)cbTool.SelectedItem.DataValue; 
            }
            catch (Exception)
            {
                this._DeptIDFilter = -1;
            }
           
            GenerateReport();
        }

        #endregion

        private void ultraGridPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintHelper.InitUltraDocDefaults(this.ultraGridPrintDocument1, "Phone List Report");
        }

        /// <summary>
        /// Refreshes the View menu's check states from the grid each time the menu opens.
        /// </summary>
        private void ultraToolbarsManager1_AfterToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "View":

                    // The Enable Filtering check mark mirrors AllowRowFiltering, whichever path
                    // last changed it.
                    bool filterEnabled =
                        this.ultraGridPhoneList.DisplayLayout.Override.AllowRowFiltering ==
                        Infragistics.Win.DefaultableBoolean.True;
                    (this.ultraToolbarsManager1.Tools["Enable Filtering"] as
                        Infragistics.Win.UltraWinToolbars.StateButtonTool).InitializeChecked(filterEnabled);

                    bool headerRepeated =
                       this.ultraGridPhoneList.DisplayLayout.Override.HeaderPlacement ==
                       Infragistics.Win.UltraWinGrid.HeaderPlacement.Default;
                    (this.ultraToolbarsManager1.Tools["Repeat User Headers"] as
                       Infragistics.Win.UltraWinToolbars.StateButtonTool).InitializeChecked(headerRepeated);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Size and grid layout are saved on every close, and SaveAsXml overwrites the previous
        /// settings file.
        /// </summary>
        private void PhoneListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormPositionHelper.SaveSize(this);

            this.ultraGridPhoneList.DisplayLayout.SaveAsXml(_GridSettingsFile);
        }  
    }
}
