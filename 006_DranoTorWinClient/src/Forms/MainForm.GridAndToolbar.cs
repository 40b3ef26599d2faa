/*
 * Runs the main form's user status grid and toolbar. InitializeRow decides each row's visibility,
 * colours and status icon, and mouse handlers pick the context menu, open status or contact forms
 * on double-click, and show cell tooltips after a timer delay. Toolbar clicks and combo value
 * changes are routed by tool key, and row activation and the user combo keep each other in step.
 * Data manager retrieval events report errors or marshal grid, combo and connection-panel updates
 * onto the form's thread with Invoke. The fields _LocationIDFilter, _AllowContextDisplay,
 * _GridTooltipMsg and _GridTooltipTitle are shared state that one handler writes and another later
 * reads.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;
using Timer = System.Windows.Forms.Timer;
using DranoTor.WinClient.Security;  //this gives us access to extension methods for UserIdentity and UserStatus

using FormatUtil = DranoTor.Common.Utility.FormatUtil;
using Constants = DranoTor.Common.Constants;
using DranoTor.WinClient.Controllers;
using DranoTor.WinClient.Forms.Reports;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
#endregion

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// Main Application Form
    /// </summary>
    public partial class MainForm : Form
    {
        #region UI Methods
        /// <summary>
        /// Flips the Override.AllowRowFiltering switch on the status grid; only the switch-off path
        /// also calls RemoveAllRowFilters, while switching on adds no filters.
        /// </summary>
        private void ToggleEnableRowFiltering()
        {
            if (ultraGridStatus.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True)
            {
                ultraGridStatus.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
                RemoveAllRowFilters();
            }
            else
                ultraGridStatus.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
        }

        /// <summary>
        /// Initialize the UserStatus grid row before it gets redered
        /// </summary>
        /// <param name="sender">The object initializing the row</param>
        /// <param name="e">The event args</param>
        private void ultraGridStatus_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ListObject is the bound UserStatus for this row; the cast expects the grid to be
            // bound to UserStatus items, and the null check skips rows with no list object.
            UserStatus us = (UserStatus)e.Row.ListObject;

            if (us != null)
            {
                // Visibility is reset to shown first so each call recomputes it from the current
                // rules instead of keeping a result from an earlier initialization, for instance
                // after the location filter changes.
                e.Row.Hidden = false; //don't hide by default

                // A hidden user's row is hidden from everyone else, but the logged-in user always
                // keeps their own row.
                if (us.IsHidden && us.UserID != Globals.UserIdentity.User.UserID)
                    e.Row.Hidden = true;

                // -1 means no location filter; otherwise only matching rows stay visible, e.g.
                // filter 3 hides a row with LocationID 5.
                if (_LocationIDFilter != -1 && us.LocationID != _LocationIDFilter)
                    e.Row.Hidden = true;

                // The logged-in user's own row is tinted with the system Info colour so it stands
                // out.
                if (us.UserID == Globals.UserIdentity.User.UserID)
                    e.Row.Appearance.BackColor = System.Drawing.SystemColors.Info;    //color record for current user

                // Colours, tooltip and icon are only applied when the status has a type name; an
                // empty name leaves the row's default appearance.
                if (us.StatusTypeName != string.Empty)
                {
                    // The type is looked up by name in the StatusTypesDataManager singleton; when
                    // nothing is found, the colour step is skipped but the image lookup below
                    // still runs.
                    StatusType st = DranoTor.WinClient.DataManagers.StatusTypesDataManager.GetInstance().FindByName(us.StatusTypeName);

                    if (st != null)
                    {
                        // The type stores its colours as colour names, which Color.FromName turns
                        // into colours for the status cell.
                        e.Row.Cells["StatusName"].Appearance.BackColor = System.Drawing.Color.FromName(st.BackColor);
                        e.Row.Cells["StatusName"].Appearance.ForeColor = System.Drawing.Color.FromName(st.ForeColor);
                        // Idle users get " (idle)" appended to the tooltip, e.g. "Out (idle)";
                        // otherwise the tooltip is just the status name.
                        e.Row.Cells["StatusName"].ToolTipText = us.UserIdle ? (us.StatusName + " (idle)") : us.StatusName;
                    }

                    // An image registered for the status takes precedence; the built-in light
                    // icons below are only a fallback when this returns null.
                    System.Drawing.Bitmap img = DranoTor.WinClient.DataManagers.StatusDataManager.GetInstance().GetStatusImageByName(us.StatusImageName);

                    if (img != null)
                        e.Row.Cells["UserStatusImage"].Appearance.Image = img;
                    else
                    {
                        if (st != null)
                        {
                            // Fallback icons exist only for the type names "In", "Out" and
                            // "Unavailable"; any other name leaves the image cell unchanged.
                            switch (st.Name)
                            {
                                case "In":
                                    e.Row.Cells["UserStatusImage"].Appearance.Image = Properties.Resources.Light_Green_16;
                                    break;
                                case "Out":
                                    e.Row.Cells["UserStatusImage"].Appearance.Image = Properties.Resources.Light_Red_Round_16_n_p;
                                    break;
                                case "Unavailable":
                                    e.Row.Cells["UserStatusImage"].Appearance.Image = Properties.Resources.Light_Yellow_Round_16_n_p;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the UserStatus for the selected grid row
        /// </summary>
        /// <returns><b>UserStatus</b> with information pulled from the grid <i>OR</i> null if there are 0 rows visible</returns>
        private UserStatus GetSelectedUserStatus()
        {
            //nothing to show, return null
            if (ultraGridStatus.Rows.VisibleRowCount == 0)
                return null;

            // Reads the binding source's current item, so it depends on the binding source
            // position following the grid's active row; the check above returns null even when
            // Current is set if every row is hidden, e.g. by the location filter.
            return (UserStatus)userStatusBindingSource.Current;
        }

        /// <summary>
        /// Handle the MouseDown event for the user status grid to display context menu
        /// </summary>
        /// <param name="sender"><see cref="UltraGrid"/> that had the MouseDown event</param>
        /// <param name="e">MouseDown event args</param>
        private void ultraGridStatus_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right clicks are handled; the flag is cleared first and stays false unless a
            // column header or a real data row is hit.
            if (e.Button == MouseButtons.Right)
            {
                var g = (UltraGrid)sender;

                _AllowContextDisplay = false;

                // Hit-tests the mouse point against the grid's UI elements to find what was
                // clicked.
                var clicked = g.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

                if (clicked != null)
                {
                    // The header context is checked first, so a click on a column header gets the
                    // header menu even though it has no row.
                    var header = clicked.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

                    if (header == null)
                    {
                        var row = (UltraGridRow)clicked.GetContext(typeof(UltraGridRow));

                        // UltraGridEmptyRow is excluded because those filler rows have no
                        // UserStatus behind them for the user menu to act on.
                        if (row != null && row.GetType() != typeof(UltraGridEmptyRow))
                        {
                            ultraToolbarsManager1.SetContextMenuUltra(ultraGridStatus, "UserContext"); //set the context menu to the user context defined in the toolsbar manager

                            _AllowContextDisplay = true;

                            // Making the clicked row active before the menu opens means
                            // GetSelectedUserStatus and the menu's commands act on the
                            // right-clicked user rather than the previously selected one.
                            g.ActiveRow = row; //select the row so the context menu operates on the right row
                        }
                    }
                    else
                    {
                        ultraToolbarsManager1.SetContextMenuUltra(ultraGridStatus, "GridHeaderContext");

                        _AllowContextDisplay = true;
                    }
                }
            }
        }

        /// <summary>
        /// Activate event for user status grid to set the current user status based on the row selected
        /// </summary>
        /// <param name="sender"><see cref="UltraGrid"/> that had theActivate event</param>
        /// <param name="e">Activate event args</param>
        private void ultraGridStatus_AfterRowActivate(object sender, EventArgs e)
        {
            // No event is raised when no rows are visible, since GetSelectedUserStatus returns
            // null then.
            UserStatus us = GetSelectedUserStatus();

            if (us != null)
                OnUserStatusSelected?.Invoke(us);
        }

        /// <summary>
        /// Finds the row for UserID in the bound list and moves the binding source to it. If none
        /// matches on the first pass, it selects the first tab (which may change the list) and
        /// tries once more; RecursionStep stops it after that second pass, so a missing user ends
        /// the search without looping.
        /// </summary>
        void SelectGridUserStatusByUserID(int UserID, int RecursionStep)
        {
            bool found = false;

            foreach (var item in userStatusBindingSource.List)
            {
                UserStatus us = (UserStatus)item;

                if (us.UserID == UserID)
                {
                    // Setting Position moves the binding source's current item, which is what
                    // GetSelectedUserStatus reads.
                    userStatusBindingSource.Position = userStatusBindingSource.IndexOf(us);
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                if (RecursionStep == 0)
                {
                    this.ultraTabStripControl1.Tabs[0].Selected = true;
                    SelectGridUserStatusByUserID(UserID, RecursionStep + 1);
                }
            }
        }

        /// <summary>
        /// Opens the print preview; the grid's print document runs its BeginPrint handler when the
        /// job starts.
        /// </summary>
        private void PrintUserStatusGrid()
        {
            this.ultraPrintPreviewDialog1.ShowDialog();
        }

        private void ultraGridPrintDocumentStatusGrid_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Applies the shared page defaults and the report title each time a print job begins,
            // so preview and printing both get them.
            PrintHelper.InitUltraDocDefaults(this.ultraGridPrintDocumentStatusGrid, "DranoTor - User Status");
        }

        /// <summary>
        /// Double-click acts on the active cell's column: the status and icon columns open the
        /// status change form, DueBack and StatusComments open it in their own modes, and any other
        /// column, e.g. a name column, shows contact info. Nothing happens without an active row
        /// and cell.
        /// </summary>
        private void ultraGridStatus_DoubleClick(object sender, EventArgs e)
        {
            UltraGridRow row = ultraGridStatus.ActiveRow;

            if (row != null)
            {
                UltraGridCell cell = ultraGridStatus.ActiveCell;

                if (cell != null)
                {
                    switch (cell.Column.Key)
                    {
                        case "StatusName":
                        case "UserStatusImage":
                            ShowSelectedUserStatusForm(UserStatusForm.StatusChangeType.Status);
                            break;
                        case "DueBack":
                            ShowSelectedUserStatusForm(UserStatusForm.StatusChangeType.DueBack);
                            break;
                        case "StatusComments":
                            ShowSelectedUserStatusForm(UserStatusForm.StatusChangeType.Comment);
                            break;
                        default:
                            ShowContactInfoForSelectedUser();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Perform operations to show the selected user
        /// </summary>
        /// <param name="us">user status of the newly selected user</param>
        void MainForm_OnUserStatusSelected(UserStatus us)
        {
            // Keeps the toolbar in step with the newly selected grid row.
            if (us != null)
            {
                // The cast assumes the tool with this key is a ComboBoxTool; the null check only
                // guards against the tool being absent.
                ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["ComboBoxToolUser"];

                if (tool != null)
                    SelectUserStatusComboItem(us);

                // Permission is tested against the selected user, so moving to a user the
                // logged-in person can't manage disables both tools below, and moving back enables
                // them again.
                bool isAccessAdmin = us.TestDemandUserAccessOrRole(Constants.RoleName.UserMgt, Constants.RoleName.Administrator);  //we want to know what security level to display for this user

                string[] tnames = { "User Status", "Quick Status Change User" };
                foreach (string tname in tnames)
                    ultraToolbarsManager1.Tools[tname].SharedProps.Enabled = isAccessAdmin;
            }
        }


        /// <summary>
        /// Exports only when the save dialog returns OK with a non-empty file name; cancelling does
        /// nothing.
        /// </summary>
        private void ExportUserStatusGrid()
        {
            DialogResult result = saveFileDialogExport.ShowDialog();

            if (result == DialogResult.OK)
            {
                string filename = saveFileDialogExport.FileName;

                if (!String.IsNullOrEmpty(filename))
                {
                    ultraGridExcelExporter1.Export(ultraGridStatus, filename);
                }
            }
        }
        #endregion

        #region ToolTip Logic

        /// <summary>
        /// Acts as a one-shot: it shows the pending message once, clears it so a later tick cannot
        /// repeat it, then stops the timer whether or not anything was shown.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_GridTooltipMsg))
            {
                // The tooltip object is enabled and filled just for this display and disabled
                // again after ShowToolTip.
                _GridTooltip = ultraToolTipManager1.GetUltraToolTip(ultraGridStatus);
                _GridTooltip.Enabled = DefaultableBoolean.True;
                _GridTooltip.ToolTipTitle = _GridTooltipTitle;
                _GridTooltip.ToolTipText = _GridTooltipMsg;
                _GridTooltip.ToolTipImage = ToolTipImage.Info;
                ultraToolTipManager1.ShowToolTip(ultraGridStatus);
                _GridTooltipMsg = String.Empty;
                _GridTooltip.Enabled = DefaultableBoolean.False;
            }

            _TooltipTimer.Stop();
        }

        private void ultraGridStatus_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // With the user setting off, no message is built and the timer never starts.
            if (!UserSettings.GetInstance().EnableUserStatusGridTooltips)
                return;

            // Only cell elements matter; headers and other grid parts are ignored.
            if (!(e.Element is CellUIElement))
                return;

            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            if (cell != null)
            {
                // The message is built now, and Stop then Start restarts the delay so it counts
                // from the latest cell entered rather than the first.
                CreateToolTipMessage(cell);
                _TooltipTimer.Stop();
                _TooltipTimer.Start();
            }
        }

        /// <summary>
        /// Leaving a cell cancels any pending tooltip, discards its message and hides one already
        /// showing; leaving other element types is ignored.
        /// </summary>
        private void ultraGridStatus_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement))
                return;

            _TooltipTimer.Stop();
            _GridTooltipMsg = String.Empty;
            ultraToolTipManager1.HideToolTip();
        }

        /// <summary>
        /// Sets the title from the column caption, falling back to "Status" when the caption is
        /// empty, e.g. for an icon column, and then builds the message by column.
        /// </summary>
        private void CreateToolTipMessage(UltraGridCell cell)
        {
            _GridTooltipTitle = cell.Column.Header.Caption;

            if (String.IsNullOrEmpty(_GridTooltipTitle))
                _GridTooltipTitle = "Status";

            switch (cell.Column.Key)
            {
                case "DueBack":
                case "StatusLastMod":
                    {
                        DateTime dt;
                        // Date columns are parsed from the cell value's text; if it doesn't parse,
                        // the method returns without setting a message.
                        bool success = DateTime.TryParse(cell.Value.ToString(), out dt);

                        if (!success)
                            return;

                        // DateTime.MinValue stands for no date, so the message is emptied and
                        // timer_Tick shows nothing.
                        _GridTooltipMsg = dt == DateTime.MinValue ? String.Empty : FormatUtil.GetDateTimeDisplay(dt); //blank out if min value
                        break;
                    }
                case "StatusName":
                case "UserStatusImage":
                    {
                        //NOTE: this is a hardcoded column, it may break...but should be ok

                        string FullName = cell.Row.Cells["FullName"].Text;

                        // This checks the logged-in identity's own roles, not permission over the
                        // hovered user as ultraGridStatus_BeforeEnterEditMode does.
                        bool isUserInRole = Globals.UserIdentity.IsUserInRole(Constants.RoleName.UserMgt, Constants.RoleName.Administrator);

                        // Produces text like "\"<full name>\" is Out", with the double-click hint
                        // added only for the two roles checked above.
                        _GridTooltipMsg = String.Format("\"{0}\" is {1}", FullName, cell.Row.Cells["StatusName"].Text);
                        if (isUserInRole)
                            _GridTooltipMsg += ".\n(double-click to change status)";
                        return;
                    }
                default:
                    // Other columns show the cell's display text as is.
                    _GridTooltipMsg = cell.Text;
                    break;
            }
        }

        /// <summary>
        /// Only edits to StatusComments are sent on; the comment is saved for the selected user
        /// through a UserStatusController using the cell's text.
        /// </summary>
        private void ultraGridStatus_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "StatusComments":
                    {
                        UserStatus us = GetSelectedUserStatus();

                        if (us != null)
                        {
                            var con = new UserStatusController(us, true);

                            con.QuickStatusCommentUpdate(e.Cell.Text);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Editing is cancelled unless the logged-in user may manage the selected user; with no
        /// visible row, us is null and the edit is always cancelled.
        /// </summary>
        private void ultraGridStatus_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            bool isAccessAdmin = false;

            UserStatus us = GetSelectedUserStatus();
            if (us != null)
                isAccessAdmin = us.TestDemandUserAccessOrRole(Constants.RoleName.UserMgt, Constants.RoleName.Administrator);

            if (!isAccessAdmin)
                e.Cancel = true;
        }

        /// <summary>
        /// Refreshes the window title on the form's thread once site config retrieval completes,
        /// without looking at Cancelled or Error.
        /// </summary>
        private void SiteConfig_AsyncListRetrievalCompleted(object sender, ListDataManager.AsyncListRetrievalCompletedEventArgs e)
        {
            UpdateUserInterface ud = new UpdateUserInterface(InitWindowTitle);

            this.Invoke(ud);
        }

        /// <summary>
        /// Follows the same pattern as the handlers below: a cancelled retrieval does nothing, an
        /// error goes to ServiceExceptionHelper with the UserInitiated flag and leaves the UI
        /// unchanged, and success updates controls through Invoke, which runs the delegate on the
        /// form's thread and waits for it.
        /// </summary>
        private void LocationDataManager_AsyncListRetrievalCompleted(object sender, ListDataManager.AsyncListRetrievalCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            if (e.Error != null)
            {
                ServiceExceptionHelper.GetInstance().ProcessError(e.Error, e.UserInitiated);
                return;
            }

            UpdateUserInterface ud = () =>
            {
                SyncLocationCombo();
                // Marks the connection idle after the location combo is rebuilt.
                ServerOperationComplete();
            };

            this.Invoke(ud);
        }

        private void DeptDataManager_AsyncListRetrievalCompleted(object sender, ListDataManager.AsyncListRetrievalCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            if (e.Error != null)
            {
                ServiceExceptionHelper.GetInstance().ProcessError(e.Error, e.UserInitiated);
                return;
            }

            // The method group converts to the UpdateUserInterface delegate, so the department
            // tabs are rebuilt on the form's thread.
            UpdateUserInterface ud = InitDeptTabs;

            this.Invoke(ud);
        }

        private void _NotesDataManager_AsyncRetrievalCompleted(object sender, ListDataManager.AsyncListRetrievalCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            if (e.Error != null)
            {
                ServiceExceptionHelper.GetInstance().ProcessError(e.Error, e.UserInitiated);
                return;
            }

            UpdateUserInterface ud = () =>
            {
                // Refreshes the notes list, then returns the connection panel to idle.
                RefreshNotesListView();
                ServerOperationComplete();
            };

            this.Invoke(ud);
        }

        void _NotesDataManager_AsyncRetrievalStarting(object sender, ListDataManager.AsyncListRetrievalStartingEventArgs e)
        {
            // Shows the busy state on the form's thread as a notes retrieval starts.
            UpdateUserInterface ud = ServerOperationInProgress;

            this.Invoke(ud);
        }

        void UserStatusRetrievalStarting(object sender, ListDataManager.AsyncListRetrievalStartingEventArgs e)
        {
            // Puts the busy state on screen and disables Refresh while user statuses are loading.
            UpdateUserInterface ud = ServerOperationInProgress;   //update the UI

            this.Invoke(ud);
        }

        void UserStatusRetrievalCompleted(object sender, ListDataManager.AsyncListRetrievalCompletedEventArgs e)
        {
            //ignore cancelled
            if (e.Cancelled)
                return;

            //we've got an error
            if (e.Error != null)
            {
                // An ArgumentException is neither reported nor followed by a grid refresh; the
                // method simply ends.
                if (e.Error.GetType() != typeof(System.ArgumentException))
                {
                    ServiceExceptionHelper.GetInstance().ProcessError(e.Error, e.UserInitiated);
                    return;
                }
            }
            else
            {
                // A successful load refreshes the grid, user combo, watch list, connection panel
                // and status indicators together in one Invoke on the form's thread.
                UpdateUserInterface ud = () =>
                {
                    PopulateUserStatusGrid(); //on the main thread, update the UI
                    SyncUserStatusCombo();
                    RefreshStatusWatchListView();
                    ServerOperationComplete(); //update the UI
                    UpdateStatusIndicators();
                };

                this.Invoke(ud);
            }
        }

        /// <summary>
        /// Every service error puts the panel into the error state; the exception dialog appears
        /// only for user-initiated calls, so a failed background refresh only changes the status
        /// panel.
        /// </summary>
        void MainForm_ServiceCommError(Exception ex, bool UserInitiated)
        {
            UpdateUserInterface ud = () =>
            {
                ServerOperationError();

                if (UserInitiated)
                {
                    // The dialog is modal to this form and is disposed when it closes.
                    using (ExceptionDisplayForm df = new ExceptionDisplayForm(ex))
                    {
                        df.ShowDialog(this);
                    }
                }
            };

            this.Invoke(ud);
        }

        /// <summary>
        /// Starts an asynchronous reload; UserStatusRetrievalStarting and
        /// UserStatusRetrievalCompleted then update the UI.
        /// </summary>
        private static void InitiateUserStatusUpdate()
        {
            UserStatusDataManager.GetInstance().RefreshDataAsync(true);
        }

        /// <summary>
        /// Refresh is disabled while busy and turned back on by ServerOperationComplete or
        /// ServerOperationError; the numbers are image indexes for the status bar panel.
        /// </summary>
        private void ServerOperationInProgress()
        {
            ultraToolbarsManager1.Tools["Refresh"].SharedProps.Enabled = false;

            ultraStatusBar1.Panels["ConnStatusPanel"].Text = "Connection Busy";
            ultraStatusBar1.Panels["ConnStatusPanel"].ToolTipText = Properties.Resources.ServiceCommProgress;
            ultraStatusBar1.Panels["ConnStatusPanel"].Appearance.Image = 3; //projector
        }

        private void ServerOperationComplete()
        {
            ultraToolbarsManager1.Tools["Refresh"].SharedProps.Enabled = true;

            ultraStatusBar1.Panels["ConnStatusPanel"].Text = "Connection Idle";
            ultraStatusBar1.Panels["ConnStatusPanel"].ToolTipText = Properties.Resources.ServiceCommIdle;
            ultraStatusBar1.Panels["ConnStatusPanel"].Appearance.Image = 4; //monitor
        }

        private void ServerOperationError()
        {
            ultraToolbarsManager1.Tools["Refresh"].SharedProps.Enabled = true;

            ultraStatusBar1.Panels["ConnStatusPanel"].Text = "Connection Error";
            ultraStatusBar1.Panels["ConnStatusPanel"].ToolTipText = Properties.Resources.ServiceCommError;
            ultraStatusBar1.Panels["ConnStatusPanel"].Appearance.Image = 6; //error
        }

        /// <summary>
        /// Sets up the user combo and then the location combo.
        /// </summary>
        private void InitToolbar()
        {
            InitUserStatusCombo();

            InitLocationCombo();
        }

        /// <summary>
        /// Dispatches on the tool key, so every key here must match the tool's key exactly; an
        /// unknown key only does something if it contains "DynStatusMenu:".
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Close":
                    // The close flag is set before Application.Exit is called.
                    _ShouldClose = true;
                    Application.Exit();
                    break;
                case "About":
                    ShowAboutDialog();
                    break;
                case "Card View":
                    //NOTE: this toggles the view..
                    ultraGridStatus.DisplayLayout.Bands[0].CardView = !this.ultraGridStatus.DisplayLayout.Bands[0].CardView;
                    break;
                case "Settings":
                    ShowUserSettingsForm(null);
                    break;
                case "Refresh":
                    InitiateUserStatusUpdate();
                    break;
                case "Column Chooser":
                    // The column chooser is bound to the status grid and opened modeless.
                    ColumnChooserForm cc = new ColumnChooserForm() { Grid = this.ultraGridStatus };
                    cc.Show();
                    break;
                case "Notes Panel":
                    TogglePanelDisplay("Notes");
                    break;
                case "My Status":
                    ShowMyStatusForm(UserStatusForm.StatusChangeType.Status);
                    break;
                case "My Watches":
                    ShowMyWatchesForm();
                    break;
                case "Watch User":
                    AddWatchForSelectedUser();
                    break;
                case "User Status":
                    ShowSelectedUserStatusForm(UserStatusForm.StatusChangeType.Status);
                    break;
                case "Time Card":
                    TimeCardForm tchf = new TimeCardForm();
                    tchf.ShowDialog();
                    break;
                case "My Notes":
                    ShowNoteReaderForm();
                    break;
                case "Send Note":
                    SendNoteToSelectedUser();
                    break;
                case "Status Watches Panel":
                    TogglePanelDisplay("StatusWatches");
                    break;
                case "Column Filtering":
                    ToggleEnableRowFiltering();
                    break;
                case "Contact Info":
                    ShowContactInfoForSelectedUser();
                    break;
                case "Print":
                    PrintUserStatusGrid();
                    break;
                case "Export":
                    ExportUserStatusGrid();
                    break;
                case "Log out":
                    Logout();
                    break;
                case "EnableColumnReOrdering":
                    // Switches column moving between NotAllowed and Default; any other value
                    // counts as allowed and is switched to NotAllowed.
                    UltraGridOverride ov = ultraGridStatus.DisplayLayout.Bands[0].Override;

                    if (ultraGridStatus.DisplayLayout.Bands[0].Override.AllowColMoving != AllowColMoving.NotAllowed)
                        ov.AllowColMoving = AllowColMoving.NotAllowed;
                    else
                        ov.AllowColMoving = AllowColMoving.Default;

                    break;
                case "Lock Toolbars":
                    ultraToolbarsManager1.LockToolbars = !ultraToolbarsManager1.LockToolbars;
                    break;
                case "DepartmentalReport":
                    {
                        DeptReportForm drform = new DeptReportForm();
                        drform.ShowDialog();
                        break;
                    }
                case "Phone List":
                    {
                        PhoneListForm plform = new PhoneListForm();
                        plform.ShowDialog();
                        break;
                    }
                case "User Status History":
                    {
                        UserStatusHistoryForm usform = new UserStatusHistoryForm();
                        usform.ShowDialog();
                        break;
                    }
                case "Show":
                    ShowMainForm();
                    break;
                case "Hide":
                    HideMainForm();
                    break;
                case "My Contact Info":
                    ShowMyContactInfo();
                    break;
                case "Show Grouping Header":
                    ultraGridStatus.DisplayLayout.GroupByBox.Hidden = !ultraGridStatus.DisplayLayout.GroupByBox.Hidden;
                    break;
                case "GridFontSizeSmall":
                    SetGridFontSize(GRID_FONT_SIZE_SMALL);
                    break;
                case "GridFontSizeMedium":
                    /* according to Infragistics, if we don't set the font size
                     * explicitly, the UltraGridManager will automatically
                     * fallback to the WinForm font size for the grid. At this
                     * writing, all of our other font sizes are explicitly declared
                     * in the forms (meh)
                     */
                    SetGridFontSize(GRID_FONT_SIZE_MEDIUM);
                    break;
                case "GridFontSizeLarger":
                    SetGridFontSize(GRID_FONT_SIZE_LARGER);
                    break;
                case "GridFontSizeLarge":
                    SetGridFontSize(GRID_FONT_SIZE_LARGE);
                    break;
                case "Help Contents":
                    HelpHelper.ShowContents(this);
                    break;
                case "Help Index":
                    HelpHelper.ShowIndex(this);
                    break;
                case "Help Search":
                    HelpHelper.ShowSearch(this);
                    break;
                case "Show Tooltips":
                    UserSettings.GetInstance().EnableUserStatusGridTooltips = !UserSettings.GetInstance().EnableUserStatusGridTooltips;
                    break;
                case "Reset Sorting":
                    ResetUserStatusGridSorting();
                    break;
                case "Show Main Toolbar":
                    // BeginUpdate and EndUpdate wrap the toggle and the docking reset so the
                    // toolbars are laid out once after both.
                    ultraToolbarsManager1.BeginUpdate();
                    ultraToolbarsManager1.Toolbars["UltraToolbarMain"].Visible = !ultraToolbarsManager1.Toolbars["UltraToolbarMain"].Visible;
                    ResetToolbarDockingPositions();
                    ultraToolbarsManager1.EndUpdate();
                    break;
                case "Show Selected User Toolbar":
                    ultraToolbarsManager1.BeginUpdate();
                    ultraToolbarsManager1.Toolbars["UltraToolbarUser"].Visible = !ultraToolbarsManager1.Toolbars["UltraToolbarUser"].Visible;
                    ResetToolbarDockingPositions();
                    ultraToolbarsManager1.EndUpdate();
                    break;
                default:
                    // Dynamic status items carry a bool in InstanceProps.Tag saying whether to
                    // change the user's own status (true, also the default when Tag is null) or
                    // the selected user's, and the status ID in SharedProps.Tag; both casts expect
                    // those exact types.
                    if (e.Tool.Key.Contains("DynStatusMenu:"))
                    {
                        bool useOwnStatus = true;

                        if (e.Tool.InstanceProps.Tag != null)
                            useOwnStatus = (bool)e.Tool.InstanceProps.Tag;  //the tool and context menu shared intance specifies the user

                        UserStatus us = useOwnStatus ? Globals.UserStatus : GetSelectedUserStatus();

                        if (us != null)
                        {
                            int statID = (int)e.Tool.SharedProps.Tag;   //the value the click will send to the web service

                            // DemandUserAccessOrRole is called on the target user before the
                            // controller sends the update.
                            us.DemandUserAccessOrRole(Constants.RoleName.UserMgt, Constants.RoleName.Administrator);

                            var con = new UserStatusController(us, true);

                            con.QuickStatusUpdate(statID, false, true, true);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Puts the main toolbar at docked row 1, column 1 and the user toolbar at row 2, column 2
        /// after either is shown or hidden.
        /// </summary>
        private void ResetToolbarDockingPositions()
        {
            ultraToolbarsManager1.Toolbars["UltraToolbarMain"].DockedRow = 1;
            ultraToolbarsManager1.Toolbars["UltraToolbarMain"].DockedColumn = 1;
            ultraToolbarsManager1.Toolbars["UltraToolbarUser"].DockedRow = 2;
            ultraToolbarsManager1.Toolbars["UltraToolbarUser"].DockedColumn = 2;
        }

        /// <summary>
        /// Only the user and location combos react to value changes; other tools are ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ComboBoxToolUser":
                    HandleUserComboSelection();
                    break;
                case "Location":
                    HandleLocationComboSelection();
                    break;
            }
        }

        private void HandleLocationComboSelection()
        {
            ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["Location"];

            // The chosen item's DataValue becomes the location filter read by
            // ultraGridStatus_InitializeRow, where -1 disables filtering; the combo and grid are
            // then rebuilt so the filter applies at once.
            _LocationIDFilter = (int)tool.SelectedItem.DataValue;

            SyncUserStatusCombo();

            PopulateUserStatusGrid();
        }

        /// <summary>
        /// Moves the grid to the user chosen in the combo. Checking first means a combo value that
        /// already matches the selected row leaves the grid alone, which matters because
        /// MainForm_OnUserStatusSelected writes the combo back from the grid.
        /// </summary>
        private void HandleUserComboSelection()
        {
            ComboBoxTool tool = (ComboBoxTool)ultraToolbarsManager1.Tools["ComboBoxToolUser"];

            int UserID = (int)tool.SelectedItem.DataValue;

            UserStatus us = GetSelectedUserStatus();

            if (us == null || UserID != us.UserID)
                SelectGridUserStatusByUserID(UserID, 0);
        }
        #endregion
    }
}
