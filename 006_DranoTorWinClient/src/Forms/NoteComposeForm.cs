/*
 * Lets the signed-in user write a note to one or more users, then either send it at once or save
 * it as a draft through the web service. The constructors seed the recipient list, and for an
 * existing note they also parse its stored recipient string. The Load handler restores the saved
 * toolbar layout, sets up spell checking and theme, and fills in the header fields. A right-click
 * over a misspelled word records that error in _SpellingError, which the context-menu handlers
 * then act on. On closing, the form may ask to confirm losing unsaved text, then saves the toolbar
 * layout and window size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.Properties;
using System.Text.RegularExpressions;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinSpellChecker;
using System.IO;
using Infragistics.Win;
using DranoTor.WinClient.WebService;
using Infragistics.Win.UltraWinToolbars;

namespace DranoTor.WinClient.Forms
{
    public partial class NoteComposeForm : Form
    {
        /// <summary>
        /// Recipients currently addressed; shown in the To box, serialized by GenerateRecipientList
        /// and sent with the note. The list constructor keeps the caller's list rather than a copy,
        /// and the user-selection dialog replaces it outright.
        /// </summary>
        private List<User> _Recipients = new List<User>();
        /// <summary>
        /// Toolbar layout file in the per-user app-data folder, read in Load and written in
        /// FormClosing.
        /// </summary>
        private readonly string _ToolbarSettingsFile = string.Format("{0}\\NoteComposeToolbarSettings.xml",
            ShellHelper.GetAppDataFolderPath());
        private readonly IGContextMenu _SpellContextMenu = new IGContextMenu();
        /// <summary>
        /// Set only by the (User, Note) constructor; when present, its text, subject and recipients
        /// prefill the form, and the same object is updated and sent on save.
        /// </summary>
        private readonly Note _ExistingNote;
        /// <summary>
        /// Set by any body text change and cleared at the end of Load; only body edits count, so
        /// subject or recipient changes alone never trigger the close prompt.
        /// </summary>
        private bool _IsDirty;

        public NoteComposeForm()
        {
            InitializeComponent();
        }

        public NoteComposeForm(List<User> recipients)
        {
            _Recipients = recipients;
            InitializeComponent();
        }

        public NoteComposeForm(User user)
        {
            if (user != null) _Recipients.Add(user);
            InitializeComponent();
        }

        /// <summary>
        /// ParseRecipientList appends after the given user without checking duplicates, so that
        /// user can appear twice if also named in the note's list. It runs before
        /// InitializeComponent because it touches only _Recipients.
        /// </summary>
        public NoteComposeForm(User user, Note note)
        {
            if (user != null) _Recipients.Add(user);
            if (note != null) _ExistingNote = note;
            ParseRecipientList();
            InitializeComponent();
        }

        /// <summary>
        /// Reads one entry in the form written by GenerateRecipientList, e.g. "Smith, Ann" [42]
        /// gives LastName Smith, FirstName Ann, UserID 42. Names must be word characters only and
        /// exactly one whitespace must precede the bracket; entries that do not match return null.
        /// </summary>
        public User ParseRecipientAddress(string Address)
        {
            User user = null;
            var regex = new Regex("\"(?<LastName>\\w*),\\s*(?<FirstName>\\w*)\"\\s{1}\\[(?<UserID>\\d*)\\]");
            var results = regex.Match(Address);
            if (results.Success)
            {
                user = new User
                           {
                               IsEnabled = true,
                               LastName = results.Groups["LastName"].Value,
                               FirstName = results.Groups["FirstName"].Value,
                               UserID = int.Parse(results.Groups["UserID"].Value)
                           };
            }
            return user;
        }

        /// <summary>
        /// Splits the stored list on ';' and drops empty pieces, so the trailing ';' that
        /// GenerateRecipientList adds leaves no empty entry; unmatched entries are skipped
        /// silently.
        /// </summary>
        public void ParseRecipientList()
        {
            if (_ExistingNote != null)
            {
                if (!string.IsNullOrEmpty(_ExistingNote.RecipientList))
                {
                    string recipientList = _ExistingNote.RecipientList.Trim();
                    if (!string.IsNullOrEmpty(recipientList))
                    {
                        char[] splitter = { ';' };
                        string[] recipients = recipientList.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string recipient in recipients)
                        {
                            User user = ParseRecipientAddress(recipient);
                            if (user != null) _Recipients.Add(user);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every user is written as "Last, First" [ID]; with two users the result ends in ';' after
        /// each, e.g. "Smith, Ann" [42];"Lee, Bo" [7]; which ParseRecipientList can read back.
        /// </summary>
        public string GenerateRecipientList()
        {
            var sb = new StringBuilder();
            foreach (User user in _Recipients)
            {
                sb.AppendFormat("\"{0}, {1}\" [{2}];", user.LastName, user.FirstName, user.UserID);
            }
            return sb.ToString();
        }

        private void NoteCompose_Load(object sender, EventArgs e)
        {
            // Load form extents from resources.
            FormPositionHelper.SetSize(this);

            // Load the toolbar settings file
            if (File.Exists(_ToolbarSettingsFile))
            {
                // A missing or unreadable layout file leaves the designer toolbar layout in place;
                // load errors are swallowed.
                try
                {
                    ultraToolbarsManager1.LoadFromXml(_ToolbarSettingsFile);
                }
                catch (Exception)
                {
                }
            }

            InitSpellChecker();

            // Runs after the saved layout is loaded, so the theme's toolbar and status-bar styles
            // are the last ones applied.
            InitTheme();

            PopulateFrom();

            DisplayRecipients();

            // Setting richTextBox1.Text fires TextChanged and marks the form dirty, which is why
            // the flag is reset afterwards.
            if (_ExistingNote != null)
            {
                richTextBox1.Text = _ExistingNote.NoteText;
                textBoxSubject.Text = _ExistingNote.Subject;
            }

            // Reset last so that filling in an existing note does not count as an unsaved change.
            _IsDirty = false;
        }

        private void InitSpellChecker()
        {
            _SpellContextMenu.Style = MenuStyle.Office2003;
            richTextBox1.ContextMenu = _SpellContextMenu;
            ultraSpellChecker1.UserDictionary = SpellHelper.GetUserDictionaryPath();
            SpellHelper.SetUserSpellingOptions(ultraSpellChecker1.SpellOptions);
            // Disable the spell checking while you type
            if (!UserSettings.GetInstance().EnableSpellCheckingWhileYouType)
            {
                // Manual mode leaves only the toolbar Spelling button and right-click suggestions
                // for an error already found by the checker.
                ultraSpellChecker1.Mode = SpellCheckingMode.Manual;
            }
        }

        /// <summary>
        /// Error under the last right-click; the suggestion, Ignore All and Add to Dictionary
        /// handlers all read it.
        /// </summary>
        private Error _SpellingError;

        /// <summary>
        /// Rebuilds the menu for each error: at most five suggestions (eight available gives five
        /// items), or a disabled placeholder when there are none, then a separator, Ignore All and
        /// Add to Dictionary. Add to Dictionary is disabled when the checker has no user dictionary
        /// path.
        /// </summary>
        private void PopulateContextMenu(Error error)
        {
            //Clear any spelling options
            _SpellContextMenu.MenuItems.Clear();

            //Add up to 5 suggestions in the context menu
            for (int i = 0; i < error.Suggestions.Count; i++)
            {
                if (i == 5) break;

                var item = new IGMenuItem(error.Suggestions[i], menuItem_Click);
                _SpellContextMenu.MenuItems.Add(item);
            }

            // If no suggestions, display message
            if (error.Suggestions.Count == 0)
            {
                var item = new IGMenuItem("(no spelling suggestions)") {Enabled = false};
                _SpellContextMenu.MenuItems.Add(item);
            }

            // Add separator
            {
                var item = new IGMenuItem("-");
                _SpellContextMenu.MenuItems.Add(item);

                    // Add Ignore All
                    {
                        var item3 = new IGMenuItem("Ignore All", ignoreAll_Click);
                        _SpellContextMenu.MenuItems.Add(item3);

                        // Add To Dictionary
                        {
                            var item4 = new IGMenuItem("Add to Dictionary", addToDictionary_Click);
                            _SpellContextMenu.MenuItems.Add(item4);

                            // Disable this menu option if no user dictionary is found 
                            if (ultraSpellChecker1.UserDictionary == "")
                            {
                                _SpellContextMenu.MenuItems[_SpellContextMenu.MenuItems.Count - 1].Enabled = false;
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Only right-clicks rebuild the menu; with no error under the pointer the menu is emptied
        /// and _SpellingError is left null.
        /// </summary>
        private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            //MouseButton right
            if (e.Button == MouseButtons.Right)
            {
                var point = new Point(e.X, e.Y);
                _SpellingError = ultraSpellChecker1.GetErrorAtPoint(richTextBox1, point);
                if (_SpellingError == null)
                {
                    _SpellContextMenu.MenuItems.Clear();
                    return;
                }
                PopulateContextMenu(_SpellingError);
            }
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            var item = sender as IGMenuItem;

            // EndIndex is inclusive, so an error spanning 10 to 14 selects five characters before
            // the chosen suggestion replaces them.
            int length = _SpellingError.EndIndex - _SpellingError.StartIndex + 1;
            richTextBox1.Select(_SpellingError.StartIndex, length);

            // If sender as item is not null then only assign the selected Text
            if (item != null) richTextBox1.SelectedText = item.Text;
        }

        private void ignoreAll_Click(object sender, EventArgs e)
        {
            //Call this method to Add word to ignoreAll Collection of UltraSpellChecker
            ultraSpellChecker1.IgnoreAll(_SpellingError.CheckedWord);
        }

        private void addToDictionary_Click(object sender, EventArgs e)
        {
            //Call this method to Add word to  UserDictionary of UltraSpellChecker
            ultraSpellChecker1.AddWordToUserDictionary(_SpellingError.CheckedWord);
        }

        private void InitTheme()
        {
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
            ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
        }

        private void PopulateFrom()
        {
            textBoxFrom.Text = 
                string.Format("{0}, {1}", Globals.UserIdentity.User.LastName, Globals.UserIdentity.User.FirstName);
        }

        private void ultraButtonTo_Click(object sender, EventArgs e)
        {
            ShowUserSelectionDialog();
        }

        /// <summary>
        /// Reading Handle creates the dialog's window handle before ShowDialog. Only OK replaces
        /// the recipients and refreshes the To box; cancelling keeps the current list.
        /// </summary>
        private void ShowUserSelectionDialog()
        {
            var dialog = new UserSelectForm(_Recipients);
            IntPtr formIntPtr = dialog.Handle;

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                _Recipients = dialog.GetSelectedUsers();
                DisplayRecipients(); 
            }
        }

        /// <summary>
        /// Shows names only, without IDs; two users display as "Smith, Ann", "Lee, Bo". An empty
        /// list shows the prompt text from resources instead.
        /// </summary>
        private void DisplayRecipients()
        {
            if (_Recipients.Count == 0)
            {
                textBoxTo.Text = Resources.SelectNoteRecipients;
                return;
            }

            var sb = new StringBuilder();
            int count = 0;
            foreach (User user in _Recipients)
            {
                if (count++ > 0)
                {
                    sb.Append(", ");
                }
                sb.AppendFormat("\"{0}, {1}\"", user.LastName, user.FirstName);
            }
            textBoxTo.Text = sb.ToString();
        }

        /// <summary>
        /// Requires at least one recipient and non-whitespace body text; the subject may be blank.
        /// Each failure shows its own error message.
        /// </summary>
        private bool ValidateNote()
        {
            if (_Recipients.Count == 0)
            {
                MessageBoxHelper.ShowError(Resources.NoteRecipientsRequired);
                return false;
            }

            if (richTextBox1.Text.Trim().Length == 0)
            {
                MessageBoxHelper.ShowError(Resources.NoteTextRequired);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reuses the existing note object unless there is none or its NoteID is -1, then fills it
        /// from the form. DialogResult is set to OK before Close, so FormClosing skips the
        /// unsaved-changes prompt. A service exception propagates out, leaving the form open, while
        /// finally still restores the cursor.
        /// </summary>
        private void SendNote()
        {
    		// Perform client-side validation
            if (ValidateNote())
            {
                Note note = _ExistingNote;
                if (_ExistingNote == null || _ExistingNote.NoteID == -1)
                {
                  note = new Note { NoteID = -1 };
                }
                note.CreatedBy = Globals.UserIdentity.User.UserID;
                note.NoteText = richTextBox1.Text.Trim();
                note.RecipientList = GenerateRecipientList();
                note.Subject = textBoxSubject.Text.Trim();
                note.Created = DateTime.Now;
                note.DateSent = DateTime.Now;
                note.IsDraft = false;
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Make the web service call
                    using (Service service = WebServiceFactory.GetWebService())
                    {
			            service.SendNoteToUsers(note, _Recipients.ToArray());

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves as a draft without running ValidateNote, so an empty body or no recipients is
        /// allowed. Unlike SendNote it also sets UserID, marks IsDraft and sets DateSent to
        /// DateTime.MinValue.
        /// </summary>
        private void SendLater()
        {
            {
                Note note = _ExistingNote;
                if (_ExistingNote == null || _ExistingNote.NoteID == -1)
                {
                    note = new Note {NoteID = -1};
                }
                note.UserID = Globals.UserIdentity.User.UserID;
                note.CreatedBy = Globals.UserIdentity.User.UserID;
                note.NoteText = richTextBox1.Text.Trim();
                note.RecipientList = GenerateRecipientList();
                note.Subject = textBoxSubject.Text.Trim();
                note.Created = DateTime.Now;
                note.DateSent = DateTime.MinValue;
                note.IsDraft = true;
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Make the web service call
                    using (Service service = WebServiceFactory.GetWebService())
                    {
                        service.SaveNoteAsDraft(note);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Keys match the ButtonTool keys created in InitializeComponent; a tool whose key is not
        /// listed does nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
            case "Send":
                {
                    SendNote();
                    break;
                }
            case "Send Later":
                {
                    SendLater();
                    break;
                }
            case "Close":
                {
                    Close();
                    break;
                }
            case "HelpTopic":
                {
                    HelpHelper.ShowTopic(this, "Composing_Sending_Notes");
                    break;
                }
            case "Spelling":
                {
                    DialogResult result = ultraSpellChecker1.ShowSpellCheckDialog(richTextBox1);
                    // DialogResult.None from the spell-check dialog is taken as no errors found,
                    // and a message says so.
                    if (result == DialogResult.None)
                    {
                        SpellHelper.ShowNoSpellingErrorsFound();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// An empty subject gets focus first; otherwise the body gets focus with the caret at its
        /// start, which is the case when an existing note with a subject is opened.
        /// </summary>
        private void NoteCompose_Shown(object sender, EventArgs e)
        {
            if (textBoxSubject.Text.Length == 0)
            {
                // Set the initial focus
                textBoxSubject.Focus();
            }
            else
            {
                richTextBox1.Focus();
                richTextBox1.Select(0, 0);
            }
        }

        /// <summary>
        /// The prompt appears only for edited, non-blank body text when the form is not closing
        /// after a successful send or save. Answering No cancels the close and skips saving the
        /// layout and size; any other answer continues.
        /// </summary>
        private void NoteComposeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompt if the form has unsaved changes
            if (_IsDirty && 
                DialogResult != DialogResult.OK &&
                richTextBox1.Text.Trim().Length > 0)
            {
                DialogResult result = MessageBoxHelper.ShowConfirmation(Resources.NoteComposeCloseConfirm);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Save the toolbar settings to file
            ultraToolbarsManager1.SaveAsXml(_ToolbarSettingsFile, true);

            // Save form extents to resources.
            FormPositionHelper.SaveSize(this);
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!_IsDirty) _IsDirty = true;
        }
    }
}
