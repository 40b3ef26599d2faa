/*
 * Keeps the main form's toolbar menus, combo boxes and docked panels in step with the shared data
 * managers. Right before a dropdown opens, the dropdown handler sets each menu tool's checked or
 * enabled state from the grid and toolbar state, and it rebuilds the quick-status submenus from
 * the current status list. The location and user combos are filled by the Init methods and later
 * reconciled by the Sync methods, which add missing IDs and drop stale ones. The notes panel is a
 * virtual list view backed by _UnreadNotes, which is re-copied from NotesDataManager and then
 * sorted in place by the last clicked column. The status-watch panel is rebuilt from the watch
 * manager's list while its DataSyncLock is held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;

using DranoTor.WinClient.Common;
using DranoTor.WinClient.Context;
using DranoTor.WinClient.Controllers;
using DranoTor.WinClient.Controls;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Reporting;
using DranoTor.WinClient.SecondaryThreads;
using DranoTor.WinClient.Sound;
using DranoTor.WinClient.Utility;

using DranoTor.WinClient.WebService;
using DranoTor.Common;
using DranoTor.Common.Utility;
using DranoTor.Common.Types;

namespace DranoTor.WinClient.Forms
{
	public partial class MainForm 
		: System.Windows.Forms.Form
	{

        /// <summary>
        /// Runs each time a toolbar popup is about to open, so checkmarks and enabled states are
        /// read from the live grid and toolbar settings rather than being stored separately.
        /// </summary>
        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "UserContext":
                case "GridHeaderContext":
                    {
                        // While _AllowContextDisplay is false, both context menus are cancelled
                        // before they appear.
                        if (!_AllowContextDisplay)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    break;
                case "View":
                    {
                        //*** Panels ***
                        (ultraToolbarsManager1.Tools["Notes Panel"] as StateButtonTool).InitializeChecked(GetPanelShowing("Notes"));
                        (ultraToolbarsManager1.Tools["Status Watches Panel"] as StateButtonTool).InitializeChecked(GetPanelShowing("StatusWatches"));

                        (ultraToolbarsManager1.Tools["Show Main Toolbar"] as StateButtonTool).InitializeChecked(ultraToolbarsManager1.Toolbars["UltraToolbarMain"].Visible);
                        (ultraToolbarsManager1.Tools["Show Selected User Toolbar"] as StateButtonTool).InitializeChecked(ultraToolbarsManager1.Toolbars["UltraToolbarUser"].Visible);
                    }
                    break;
                case "Customize":
                    {
                        (ultraToolbarsManager1.Tools["Lock Toolbars"] as StateButtonTool).InitializeChecked(ultraToolbarsManager1.LockToolbars);
                        (ultraToolbarsManager1.Tools["EnableColumnReOrdering"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Bands[0].Override.AllowColMoving != AllowColMoving.NotAllowed);
                        // Only an explicit True counts as enabled; a Default or False filtering
                        // setting leaves the item unchecked.
                        bool filteringEnabled = ultraGridStatus.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;
                        (ultraToolbarsManager1.Tools["Column Filtering"] as StateButtonTool).InitializeChecked(filteringEnabled);

                        //Tooltips
                        (ultraToolbarsManager1.Tools["Show Tooltips"] as StateButtonTool).InitializeChecked(UserSettings.GetInstance().EnableUserStatusGridTooltips);
                        
                        //Card View
                        (ultraToolbarsManager1.Tools["Card View"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Bands[0].CardView);
                    }
                    break;
                case "TaskContextMenu":
                    {
                        // Show is enabled only while the form is hidden and Hide only while it is
                        // visible, so exactly one of the two can be chosen.
                        ultraToolbarsManager1.Tools["Show"].SharedProps.Enabled = !this.Visible;
                        ultraToolbarsManager1.Tools["Hide"].SharedProps.Enabled = this.Visible;
                    }
                    break;
                case "Font Size":
                    {
                        (ultraToolbarsManager1.Tools["GridFontSizeSmall"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Appearance.FontData.SizeInPoints == GRID_FONT_SIZE_SMALL);
                        (ultraToolbarsManager1.Tools["GridFontSizeMedium"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Appearance.FontData.SizeInPoints == GRID_FONT_SIZE_MEDIUM);
                        (ultraToolbarsManager1.Tools["GridFontSizeLarger"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Appearance.FontData.SizeInPoints == GRID_FONT_SIZE_LARGER);
                        (ultraToolbarsManager1.Tools["GridFontSizeLarge"] as StateButtonTool).InitializeChecked(ultraGridStatus.DisplayLayout.Appearance.FontData.SizeInPoints == GRID_FONT_SIZE_LARGE);
                    }
                    break;
                case "Quick Status Change":
                case "Quick Status Change User":
                    {
                        // Both quick-status popups are rebuilt every time either one opens, so
                        // they always list the statuses currently held by StatusDataManager.
                        BuildQuickStatusChangeMenu();
                    }
                    break;
            }
        }

        /// <summary>
        /// Replaces the dynamic status buttons: it empties both popups, removes every tool whose
        /// key contains "DynStatusMenu:", then creates one ButtonTool per status and adds it to the
        /// manager and to both popups.
        /// </summary>
        private void BuildQuickStatusChangeMenu()
        {
            try
            {
                // EndUpdate sits in the finally block, so a failure while building the menus
                // cannot leave the toolbar manager stuck in update mode.
                this.ultraToolbarsManager1.BeginUpdate();

                PopupMenuTool submenuSelf = (PopupMenuTool)this.ultraToolbarsManager1.Tools["Quick Status Change"];
                PopupMenuTool submenuSelectedUser = (PopupMenuTool)this.ultraToolbarsManager1.Tools["Quick Status Change User"];
                submenuSelf.Tools.Clear();
                submenuSelectedUser.Tools.Clear();

                //Clear existing dynamic sub menu items
                for (int i = ultraToolbarsManager1.Tools.Count; i > 0; i--)
                {
                    // The loop runs from the end of the collection, so RemoveAt never shifts a
                    // tool that has not been checked yet.
                    if (ultraToolbarsManager1.Tools[i - 1].Key.Contains("DynStatusMenu:"))
                    {
                        ultraToolbarsManager1.Tools[i - 1].SharedProps.AppearancesSmall.Appearance.Image = null;
                        ultraToolbarsManager1.Tools.RemoveAt(i - 1);
                    }
                }

                //Create new sub menu items
                List<Status> StatusList = new List<Status>(StatusDataManager.GetInstance().StatusList);
                foreach (Status status in StatusList)
                {
                    // The "DynStatusMenu:" key prefix is what the cleanup loop above searches for
                    // on the next rebuild, and the StatusID suffix gives each status its own key.
                    ButtonTool newBtn = new ButtonTool("DynStatusMenu:" + status.StatusID);
                    newBtn.SharedProps.Caption = status.Name;
                    newBtn.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                    newBtn.SharedProps.ToolTipText = String.Format("Set status to \"{0}\"", status.Name);

                    Bitmap bmp = ImageHelper.BitmapFromBytes(status.ImageBytes);
                    // When the status image bytes give no bitmap, the button shows only its
                    // caption.
                    if (bmp != null)
                    {
                        newBtn.SharedProps.AppearancesSmall.Appearance.Image = bmp;
                    }

                    int index = this.ultraToolbarsManager1.Tools.Add(newBtn);
                    // SharedProps.Tag holds the StatusID and is seen by both menu instances of
                    // this tool.
                    this.ultraToolbarsManager1.Tools[index].SharedProps.Tag = status.StatusID;

                    int indexSelfMenu = submenuSelf.Tools.Add(newBtn);
                    // InstanceProps.Tag is true on the self-menu instance and false on the
                    // selected-user instance, so the two instances of one shared tool can be told
                    // apart.
                    submenuSelf.Tools[indexSelfMenu].InstanceProps.Tag = true;
                    int indexSelectedUserMenu = submenuSelectedUser.Tools.Add(newBtn);
                    submenuSelectedUser.Tools[indexSelectedUserMenu].InstanceProps.Tag = false;
                }
            }
            finally
            {
                this.ultraToolbarsManager1.EndUpdate();
            }
        }

        /// <summary>
        /// Reconciles the location combo with LocationDataManager without clearing it. Example: the
        /// combo holds 3, 1, 7 (sorted to 1, 3, 7) and the manager holds 1, 5, 7. Then 1 and 7 are
        /// found and struck from the list, 5 is not found and is appended, and the leftover 3 is
        /// removed from the combo.
        /// </summary>
        private void SyncLocationCombo()
        {
            ValueList valList = ((ComboBoxTool)this.ultraToolbarsManager1.Tools["Location"]).ValueList;

            List<int> dataValueList = new List<int>();
            foreach (ValueListItem item in valList.ValueListItems)
            {
                // Each item's DataValue is cast straight to int, so every item in this list must
                // carry an int ID.
                dataValueList.Add((int)item.DataValue);
            }
            // BinarySearch below needs this list in sorted order, and RemoveAt keeps it sorted.
            dataValueList.Sort();

            List<Location> locList = new List<Location>(LocationDataManager.GetInstance().LocationList);
            foreach (Location loc in locList)
            {
                int resultIndex = dataValueList.BinarySearch(loc.LocationID);
                // A negative result means the ID is not yet in the combo, so the location is
                // appended at the end of the items.
                if (resultIndex < 0)
                {
                    ValueListItem newItem = new ValueListItem();
                    newItem.DisplayText = loc.Name;
                    newItem.DataValue = loc.LocationID;

                    valList.ValueListItems.Add(newItem);
                }
                else
                {
                    //Remove
                    dataValueList.RemoveAt(resultIndex);
                }
            }

            // The IDs left here are in the combo but not in the manager's list.
            foreach (int dataValueIdx in dataValueList)
            {
                foreach (ValueListItem item in valList.ValueListItems)
                {
                    if ((int)item.DataValue == dataValueIdx)
                    {
                        valList.ValueListItems.Remove(item);
                        // The break ends the inner foreach right after Remove, which changes the
                        // collection being enumerated. Only the first item with a given ID is
                        // removed.
                        break;
                    }
                }
            }
        }

		/// <summary>
		/// Uses the same add-or-strike reconciliation as the location combo, applied to users under
		/// UserStatusDataManager's lock. Users that fail the hidden or location checks are never
		/// struck from the ID list, so any of them already in the combo are removed afterwards.
		/// This is how changing _LocationIDFilter trims the list.
		/// </summary>
		private void SyncUserStatusCombo()
		{
			ValueList valList = ((ComboBoxTool)this.ultraToolbarsManager1.Tools["ComboBoxToolUser"]).ValueList;
			
			List<int> dataValueList = new List<int>();
			foreach (ValueListItem item in valList.ValueListItems)
			{
				dataValueList.Add((int)item.DataValue);
			}
			dataValueList.Sort();
				
			List<UserStatus> userStatusList;
			lock (UserStatusDataManager.GetInstance().DataSyncLock)
			{
				userStatusList = UserStatusDataManager.GetInstance().UserStatusList;

				foreach (UserStatus us in userStatusList)
				{
					if (!us.IsHidden || us.UserID == Globals.UserIdentity.User.UserID)	//Allow the logged-in user to appear in the list no matter what.
					{
						// A filter of -1 means all locations.
						if (_LocationIDFilter == -1 || us.LocationID == this._LocationIDFilter)	
						{
							int resultIndex = dataValueList.BinarySearch(us.UserID);
							if (resultIndex < 0)
							{
								ValueListItem newItem = new ValueListItem();
								newItem.DisplayText = us.FullName;
								newItem.DataValue = us.UserID;
								valList.ValueListItems.Add(newItem);
							}
							else
							{
								//Remove
								dataValueList.RemoveAt(resultIndex);
							}
						}
					}
				}
			}

			foreach (int dataValueIdx in dataValueList)
			{
				foreach (ValueListItem item in valList.ValueListItems)
				{
					if ((int)item.DataValue == dataValueIdx)
					{
						valList.ValueListItems.Remove(item);
						break;
					}
				}
			}

            // After reconciling, the combo is enabled, and the first item is selected only when
            // nothing is selected and at least one item exists. An empty list leaves SelectedIndex
            // at -1.
            ComboBoxTool cbt = ((ComboBoxTool)this.ultraToolbarsManager1.Tools["ComboBoxToolUser"]);

                cbt.SharedProps.Enabled = true;
                if (cbt.SelectedIndex == -1 && valList.ValueListItems.Count > 0)
                {
                    cbt.SelectedIndex = 0;
                }

		}

		/// <summary>
		/// Clears and refills the location combo. _LocationIDFilter takes the user's own location
		/// unless that is -1, in which case the filter keeps its current value.
		/// </summary>
		private void InitLocationCombo()
		{
            if (Globals.UserIdentity.User.LocationID != -1)
            {
                this._LocationIDFilter = Globals.UserIdentity.User.LocationID;
            }

			ComboBoxTool cbttool = (ComboBoxTool)this.ultraToolbarsManager1.Tools["Location"];
			ValueList locList = cbttool.ValueList;
            locList.ValueListItems.Clear();

			List<Location> listLoc;
			lock (LocationDataManager.GetInstance().DataSyncLock)
			{
				listLoc = LocationDataManager.GetInstance().LocationList;

				foreach (Location loc in listLoc)
				{
					ValueListItem newItem = new ValueListItem();
					newItem.DisplayText = loc.Name;
					newItem.DataValue = loc.LocationID;
					int resultIndex = locList.ValueListItems.Add(newItem);
                    // The item whose ID equals the filter becomes selected. If no location
                    // matches, the selection is left as the Clear left it.
                    if (loc.LocationID == this._LocationIDFilter)
                    {
                        cbttool.SelectedIndex = resultIndex;
                    }
				}
			}
		}

		/// <summary>
		/// Fills the user combo with every user in manager order, applying no hidden or location
		/// check. Those checks are applied only by SyncUserStatusCombo, which removes users that
		/// fail them.
		/// </summary>
		private void InitUserStatusCombo()
		{
            ValueList uslist = ((ComboBoxTool)this.ultraToolbarsManager1.Tools["ComboBoxToolUser"]).ValueList;
            uslist.ValueListItems.Clear();

			List<UserStatus> userStatusList;
			lock (UserStatusDataManager.GetInstance().DataSyncLock)
			{
				userStatusList = UserStatusDataManager.GetInstance().UserStatusList;
				foreach (UserStatus usr in userStatusList)
				{
					ValueListItem newItem = new ValueListItem();
					newItem.DisplayText = usr.FullName;
					newItem.DataValue = usr.UserID;
					uslist.ValueListItems.Add(newItem);
				}
			}
			// The ascending sort style is set after all items have been added.
			uslist.SortStyle = ValueListSortStyle.Ascending;
		}

		/// <summary>
		/// Searches the items in order for the user's ID. If the ID is not in the combo, the
		/// current selection is kept.
		/// </summary>
		private void SelectUserStatusComboItem(UserStatus us)
		{
			ComboBoxTool cb = (ComboBoxTool)ultraToolbarsManager1.Tools["ComboBoxToolUser"];
			for (int i = 0; i < cb.ValueList.ValueListItems.Count; i++)
			{
				if ((int)cb.ValueList.ValueListItems[i].DataValue == us.UserID)
				{
					cb.SelectedIndex = i;
					break;
				}
			}
		}

		private void ultraDockManager1_AfterPaneButtonClick(object sender, PaneButtonEventArgs e)
		{
			if (e.Button == PaneButton.Pin)
			{
				this.ultraDockManager1.FlyIn(true); 
			}
		}

		/// <summary>
		/// In virtual mode, rows are supplied on demand by listViewNotes_RetrieveVirtualItem, and
		/// the row count comes from VirtualListSize, which RefreshNotesListView sets.
		/// </summary>
		private void InitNotesPanel()
		{
			this.listViewNotes.VirtualMode = true;
			RefreshNotesListView();
		}

		/// <summary>
		/// Looks up the full User record through the web service, which the using block disposes,
		/// and opens a non-modal compose form for it. If GetUser returns null, nothing is shown.
		/// </summary>
		private void SendNoteToSelectedUser()
		{
			UserStatus us = GetSelectedUserStatus();
			if (us != null)
			{
				using (Service ws = WebServiceFactory.GetWebService())
				{
					User usr = ws.GetUser(us.UserID);
					if (usr != null)
					{
						NoteComposeForm noteform = new NoteComposeForm(usr);
						// Reading Handle creates the window handle before Show is called.
						IntPtr handle = noteform.Handle;
						noteform.Show();
					}
				}
			}
			else
			{
				ShowNoUserSelectedMessage();
			}
		}

		private static void ShowNoUserSelectedMessage()
		{
			MessageBox.Show("There is currently no user selected. Please select a user from the status list and try again.", "No User Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Copies the unread notes while holding NotesDataManager's lock, then raises
		/// OnNewUnreadNotes after the lock is released if the manager reports new unread notes. It
		/// then sets the row count and pane title from the copy and re-applies the current sort.
		/// </summary>
		private void RefreshNotesListView()
		{
			bool unreadNotesExist;
			lock (NotesDataManager.GetInstance().DataSyncLock)
			{
				unreadNotesExist = NotesDataManager.GetInstance().GetNewUnreadNotesExist();
				this._UnreadNotes = new List<Note>(NotesDataManager.GetInstance().UnreadNoteList);
			}

			if (unreadNotesExist)
			{
				OnNewUnreadNotes();
			}

			if (_UnreadNotes != null)
			{
				// VirtualListSize must equal _UnreadNotes.Count, because RetrieveVirtualItem
				// indexes that list directly with the row index.
				this.listViewNotes.VirtualListSize = this._UnreadNotes.Count;
				this.ultraDockManager1.ControlPanes["Notes"].Text = String.Format("Unread Notes ({0})", this._UnreadNotes.Count);
			}

			SortNotesListData();
		}

		private void listViewNotes_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
		{
			// Builds a row for a visible index; the Note goes into Tag so the double-click handler
			// can open it.
			Note note = this._UnreadNotes[e.ItemIndex];
			ListViewItem item = new ListViewItem(String.Format("{0}, {1}", note.SenderLastName, note.SenderFirstName), -1);
			item.SubItems.Add(note.Subject);
			item.SubItems.Add(note.DateSent.ToShortDateString());
			item.ToolTipText = String.Format("Note sent by {0}, {1} on {2}", note.SenderLastName, note.SenderFirstName, FormatUtil.GetDateTimeDisplay(note.DateSent));
			item.Tag = note;
			e.Item = item;
		}

		private void SortNotesListData()
		{
			if (this._UnreadNotes == null)
			{
				return;
			}

			// Columns 0 to 2 map to sender last name, subject and date sent. Any other value,
			// including the initial -1, leaves the order unchanged.
			switch (this.LastNoteColumnClicked)
			{
				case 0:
					{
						this._UnreadNotes.Sort(new GenericSort<Note>("SenderLastName", NotesListSortDir));
					}
					break;
				case 1:
					{
						this._UnreadNotes.Sort(new GenericSort<Note>("Subject", NotesListSortDir));
					}
					break;
				case 2:
					{
						this._UnreadNotes.Sort(new GenericSort<Note>("DateSent", NotesListSortDir));
					}
					break;
				default:
					break;
			}

			//Refresh the first time so it draws some columns. Afterwards, refresh if there was an actual click on a column header.
			if (this.LastNoteColumnClicked != -1)
			{
				this.listViewNotes.Refresh();
			}
		}

		private void listViewNotes_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the same column again flips the order; for example, two clicks on column 2
			// sort by DateSent ascending and then descending. A different column always starts
			// ascending.
			if (e.Column == this.LastNoteColumnClicked)
			{
				this.NotesListSortDir = this.NotesListSortDir == "ASC" ? "DESC" : "ASC";		//Only two possible values in sort order. Asc and Desc.
			}
			else
			{
				this.NotesListSortDir = "ASC";
			}
			this.LastNoteColumnClicked = e.Column;

			this.SortNotesListData();
		}

		private void listViewNotes_DoubleClick(object sender, EventArgs e)
		{
			// Opens a modal reader for each selected row, one after another, using the Note stored
			// in the row's Tag.
			for (int i = 0; i < this.listViewNotes.Items.Count; i++)
			{
				if (this.listViewNotes.Items[i].Selected)
				{
					Note note = (Note)this.listViewNotes.Items[i].Tag;
					if (note != null)
					{
						NoteReaderForm noteform = new NoteReaderForm(note);
						IntPtr handle = noteform.Handle;
						noteform.ShowDialog();
					}
				}
			}
		}

		private void InitStatusWatchPanel()
		{
			RefreshStatusWatchListView();
		}

		private void listViewStatusWatches_DoubleClick(object sender, EventArgs e)
		{
			ShowMyWatchesForm();
		}

		/// <summary>
		/// Opens a modal watch editor for the selected user and refreshes the watch panel only when
		/// the dialog returns OK. If no user is selected, nothing happens.
		/// </summary>
		private void AddWatchForSelectedUser()
		{
			UserStatus us = GetSelectedUserStatus();
			if (us != null)
			{
				StatusWatchForm swForm = new StatusWatchForm(us);
				IntPtr handle = swForm.Handle;
				DialogResult dr = swForm.ShowDialog();
				if (dr == DialogResult.OK)
				{
					this.RefreshStatusWatchListView();
				}
			}
		}

		/// <summary>
		/// Builds the rows while holding the watch manager's lock and swaps them into the list view
		/// after the lock is released. A watch whose subject user is not found in
		/// UserStatusDataManager is skipped, so the pane count covers only the rows shown.
		/// </summary>
		private void RefreshStatusWatchListView()
		{
			List<ListViewItem> items = new List<ListViewItem>();

			lock (StatusWatchDataManager.GetInstance().DataSyncLock)
			{
				List<StatusWatch> myWatches = StatusWatchDataManager.GetInstance().StatusWatchList;
				foreach (StatusWatch sw in myWatches)
				{
					UserStatus us = UserStatusDataManager.GetInstance().GetUserStatus(sw.SubjectUserID);
					if (us != null)
					{
						ListViewItem item = new ListViewItem(us.FullName);
						item.SubItems.Add(us.StatusName);
						item.SubItems.Add(StatusWatchController.StatusWatchToString(sw));
						item.ToolTipText = String.Format("Watching status of {0}. Double-click to edit.", us.FullName);
						item.Tag = sw;
						items.Add(item);
					}
				}
			}

			this.listViewStatusWatches.Items.Clear();
			this.listViewStatusWatches.Items.AddRange(items.ToArray());
			this.ultraDockManager1.ControlPanes["StatusWatches"].Text = String.Format("Status Watches ({0})", this.listViewStatusWatches.Items.Count);
			this.listViewStatusWatches.Sort();
		}

		private void listViewStatusWatches_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the current sort column again toggles its direction; any other column
			// becomes the sort column, starting ascending.
			if (e.Column == this._StatusWatchColumnSorter.SortColumn)
			{
				// Reverse the current sort direction for this column.
				if (this._StatusWatchColumnSorter.Order == SortOrder.Ascending)
				{
					this._StatusWatchColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					this._StatusWatchColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Set the column number that is to be sorted; default to ascending.
				this._StatusWatchColumnSorter.SortColumn = e.Column;
				this._StatusWatchColumnSorter.Order = SortOrder.Ascending;
			}

			// Perform the sort with these new sort options.
			this.listViewStatusWatches.Sort();
		}

		private enum Shell_Notification_Type
		{
			Notification_UserStatusChange,
			Notification_UnreadNotesAvailable
		}

		private delegate void UpdateUserInterface();

	}
}
