using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// The logged-in user's status watches: for each watched user, whether a change to In, Out or Unavailable
    /// alerts, and whether idle users are ignored. Given a user, a watch on that user is added (or selected).
    /// Save stores the whole list (SaveStatusWatchList), reloads it and returns OK.
    /// </summary>
    public class StatusWatchForm : Form
    {
        /// <summary>
        /// Column 0 is the user's name. Columns 1 to 4 are the In, Out, Unavailable and Ignore Idle
        /// checkboxes, and SaveWatches reads them by these positions.
        /// </summary>
        private readonly DataGridView _Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        /// <summary>
        /// Row i of the grid shows _Watches[i]. Remove and SaveWatches match the two by index, so
        /// they must stay in the same order and have the same count.
        /// </summary>
        private readonly List<StatusWatch> _Watches = new List<StatusWatch>();
        private readonly UserStatus _Subject;

        public StatusWatchForm() : this(null)
        {
        }

        public StatusWatchForm(UserStatus subject)
        {
            _Subject = subject;
            Text = "Status Watches";
            ClientSize = new Size(520, 260);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // Read-only, so only the four checkbox columns can be edited.
            _Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "User", ReadOnly = true, FillWeight = 200 });
            foreach (string name in new[] { "In", "Out", "Unavailable", "Ignore Idle" })
                _Grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = name });
            Button save = new Button { Text = "Save", Width = 80 };
            Button remove = new Button { Text = "Remove", Width = 80 };
            Button cancel = new Button { Text = "Cancel", Width = 80, DialogResult = DialogResult.Cancel };
            // With right-to-left flow, the first control added sits rightmost: Cancel, then Save,
            // then Remove.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(save);
            buttons.Controls.Add(remove);
            // Docked controls are laid out in reverse order of adding. The bottom panel is added
            // last, so it takes its strip first and the grid fills what is left.
            Controls.Add(_Grid);
            Controls.Add(buttons);
            CancelButton = cancel;
            save.Click += delegate { SaveWatches(); };
            remove.Click += delegate
            {
                if (_Grid.CurrentRow != null)
                {
                    // The list entry is removed before the grid row. Removing the row first would
                    // move CurrentRow, and the list would lose a different entry. Removal stays
                    // local until Save.
                    _Watches.RemoveAt(_Grid.CurrentRow.Index);
                    _Grid.Rows.RemoveAt(_Grid.CurrentRow.Index);
                }
            };
            // FillGrid appends to _Watches, so it must run only once per form.
            Load += delegate { FillGrid(); };
        }

        private void FillGrid()
        {
            int me = Globals.UserIdentity.User.UserID;
            // The cached list is copied under the manager's lock, so a concurrent refresh cannot
            // change it mid-copy.
            lock (StatusWatchDataManager.GetInstance().DataSyncLock)
                _Watches.AddRange(StatusWatchDataManager.GetInstance().StatusWatchList);
            int select = -1;
            if (_Subject != null)
            {
                // A subject gets at most one row: an existing watch is selected rather than
                // duplicated.
                select = _Watches.FindIndex(w => w.SubjectUserID == _Subject.UserID);
                if (select < 0)
                {
                    // A new watch alerts on In only. It is appended, so it is the last row.
                    StatusWatch sw = new StatusWatch();
                    sw.ObserverUserID = me;
                    sw.SubjectUserID = _Subject.UserID;
                    sw.ObserveIn = true;
                    _Watches.Add(sw);
                    select = _Watches.Count - 1;
                }
            }
            foreach (StatusWatch sw in _Watches)
            {
                UserStatus us = UserStatusDataManager.GetInstance().GetUserStatus(sw.SubjectUserID);
                // A subject with no known status is shown by its numeric ID instead of a name.
                _Grid.Rows.Add(us == null ? sw.SubjectUserID.ToString() : us.FullName,
                    sw.ObserveIn, sw.ObserveOut, sw.ObserveUnavailable, sw.ObserveIgnoreIdle);
            }
            // Column 0 is read-only, so the current cell goes to the In checkbox of the selected
            // row.
            if (select >= 0)
                _Grid.CurrentCell = _Grid.Rows[select].Cells[1];
        }

        private void SaveWatches()
        {
            // Commits a checkbox still being edited. Without this, the last click would not reach
            // the cell's Value.
            _Grid.EndEdit();
            for (int i = 0; i < _Watches.Count; i++)
            {
                DataGridViewRow row = _Grid.Rows[i];
                // A null or non-bool cell value counts as false.
                _Watches[i].ObserveIn = true.Equals(row.Cells[1].Value);
                _Watches[i].ObserveOut = true.Equals(row.Cells[2].Value);
                _Watches[i].ObserveUnavailable = true.Equals(row.Cells[3].Value);
                _Watches[i].ObserveIgnoreIdle = true.Equals(row.Cells[4].Value);
            }
            try
            {
                // The whole list is sent, not only the rows that changed.
                using (Service svc = WebServiceFactory.GetWebService())
                    svc.SaveStatusWatchList(Globals.UserIdentity.User.UserID, _Watches.ToArray());
                // Reloads the cache so other windows see the saved watches.
                StatusWatchDataManager.GetInstance().RefreshDataSync(true);
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the user's edits. Its DialogResult is left
                // unchanged.
                using (ExceptionDisplayForm f = new ExceptionDisplayForm(ex))
                    f.ShowDialog(this);
                return;
            }
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
