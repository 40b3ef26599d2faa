/*
 * Sends one note to a hand-picked set of users. The page fills the Membership control's source
 * list with users, either all users or the members of the department chosen in DeptCombo1, and
 * moves selected entries between that list and the recipient list as the control raises its add
 * and remove events. On Send the validator requires a subject and at least one recipient. A Note
 * is then built from the text boxes and passed, with stub users carrying only a user ID, to the
 * note manager, and the confirmation view is shown; its OK button clears the form and returns to
 * the send view.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;
using DranoTor.Data.DAL;
using DranoTor.Data;
using DranoTor.Common.Security;
using DranoTor.Common;

using DranoTorWeb.controls;

namespace DranoTorWeb.tools
{
    public partial class NoteBroadcast : System.Web.UI.Page
    {
        private DeptManager _DeptManager;
        private UserManager _UserManager;
        private NoteManager _NoteManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            _DeptManager = new DeptManager(SessionUtil.GetUserIdentity());
            _UserManager = new UserManager(SessionUtil.GetUserIdentity());
            _NoteManager = new NoteManager(SessionUtil.GetUserIdentity());

            // Handlers are attached on every request, before postback events are raised, because
            // event subscriptions are not kept between requests; without this the add, remove and
            // department events would do nothing.
            Membership1.MemberAdded += new EventHandler(Membership1_MemberAdded);
            Membership1.MemberRemoved += new EventHandler(Membership1_MemberRemoved);
            DeptCombo1.DeptSelected += new EventHandler(DeptCombo1_DeptSelected);

            if (!IsPostBack)
            {

                Membership1.GroupBoxText = "Select Note Recipients";
                Membership1.NonMemberBoxHeaderText = "Master User List";
                Membership1.MemberBoxHeaderText = "Selected Users";

                PopulateMembershipControl();
                SetFocus(TextBoxSubject);
            }
        }

        void DeptCombo1_DeptSelected(object sender, EventArgs e)
        {
            PopulateMembershipControl();
        }

        void Membership1_MemberRemoved(object sender, EventArgs e)
        {
            // Walks backwards so removing an item does not shift the indexes of items not yet
            // visited.
            for (int i = Membership1.LBMembers.Items.Count - 1; i > -1; i-- )
            {
                if (Membership1.LBMembers.Items[i].Selected)
                {
                    Membership1.LBMembers.Items.Remove(Membership1.LBMembers.Items[i]);
                }
            }
        }

        void Membership1_MemberAdded(object sender, EventArgs e)
        {
            foreach (ListItem item in Membership1.LBNonMembers.Items)
            {
                // Skips users already in the recipient list, so adding the same user twice leaves
                // one entry.
                if (item.Selected &&
                    Membership1.LBMembers.Items.FindByValue(item.Value) == null)
                {
                    // Cleared first so the item does not arrive selected in the recipient list.
                    item.Selected = false;
                    Membership1.LBMembers.Items.Add(item);
                }
            }
        }

        private ListItem GetUserListItem(User user)
        {
            ListItem item = new ListItem();
            // Produces text in the form "Last, First (username)" and keeps the user ID as the
            // value, which SendNote parses back.
            item.Text = String.Format("{0}, {1} ({2})", user.LastName, user.FirstName, user.UserName);
            item.Value = user.UserID.ToString();

            return item;
        }

        private void PopulateMembershipControl()
        {
            List<User> users;
       
            // -1 selects the whole user list; any other ID limits it to that department's members.
            if (DeptCombo1.SelectedDeptID == -1)
            {
                users = _UserManager.GetUsers(false);
            }
            else
            {
                users = _DeptManager.GetDeptMembers(DeptCombo1.SelectedDeptID);
            }

            GenericSort<User> us = new GenericSort<User>("LastName", "ASC");
            users.Sort(us);

            // Only the source list is rebuilt; recipients already chosen stay when the department
            // changes.
            Membership1.LBNonMembers.Items.Clear();
            foreach (User user in users )
            {
                Membership1.LBNonMembers.Items.Add(GetUserListItem(user));
            }
        }

        protected void ButtonSend_Click(object sender, EventArgs e)
        {
            if (IsValid)
            {
                SendNote();
                MultiViewNoteBroadcast.SetActiveView(ViewConfirmSent);
            }
        }

        private void SendNote()
        {
            List<User> sendUsers = new List<User>();
            User user;
            foreach ( ListItem item in Membership1.LBMembers.Items )
            {
                user = _UserManager.NewUser();
                user.UserID = Int32.Parse(item.Value);
                sendUsers.Add(user);
            }

            Note note = _NoteManager.New();
            note.Created = DateTime.Now;
            note.DateSent = DateTime.Now;
            note.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            // Only leading whitespace is stripped from the body, while the subject is trimmed on
            // both ends.
            note.NoteText = TextBoxNote.Text.TrimStart();
            note.Subject = TextBoxSubject.Text.Trim();

            _NoteManager.SendNoteToUsers(note, sendUsers);
        }

        protected void CustomValidatorSend_ServerValidate(object source, ServerValidateEventArgs args)
        {
            if (TextBoxSubject.Text.Trim().Length == 0)
            {
                args.IsValid = false;
                CustomValidatorSend.ErrorMessage = "Note subject cannot be blank";
            }
            // Both checks run; when both fail the recipients message is shown because it is
            // assigned last.
            if (Membership1.LBMembers.Items.Count == 0)
            {
                args.IsValid = false;
                CustomValidatorSend.ErrorMessage = "No note recipients have been designated.";
            }

        }

        private void ResetFormContents()
        {
            TextBoxSubject.Text = String.Empty;
            TextBoxNote.Text = String.Empty;
            // The source list is left as it was, so the department filter still applies.
            Membership1.LBMembers.Items.Clear();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            ResetFormContents();
            MultiViewNoteBroadcast.SetActiveView(ViewSendNote);
        }
    }
}
