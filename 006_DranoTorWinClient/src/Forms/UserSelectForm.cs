/*
 * A dialog that builds a list of users. The left list is the master list, fetched from the web
 * service for the chosen department. The right list starts from the list given to the constructor.
 * The Add and Remove buttons, or a double-click, move users between the two lists. Typing in the
 * first or last name box highlights the first matching master entry. The caller reads the result
 * through GetSelectedUsers, which refills that same list instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.WebService;
using DranoTor.WinClient.Utility;

namespace DranoTor.WinClient.Forms
{
    public partial class UserSelectForm : Form
    {
        /// <summary>
        /// Department whose members fill the master list; -1 means no department filter, so all
        /// users are fetched. The department combo's RowSelected handler sets it.
        /// </summary>
        private int _DeptIDFilter = -1;
        /// <summary>
        /// The caller's list reference, kept rather than copied. RefreshSelectedList displays it,
        /// and GetSelectedUsers overwrites it in place.
        /// </summary>
        private readonly List<User> _SelectedUsers;

        public UserSelectForm( List<User> initList )
        {
            _SelectedUsers = initList;
            InitializeComponent();
        }

        private void UserSelectForm_Load( object sender, EventArgs e )
        {
            // Load order matters: departments are bound before the master list is built, and the
            // selected list is shown last from the initial list.
            FormPositionHelper.SetSize( this );
            InitTheme();
            LoadDepts();
            RefreshMasterList();
            RefreshSelectedList();
        }

        private void InitTheme()
        {
            ultraComboDepts.DisplayStyle = ThemeHelper.GetComboDisplayStyle();
        }

        private void LoadDepts()
        {
            // Only the assignment of the manager's department list to the binding source happens
            // while holding its sync lock.
            lock (DeptDataManager.GetInstance().DataSyncLock)
            {
                deptsBindingSource.DataSource = DeptDataManager.GetInstance().DeptList;
            }
            try
            {
                // Any exception from choosing the first department is swallowed, leaving the combo
                // unselected.
                if (ultraComboDepts.Rows.Count > 0)
                {
                    ultraComboDepts.SelectedRow = ultraComboDepts.Rows[0];
                }
            }
            catch (Exception)
            {
            }
        }

        private List<User> GetUsersFromService()
        {
            try
            {
                // The finally block restores the cursor even when the service call throws; the
                // exception itself still propagates to the caller.
                Cursor = Cursors.WaitCursor;
                using (Service webService = WebServiceFactory.GetWebService())
                {
                    return _DeptIDFilter == -1
                               ? new List<User>(webService.GetUsers(false))
                               : new List<User>(webService.GetDeptMembers(_DeptIDFilter, false ));
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private static void BuildList( UltraListView  listView, List<User> users)
        {
            // The list is rebuilt from scratch, so items the user had highlighted in it are lost.
            listView.Items.Clear();
            listView.BeginUpdate();
            foreach (User user in users)
            {
                // Each item is keyed by UserID and shows "LastName, FirstName". The User object
                // rides in Tag, so the other methods read users back from Tag rather than from the
                // text.
                UltraListViewItem item = listView.Items.Add(user.UserID.ToString());
                item.Value = string.Format("{0}, {1}", user.LastName, user.FirstName);
                item.Tag = user;
                item.Appearance.Image = -1;
                item.SubItems["Username"].Value = user.UserName;
            }
            listView.EndUpdate();
        }

        private void RefreshSelectedList()
        {
            BuildList(ultraListViewSelected, _SelectedUsers);
        }

        private void RefreshMasterList()
        {
            BuildList(ultraListViewUsers, GetUsersFromService());
        }

        public List<User> GetSelectedUsers()
        {
            // The items currently in the right list are the source of truth; items without a User
            // in Tag are skipped.
            _SelectedUsers.Clear();
            foreach (UltraListViewItem item in ultraListViewSelected.Items)
            {
                var user = (User) item.Tag;
                if (user != null)
                {
                    _SelectedUsers.Add(user);
                }
            }
            return _SelectedUsers;
        }

        private void ultraButtonAdd_Click( object sender, EventArgs e )
        {
            AddSelectedUsers();
        }

        private void AddSelectedUsers()
        {
            foreach (UltraListViewItem item in ultraListViewUsers.SelectedItems)
            {
                AddSelectedUser( (User) item.Tag );
            }
        }

        private void AddSelectedUser(User user)
        {
            try
            {
                // The key is the UserID, so adding a user already in the list throws, which keeps
                // the selected list free of duplicates.
                UltraListViewItem item = ultraListViewSelected.Items.Add(user.UserID.ToString());
                item.Value = string.Format("{0}, {1}", user.LastName, user.FirstName);
                item.Tag = user;
                item.Appearance.Image = -1;
                item.SubItems["Username"].Value = user.UserName;
            }
            catch (ArgumentException)
            {
                // Just catch but ignore the exception that occurs when an item attempts
                // to be added to the list that already exists.
            }
        }

        private void ultraButtonRemove_Click( object sender, EventArgs e )
        {
            RemoveSelectedUsers();
        }

        private void RemoveSelectedUsers()
        {
            ultraListViewSelected.BeginUpdate();
            // Walks from the end so that removing an item never shifts the ones not yet visited.
            // For example, with 3 items where items 1 and 2 are selected, index 2 is removed first
            // and then index 1, and index 0 keeps its place.
            for (int i = ultraListViewSelected.Items.Count; i > 0; i--)
            {
                if (ultraListViewSelected.Items[ i - 1 ].IsSelected)
                {
                    ultraListViewSelected.Items.RemoveAt( i - 1 );
                }
            }
            ultraListViewSelected.EndUpdate();
        }

        private void SelectMatchingNames()
        {
            // Any previous highlight is cleared first, so emptying both boxes leaves nothing
            // selected.
            ultraListViewUsers.SelectedItems.Clear();
            string findFirstname = textBoxFirstName.Text.Trim().ToLower();
            string findLastname = textBoxLastName.Text.Trim().ToLower();

            if (findFirstname.Trim().Length > 0 || findLastname.Trim().Length > 0)
            {
                foreach (UltraListViewItem item in ultraListViewUsers.Items)
                {
                    var user = (User) item.Tag;
                    if (user != null)
                    {
                        // When both names are given, both must match as prefixes, ignoring case.
                        // For example, "jo" and "sm" select "Smith, John" but not "Smith, Alice".
                        // With only one name given, only that name is tested.
                        if (findFirstname.Length > 0 && findLastname.Length > 0)
                        {
                            if (user.FirstName.ToLower().StartsWith(findFirstname) &&
                                findLastname.Length > 0 && user.LastName.ToLower().StartsWith(findLastname))
                            {
                                ultraListViewUsers.SelectedItems.Add(item);
                            }
                        }
                        else if (findFirstname.Length > 0 && user.FirstName.ToLower().StartsWith(findFirstname))
                        {
                            ultraListViewUsers.SelectedItems.Add(item);
                        }
                        else if (findLastname.Length > 0 && user.LastName.ToLower().StartsWith(findLastname))
                        {
                            ultraListViewUsers.SelectedItems.Add(item);
                        }
                        // Checked after every item, so the scan stops at the first match; at most
                        // one user ends up selected and scrolled into view.
                        if (ultraListViewUsers.SelectedItems.Count > 0)
                        {
                            ultraListViewUsers.SelectedItems[0].BringIntoView();
                            break;
                        }
                    }
                }
            }
        }

        private void textBoxFirstName_TextChanged( object sender, EventArgs e )
        {
            SelectMatchingNames();
        }

        private void textBoxLastName_TextChanged( object sender, EventArgs e )
        {
            SelectMatchingNames();
        }

        private void ultraComboDepts_RowSelected( object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e )
        {
            // Picking a department refetches the master list from the service for that department
            // only.
            var dept = (Dept) e.Row.ListObject;
            if (dept != null)
            {
                _DeptIDFilter = dept.DeptID;
                RefreshMasterList();
            }
        }

        private void ultraListViewUsers_ItemDoubleClick( object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e )
        {
            AddSelectedUsers();
        }

        private void ultraListViewSelected_ItemDoubleClick( object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e )
        {
            RemoveSelectedUsers();
        }

        private void UserSelectForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Runs on every close path, whether OK, Cancel or the window's close box, so the size
            // is always saved.
            FormPositionHelper.SaveSize( this );
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            HelpHelper.ShowTopic(this, "Selecting_Users");
        }
    }
}
