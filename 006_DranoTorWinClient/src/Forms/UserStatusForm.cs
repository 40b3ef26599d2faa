/*
 * Edits one user's status in a dialog. The user picks a status from a list, can set a due-back
 * date and time, and can write a comment; the result is sent to a web service on a background
 * thread. The constructor stores the status being edited and the reason the form was opened. Load
 * fills the header and the status list, then preselects a status and prefills the editors
 * according to that reason. The check boxes and list selection drive EnableDisableControls. Save
 * and double-click both go through InitiateStatusCommit, which fills an updatable status object,
 * disables the buttons and hands it to the worker; the completion handler closes with OK or shows
 * and rethrows the error.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.WinClient.WebService;
using DranoTor.WinClient.Controllers;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;

#endregion

namespace DranoTor.WinClient.Forms
{
	/// <summary>
	/// User interface to allow users to change status, comment, due back, etc.
	/// </summary>
	public class UserStatusForm : System.Windows.Forms.Form
	{

        #region Private Members

        /// <summary>
        /// Container that owns designer components created with it, such as the spell checker;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelStatusSettings;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private System.Windows.Forms.Panel panelActions;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStatusSelect;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewStatus;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStatus;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonSave;
        private Infragistics.Win.Misc.UltraButton ultraButtonReturn2Hours;
        private Infragistics.Win.Misc.UltraButton ultraButtonReturn1Hour;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditorReturn;
        private Infragistics.Win.Misc.UltraButton ultraButtonReturnTomorrow;
        private Infragistics.Win.Misc.UltraButton ultraButtonReturn3Hours;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSpecifyDueBack;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.ComponentModel.BackgroundWorker backgroundWorkerStatusUpdate;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private System.Windows.Forms.LinkLabel linkLabelCheckSpelling;
        private System.Windows.Forms.LinkLabel linkLabelComments;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorComment;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditorReturnTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorReturnTimeUnknown;
        private Panel panelStatusSummary;
        private PictureBox pictureBox1;
        private Label labelCurrentStatus;
        private Label label2;
        private Label labelHeaderName;
        private Panel panel1;
        /// <summary>
        /// The status being edited; it is only read here, and commits write their changes to the
        /// object returned by UserStatusController.GetUpdatableUserStatus instead.
        /// </summary>
        private readonly UserStatus _CurrentUserStatus;
        /// <summary>
        /// How did the form arrive?
        /// </summary>
        private readonly StatusChangeType _StatusChangeType;

        #endregion

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not during finalization,
			// and only if the container was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base class still has to release the form's window and child controls.
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserStatusForm));
			this.panelStatusSettings = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabelCheckSpelling = new System.Windows.Forms.LinkLabel();
			this.linkLabelComments = new System.Windows.Forms.LinkLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.ultraTextEditorComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
			this.ultraGroupBoxStatus = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraCheckEditorReturnTimeUnknown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraDateTimeEditorReturnTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraCheckEditorSpecifyDueBack = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraButtonReturnTomorrow = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonReturn3Hours = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonReturn2Hours = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonReturn1Hour = new Infragistics.Win.Misc.UltraButton();
			this.ultraDateTimeEditorReturn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraGroupBoxStatusSelect = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraListViewStatus = new Infragistics.Win.UltraWinListView.UltraListView();
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.panelActions = new System.Windows.Forms.Panel();
			this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonSave = new Infragistics.Win.Misc.UltraButton();
			this.backgroundWorkerStatusUpdate = new System.ComponentModel.BackgroundWorker();
			this.panelStatusSummary = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelCurrentStatus = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelHeaderName = new System.Windows.Forms.Label();
			this.panelStatusSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatus)).BeginInit();
			this.ultraGroupBoxStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorReturnTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorReturn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusSelect)).BeginInit();
			this.ultraGroupBoxStatusSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewStatus)).BeginInit();
			this.panelActions.SuspendLayout();
			this.panelStatusSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelStatusSettings
			// 
			this.panelStatusSettings.Controls.Add(this.panel1);
			this.panelStatusSettings.Controls.Add(this.linkLabelCheckSpelling);
			this.panelStatusSettings.Controls.Add(this.linkLabelComments);
			this.panelStatusSettings.Controls.Add(this.label3);
			this.panelStatusSettings.Controls.Add(this.ultraTextEditorComment);
			this.panelStatusSettings.Controls.Add(this.ultraGroupBoxStatus);
			this.panelStatusSettings.Controls.Add(this.ultraGroupBoxStatusSelect);
			this.panelStatusSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelStatusSettings.Location = new System.Drawing.Point(0, 51);
			this.panelStatusSettings.Name = "panelStatusSettings";
			this.panelStatusSettings.Size = new System.Drawing.Size(496, 289);
			this.panelStatusSettings.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Location = new System.Drawing.Point(4, 225);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(486, 1);
			this.panel1.TabIndex = 15;
			// 
			// linkLabelCheckSpelling
			// 
			this.linkLabelCheckSpelling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelCheckSpelling.AutoSize = true;
			this.linkLabelCheckSpelling.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelCheckSpelling.Location = new System.Drawing.Point(412, 205);
			this.linkLabelCheckSpelling.Name = "linkLabelCheckSpelling";
			this.linkLabelCheckSpelling.Size = new System.Drawing.Size(78, 13);
			this.linkLabelCheckSpelling.TabIndex = 14;
			this.linkLabelCheckSpelling.TabStop = true;
			this.linkLabelCheckSpelling.Text = "Check Spelling";
			this.linkLabelCheckSpelling.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckSpelling_LinkClicked);
			// 
			// linkLabelComments
			// 
			this.linkLabelComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabelComments.AutoSize = true;
			this.linkLabelComments.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabelComments.Location = new System.Drawing.Point(186, 205);
			this.linkLabelComments.Name = "linkLabelComments";
			this.linkLabelComments.Size = new System.Drawing.Size(94, 13);
			this.linkLabelComments.TabIndex = 12;
			this.linkLabelComments.TabStop = true;
			this.linkLabelComments.Text = "Comment Library...";
			this.linkLabelComments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComments_LinkClicked);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(188, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(87, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Status &Comment:";
			// 
			// ultraTextEditorComment
			// 
			this.ultraTextEditorComment.AcceptsReturn = true;
			this.ultraTextEditorComment.AlwaysInEditMode = true;
			this.ultraTextEditorComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraTextEditorComment.AutoSize = false;
			this.ultraTextEditorComment.ImeMode = System.Windows.Forms.ImeMode.On;
			this.ultraTextEditorComment.Location = new System.Drawing.Point(189, 111);
			this.ultraTextEditorComment.MaxLength = 255;
			this.ultraTextEditorComment.Multiline = true;
			this.ultraTextEditorComment.Name = "ultraTextEditorComment";
			this.ultraTextEditorComment.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.ultraTextEditorComment.Size = new System.Drawing.Size(301, 91);
			this.ultraTextEditorComment.SpellChecker = this.ultraSpellChecker1;
			this.ultraTextEditorComment.TabIndex = 11;
			// 
			// ultraSpellChecker1
			// 
			this.ultraSpellChecker1.ContainingControl = this;
			this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
			this.ultraSpellChecker1.UnderlineSpellingErrorColor = System.Drawing.Color.Red;
			// 
			// ultraGroupBoxStatus
			// 
			this.ultraGroupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.ultraGroupBoxStatus.Controls.Add(this.ultraCheckEditorReturnTimeUnknown);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraDateTimeEditorReturnTime);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraCheckEditorSpecifyDueBack);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraButtonReturnTomorrow);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraButtonReturn3Hours);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraButtonReturn2Hours);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraButtonReturn1Hour);
			this.ultraGroupBoxStatus.Controls.Add(this.ultraDateTimeEditorReturn);
			this.ultraGroupBoxStatus.Location = new System.Drawing.Point(189, 7);
			this.ultraGroupBoxStatus.Name = "ultraGroupBoxStatus";
			this.ultraGroupBoxStatus.Size = new System.Drawing.Size(301, 85);
			this.ultraGroupBoxStatus.TabIndex = 1;
			this.ultraGroupBoxStatus.Text = " ";
			// 
			// ultraCheckEditorReturnTimeUnknown
			// 
			this.ultraCheckEditorReturnTimeUnknown.Location = new System.Drawing.Point(194, 26);
			this.ultraCheckEditorReturnTimeUnknown.Name = "ultraCheckEditorReturnTimeUnknown";
			this.ultraCheckEditorReturnTimeUnknown.Size = new System.Drawing.Size(96, 20);
			this.ultraCheckEditorReturnTimeUnknown.TabIndex = 8;
			this.ultraCheckEditorReturnTimeUnknown.Text = "Time unknown";
			this.ultraCheckEditorReturnTimeUnknown.CheckedChanged += new System.EventHandler(this.ultraCheckEditorReturnTimeUnknown_CheckedChanged);
			// 
			// ultraDateTimeEditorReturnTime
			// 
			this.ultraDateTimeEditorReturnTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ultraDateTimeEditorReturnTime.Location = new System.Drawing.Point(105, 25);
			this.ultraDateTimeEditorReturnTime.MaskInput = "{time}";
			this.ultraDateTimeEditorReturnTime.Name = "ultraDateTimeEditorReturnTime";
			this.ultraDateTimeEditorReturnTime.Size = new System.Drawing.Size(83, 21);
			this.ultraDateTimeEditorReturnTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ultraDateTimeEditorReturnTime.TabIndex = 7;
			// 
			// ultraCheckEditorSpecifyDueBack
			// 
			this.ultraCheckEditorSpecifyDueBack.Checked = true;
			this.ultraCheckEditorSpecifyDueBack.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ultraCheckEditorSpecifyDueBack.Location = new System.Drawing.Point(11, -1);
			this.ultraCheckEditorSpecifyDueBack.Name = "ultraCheckEditorSpecifyDueBack";
			this.ultraCheckEditorSpecifyDueBack.Size = new System.Drawing.Size(180, 20);
			this.ultraCheckEditorSpecifyDueBack.TabIndex = 2;
			this.ultraCheckEditorSpecifyDueBack.Text = "Specify Due Back Date / Time";
			this.ultraCheckEditorSpecifyDueBack.CheckedChanged += new System.EventHandler(this.UltraCheckEditorSpecifyDueBack_CheckedChanged);
			// 
			// ultraButtonReturnTomorrow
			// 
			this.ultraButtonReturnTomorrow.Location = new System.Drawing.Point(224, 52);
			this.ultraButtonReturnTomorrow.Name = "ultraButtonReturnTomorrow";
			this.ultraButtonReturnTomorrow.Size = new System.Drawing.Size(66, 23);
			this.ultraButtonReturnTomorrow.TabIndex = 6;
			this.ultraButtonReturnTomorrow.Text = "&Next Day";
			this.ultraButtonReturnTomorrow.Click += new System.EventHandler(this.ultraButtonReturnTomorrow_Click);
			// 
			// ultraButtonReturn3Hours
			// 
			this.ultraButtonReturn3Hours.Location = new System.Drawing.Point(152, 52);
			this.ultraButtonReturn3Hours.Name = "ultraButtonReturn3Hours";
			this.ultraButtonReturn3Hours.Size = new System.Drawing.Size(66, 23);
			this.ultraButtonReturn3Hours.TabIndex = 5;
			this.ultraButtonReturn3Hours.Text = "&3 Hours";
			this.ultraButtonReturn3Hours.Click += new System.EventHandler(this.ultraButtonReturn3Hours_Click);
			// 
			// ultraButtonReturn2Hours
			// 
			this.ultraButtonReturn2Hours.Location = new System.Drawing.Point(80, 52);
			this.ultraButtonReturn2Hours.Name = "ultraButtonReturn2Hours";
			this.ultraButtonReturn2Hours.Size = new System.Drawing.Size(66, 23);
			this.ultraButtonReturn2Hours.TabIndex = 4;
			this.ultraButtonReturn2Hours.Text = "&2 Hours";
			this.ultraButtonReturn2Hours.Click += new System.EventHandler(this.ultraButtonReturn2Hours_Click);
			// 
			// ultraButtonReturn1Hour
			// 
			this.ultraButtonReturn1Hour.Location = new System.Drawing.Point(8, 52);
			this.ultraButtonReturn1Hour.Name = "ultraButtonReturn1Hour";
			this.ultraButtonReturn1Hour.Size = new System.Drawing.Size(66, 23);
			this.ultraButtonReturn1Hour.TabIndex = 3;
			this.ultraButtonReturn1Hour.Text = "&1 Hour";
			this.ultraButtonReturn1Hour.Click += new System.EventHandler(this.ultraButtonReturn1Hour_Click);
			// 
			// ultraDateTimeEditorReturn
			// 
			this.ultraDateTimeEditorReturn.Location = new System.Drawing.Point(11, 25);
			this.ultraDateTimeEditorReturn.MaskInput = "{date}";
			this.ultraDateTimeEditorReturn.Name = "ultraDateTimeEditorReturn";
			this.ultraDateTimeEditorReturn.Size = new System.Drawing.Size(88, 21);
			this.ultraDateTimeEditorReturn.TabIndex = 1;
			// 
			// ultraGroupBoxStatusSelect
			// 
			this.ultraGroupBoxStatusSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.ultraGroupBoxStatusSelect.Controls.Add(this.ultraListViewStatus);
			this.ultraGroupBoxStatusSelect.Location = new System.Drawing.Point(4, 7);
			this.ultraGroupBoxStatusSelect.Name = "ultraGroupBoxStatusSelect";
			this.ultraGroupBoxStatusSelect.Size = new System.Drawing.Size(179, 214);
			this.ultraGroupBoxStatusSelect.TabIndex = 0;
			this.ultraGroupBoxStatusSelect.Text = "Select a status:";
			// 
			// ultraListViewStatus
			// 
			this.ultraListViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraListViewStatus.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ultraListViewStatus.ItemSettings.HideSelection = false;
			this.ultraListViewStatus.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.ultraListViewStatus.Location = new System.Drawing.Point(3, 16);
			this.ultraListViewStatus.MainColumn.Width = 140;
			this.ultraListViewStatus.Name = "ultraListViewStatus";
			this.ultraListViewStatus.Size = new System.Drawing.Size(173, 195);
			this.ultraListViewStatus.TabIndex = 0;
			this.ultraListViewStatus.Text = "ultraListView1";
			this.ultraListViewStatus.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
			this.ultraListViewStatus.ViewSettingsList.MultiColumn = false;
			this.ultraListViewStatus.DoubleClick += new System.EventHandler(this.ultraListViewStatus_DoubleClick);
			this.ultraListViewStatus.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListViewStatus_ItemSelectionChanged);
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 317);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			this.ultraStatusBar1.Size = new System.Drawing.Size(496, 23);
			this.ultraStatusBar1.TabIndex = 2;
			this.ultraStatusBar1.Text = "Set status information above and click Save";
			this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// panelActions
			// 
			this.panelActions.Controls.Add(this.ultraButtonHelp);
			this.panelActions.Controls.Add(this.ultraButtonCancel);
			this.panelActions.Controls.Add(this.ultraButtonSave);
			this.panelActions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelActions.Location = new System.Drawing.Point(0, 278);
			this.panelActions.Name = "panelActions";
			this.panelActions.Size = new System.Drawing.Size(496, 39);
			this.panelActions.TabIndex = 3;
			// 
			// ultraButtonHelp
			// 
			this.ultraButtonHelp.Location = new System.Drawing.Point(4, 8);
			this.ultraButtonHelp.Name = "ultraButtonHelp";
			this.ultraButtonHelp.Size = new System.Drawing.Size(72, 23);
			this.ultraButtonHelp.TabIndex = 9;
			this.ultraButtonHelp.Text = "&Help";
			this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.Location = new System.Drawing.Point(341, 10);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonCancel.TabIndex = 10;
			this.ultraButtonCancel.Text = "&Cancel";
			// 
			// ultraButtonSave
			// 
			this.ultraButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonSave.Location = new System.Drawing.Point(422, 10);
			this.ultraButtonSave.Name = "ultraButtonSave";
			this.ultraButtonSave.Size = new System.Drawing.Size(71, 23);
			this.ultraButtonSave.TabIndex = 11;
			this.ultraButtonSave.Text = "&Save";
			this.ultraButtonSave.Click += new System.EventHandler(this.ultraButtonSave_Click);
			// 
			// backgroundWorkerStatusUpdate
			// 
			this.backgroundWorkerStatusUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerStatusUpdate_DoWork);
			this.backgroundWorkerStatusUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerStatusUpdate_RunWorkerCompleted);
			// 
			// panelStatusSummary
			// 
			this.panelStatusSummary.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelStatusSummary.Controls.Add(this.pictureBox1);
			this.panelStatusSummary.Controls.Add(this.labelCurrentStatus);
			this.panelStatusSummary.Controls.Add(this.label2);
			this.panelStatusSummary.Controls.Add(this.labelHeaderName);
			this.panelStatusSummary.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelStatusSummary.Location = new System.Drawing.Point(0, 0);
			this.panelStatusSummary.Name = "panelStatusSummary";
			this.panelStatusSummary.Size = new System.Drawing.Size(496, 51);
			this.panelStatusSummary.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::DranoTor.WinClient.Properties.Resources.Task_Done_32_n_p;
			this.pictureBox1.Location = new System.Drawing.Point(4, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// labelCurrentStatus
			// 
			this.labelCurrentStatus.Location = new System.Drawing.Point(119, 27);
			this.labelCurrentStatus.Name = "labelCurrentStatus";
			this.labelCurrentStatus.Size = new System.Drawing.Size(197, 13);
			this.labelCurrentStatus.TabIndex = 2;
			this.labelCurrentStatus.Text = "Unavailable";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(44, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Current status:";
			// 
			// labelHeaderName
			// 
			this.labelHeaderName.AutoEllipsis = true;
			this.labelHeaderName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.labelHeaderName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelHeaderName.Location = new System.Drawing.Point(42, 7);
			this.labelHeaderName.Name = "labelHeaderName";
			this.labelHeaderName.Size = new System.Drawing.Size(274, 18);
			this.labelHeaderName.TabIndex = 0;
			this.labelHeaderName.Text = "LastName, FirstName";
			// 
			// UserStatusForm
			// 
			this.AcceptButton = this.ultraButtonSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.CancelButton = this.ultraButtonCancel;
			this.ClientSize = new System.Drawing.Size(496, 340);
			this.Controls.Add(this.panelActions);
			this.Controls.Add(this.ultraStatusBar1);
			this.Controls.Add(this.panelStatusSettings);
			this.Controls.Add(this.panelStatusSummary);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "UserStatusForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Status";
			this.Load += new System.EventHandler(this.UserStatusForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserStatusForm_FormClosing);
			this.panelStatusSettings.ResumeLayout(false);
			this.panelStatusSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatus)).EndInit();
			this.ultraGroupBoxStatus.ResumeLayout(false);
			this.ultraGroupBoxStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorReturnTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorReturn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStatusSelect)).EndInit();
			this.ultraGroupBoxStatusSelect.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewStatus)).EndInit();
			this.panelActions.ResumeLayout(false);
			this.panelStatusSummary.ResumeLayout(false);
			this.panelStatusSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Constructor, takes the user whose status needs to be modified
        /// and the type of status change (see StatusChangeType)
        /// </summary>
        public UserStatusForm(UserStatus current, StatusChangeType changetype)
        {
            // Both readonly fields must be set here; no control uses them until the Load handler
            // runs.
            _CurrentUserStatus = current;
            _StatusChangeType = changetype;

            InitializeComponent();
        }

        /// <summary>
        /// Apply the user's dictionary and spelling options to the spell checker.
        /// </summary>
        private void InitSpellChecker()
        {
            // The dictionary and options come from SpellHelper, so the spell check settings are
            // shared with other spell-checked editors that use it.
            ultraSpellChecker1.UserDictionary = SpellHelper.GetUserDictionaryPath();
            SpellHelper.SetUserSpellingOptions(ultraSpellChecker1.SpellOptions);
        }
        /// <summary>
        /// Perform UI initialization based on why the form was brought up.
        /// </summary>
        private void InitializeByChangeType()
        {
            //Populate from current user values...
            if (_CurrentUserStatus.DueBack != DateTime.MinValue)
            {
                // DateTime.MinValue means no due-back value; InitiateStatusCommit writes the same
                // value when the due-back box is unchecked.
                ultraDateTimeEditorReturn.DateTime = _CurrentUserStatus.DueBack;
                // The time editor is filled only when a time was saved; otherwise it keeps its
                // initial value.
                if (!_CurrentUserStatus.DueBackIgnoreTime)
                {
                    ultraDateTimeEditorReturnTime.DateTime = _CurrentUserStatus.DueBack;
                }
            }
            // Stored comments use bare line feeds, and the multiline editor needs carriage return
            // plus line feed to show line breaks.
            ultraTextEditorComment.Text = _CurrentUserStatus.StatusComments.Replace("\n", "\r\n"); //cr has been dropped off.

            // In the Status case, the values loaded above are replaced with the current time and
            // an empty comment; DueBack and Comment keep them.
            switch (_StatusChangeType)
            {
                case StatusChangeType.Status:
                    // The list must already be filled, which the call order in the Load handler
                    // guarantees.
                    SmartSelect();
                    ultraDateTimeEditorReturn.DateTime = DateTime.Now;
                    ultraDateTimeEditorReturnTime.DateTime = DateTime.Now;
                    ultraTextEditorComment.Text = String.Empty;
                    break;

                case StatusChangeType.DueBack:
                    // A due-back or comment change keeps the user's current status selected.
                    SelectExistingStatus();
                    ultraDateTimeEditorReturn.Focus();
                    break;

                case StatusChangeType.Comment:
                    SelectExistingStatus();
                    // The whole comment is selected, so typing replaces the old text.
                    ultraTextEditorComment.SelectAll();
                    ultraTextEditorComment.Focus();
                    break;
            }
        }

        /// <summary>
        /// Before form displays (but after load)...
        /// </summary>
        private void UserStatusForm_Load(object sender, System.EventArgs e)
        {
            // Order matters: PopulateStatusList must run before InitializeByChangeType selects
            // items, and EnableDisableControls runs last so that enablement matches the final
            // check box states.
            FormPositionHelper.SetSize(this);
            InitSpellChecker();
            InitTheme();
            PopulateHeaderPanel();
            PopulateStatusList();
            InitializeByChangeType();
            EnableDisableControls();
        }
        /// <summary>
        /// Set the view/theme of the form.
        /// </summary>
        private void InitTheme()
        {
            // The status bar style comes from ThemeHelper, overriding the Office2007 style set in
            // InitializeComponent.
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
        }
        /// <summary>
        /// In the absensce of specific direction, we select the best alternate status.
        /// </summary>
        private void SmartSelect()
        {
            // The status is chosen from the current status type. A user who is "In" is offered
            // Out, and a user who is "Out" or "Unavailable" is offered In.
            switch (_CurrentUserStatus.StatusTypeName)
            {
                case "In":
                    SelectBuiltInStatus(UserStatusController.BuiltInStatus.Out);
                    // The return skips the first-item fallback, so if no list item is named after
                    // the built-in status, nothing ends up selected.
                    return;
                case "Out":
                case "Unavailable":
                    SelectBuiltInStatus(UserStatusController.BuiltInStatus.In);
                    return;
                // Any other status type falls through to selecting the first list item.
                default:
                    break;
            }

            //still not selected?  Let's just select the first one.
            if (ultraListViewStatus.Items.Count > 0)
            {
                ultraListViewStatus.SelectedItems.Add(ultraListViewStatus.Items[0]);
            }
        }
        /// <summary>
        /// Select the user's current status in the standard view.
        /// </summary>
        private void SelectExistingStatus()
        {
            // The list allows a single selection, so earlier selections are cleared before a match
            // is searched for.
            ultraListViewStatus.SelectedItems.Clear();
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ultraListViewStatus.Items)
            {
                Status st = (Status)item.Tag;
                if (!ReferenceEquals(st, null))
                {
                    // The match is by StatusID, not by name; items without a Status in Tag are
                    // skipped.
                    if (st.StatusID == _CurrentUserStatus.StatusID)
                    {
                        ultraListViewStatus.SelectedItems.Add(item);
                        break;
                    }
                }
            }
            //still not selected?  Let's just select the first one.
            if (ultraListViewStatus.SelectedItems.Count == 0)
            {
                // If the user's status is not in the list, the first item is selected.
                ultraListViewStatus.SelectedItems.Add(ultraListViewStatus.Items[0]);
            }
        }
        /// <summary>
        /// The header panel shows the user's name and the status he/she is currently in.
        /// </summary>
        private void PopulateHeaderPanel()
        {
            // Name and current status come straight from the status object passed to the
            // constructor.
            labelHeaderName.Text = _CurrentUserStatus.FullName;
            labelCurrentStatus.Text = _CurrentUserStatus.StatusName;
        }
        /// <summary>
        /// Populate the list of Status types from our DataManager cache.
        /// </summary>
        private void PopulateStatusList()
        {
            // The Clear call comes before BeginUpdate; painting is held only while the items are
            // added.
            ultraListViewStatus.Items.Clear();
            ultraListViewStatus.BeginUpdate();

            // The data manager's DataSyncLock is held while StatusList is enumerated, so other
            // code locking the same object cannot change the list during the loop.
            lock (StatusDataManager.GetInstance().DataSyncLock)
            {
                foreach (Status status in StatusDataManager.GetInstance().StatusList)
                {
                    // Each item gets the StatusID string as its key and the status name as its
                    // display value. Its Tag holds the Status object, which the selection and
                    // commit code read back.
                    Infragistics.Win.UltraWinListView.UltraListViewItem item = ultraListViewStatus.Items.Add(status.StatusID.ToString());
                    item.Value = status.Name;
                    item.Tag = status;

                    // When the bytes produce no bitmap, any image on the item is cleared rather
                    // than left in place.
                    Bitmap bmp = ImageHelper.BitmapFromBytes(status.ImageBytes);
                    if (!ReferenceEquals(bmp, null))
                    {
                        item.Appearance.Image = bmp;
                    }
                    else
                    {
                        item.Appearance.Image = null;
                    }

                }
            }

            ultraListViewStatus.EndUpdate();
        }
        /// <summary>
        /// Based on the values set by the user in the currently visible controls..
        /// </summary>
        private void EnableDisableControls()
        {
            // Every due-back control is enabled only while the due-back box is checked.
            ultraDateTimeEditorReturn.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraDateTimeEditorReturnTime.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraCheckEditorReturnTimeUnknown.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraButtonReturn1Hour.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraButtonReturn2Hours.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraButtonReturn3Hours.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            ultraButtonReturnTomorrow.Enabled = ultraCheckEditorSpecifyDueBack.Checked;
            // This overrides the earlier setting for the time editor. For example, with due back
            // checked and "Time unknown" checked, the date editor stays enabled but the time
            // editor is disabled.
            ultraDateTimeEditorReturnTime.Enabled = !ultraCheckEditorReturnTimeUnknown.Checked && ultraCheckEditorSpecifyDueBack.Checked;
        }
        /// <summary>
        /// Rechecks enablement each time the due-back box is toggled, whether by the user or by
        /// selection code.
        /// </summary>
        private void UltraCheckEditorSpecifyDueBack_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableDisableControls();
        }
        /// <summary>
        /// Set the current return date to something based on the time from the current moment.
        /// </summary>
        /// <param name="Hours">number of hours to offset the return date</param>
        private void SetReturnDateTimeOffsetHours(int Hours)
        {
            // The offset counts from the current moment and sets both the date and the time
            // editors. For example, 23:00 plus 2 hours gives 01:00, and the date editor moves to
            // the next day.
            DateTime dt = System.DateTime.Now;
            dt = dt + new TimeSpan(Hours, 0, 0);

            ultraDateTimeEditorReturn.DateTime = dt;
            ultraDateTimeEditorReturnTime.DateTime = dt;
        }
        /// <summary>
        /// Move the currently entered return date forward by a number of days.
        /// </summary>
        /// <param name="Days">number of days to offset the return date</param>
        private void SetReturnDateTimeOffsetDays(int Days)
        {
            // Unlike the hour buttons, this counts from the date already in the editor, so
            // pressing Next Day twice moves two days ahead; the time editor is left unchanged.
            DateTime dt = ultraDateTimeEditorReturn.DateTime;
            dt = dt + new TimeSpan(Days, 0, 0, 0);

            ultraDateTimeEditorReturn.DateTime = dt;
        }
        /// <summary>
        /// Select an offset button...
        /// </summary>
        private void ultraButtonReturn1Hour_Click(object sender, System.EventArgs e)
        {
            // The hour buttons all share SetReturnDateTimeOffsetHours and differ only in the
            // offset.
            SetReturnDateTimeOffsetHours(1);
        }
        private void ultraButtonReturn2Hours_Click(object sender, System.EventArgs e)
        {
            SetReturnDateTimeOffsetHours(2);
        }
        private void ultraButtonReturn3Hours_Click(object sender, System.EventArgs e)
        {
            SetReturnDateTimeOffsetHours(3);
        }
        private void ultraButtonReturnTomorrow_Click(object sender, System.EventArgs e)
        {
            // Next Day shifts only the date editor, by one day.
            SetReturnDateTimeOffsetDays(1);
        }

        /// <summary>
        /// Save all the settings on this form to the server!
        /// 
        /// Picks up the currently selected status, any comments and settings for dueback, also comments.
        /// </summary>
        private void InitiateStatusCommit()
        {
            // Clicks that arrive while an update is running are ignored instead of starting a
            // second update.
            if (backgroundWorkerStatusUpdate.IsBusy)
            {
                return;
            }
            // With no status selected, nothing is saved and no message is shown.
            if (ultraListViewStatus.SelectedItems.Count == 0)
            {
                return;
            }

            // Every change below goes to this object, which is passed to the worker;
            // _CurrentUserStatus is not assigned here.
            UserStatus userStatusCopy = UserStatusController.GetUpdatableUserStatus(_CurrentUserStatus);
            Status selectedStatus = (Status)ultraListViewStatus.SelectedItems[0].Tag;

            //Selected presets.
            if (selectedStatus != null)
            {
                // The due-back value is first reset to MinValue, meaning none, so an unchecked
                // due-back box clears any earlier due-back value.
                userStatusCopy.DueBack = DateTime.MinValue; //NONE
                if (ultraCheckEditorSpecifyDueBack.Checked)
                {
                    // The date editor supplies the day at midnight, and the time editor's
                    // TimeOfDay is added to it. For example, a date with the time 14:30 gives that
                    // day at 14:30.
                    userStatusCopy.DueBack = ultraDateTimeEditorReturn.DateTime.Date;
                    //Only include time if they want to.
                    if (!ultraCheckEditorReturnTimeUnknown.Checked)
                    {
                        userStatusCopy.DueBack += ultraDateTimeEditorReturnTime.DateTime.TimeOfDay;
                    }
                }
                // This flag follows the "Time unknown" box even when due back is off, in which
                // case DueBack stays at MinValue.
                userStatusCopy.DueBackIgnoreTime = ultraCheckEditorReturnTimeUnknown.Checked;
                userStatusCopy.StatusID = selectedStatus.StatusID;
                // The comment is saved trimmed, with its line breaks as the editor holds them.
                userStatusCopy.StatusComments = ultraTextEditorComment.Text.Trim();
                userStatusCopy.StatusLastMod = System.DateTime.Now;
                userStatusCopy.StatusName = selectedStatus.Name;
                userStatusCopy.StatusTypeName = selectedStatus.StatusTypeName;
                // The progress message stays on the status bar until the completion handler
                // replaces it or the form closes.
                ultraStatusBar1.Text = Properties.Resources.ServiceCommProgress;
                // Only the three action buttons are disabled; the list and editors stay usable
                // while the worker runs.
                SetFormBusyStatus(true);
                // The status object reaches the DoWork handler as e.Argument.
                backgroundWorkerStatusUpdate.RunWorkerAsync(userStatusCopy);
            }
        }

        /// <summary>
        /// Click save...
        /// </summary>
        private void ultraButtonSave_Click(object sender, System.EventArgs e)
        {
            // Save adds no checks of its own; all the rules live in InitiateStatusCommit.
            InitiateStatusCommit();
        }

        /// <summary>
        /// We set the various controls on this form based on the whether or not an
        /// update is taking place...
        /// </summary>
        private void SetFormBusyStatus(bool Busy)
        {
            // While busy, Cancel, Save and Help cannot be clicked, so the dialog cannot be closed
            // or saved again through them.
            ultraButtonCancel.Enabled = !Busy;
            ultraButtonSave.Enabled = !Busy;
            ultraButtonHelp.Enabled = !Busy;
        }

        /// <summary>
        /// Background thread do the heavy lifting...
        /// </summary>
        private void backgroundWorkerStatusUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on a worker thread and touches no controls. An exception thrown by the
            // service call reaches the completion handler as e.Error.
            UserStatus updatedUserStatus = (UserStatus)e.Argument;
            Service svc = WebServiceFactory.GetWebService();
            svc.UpdateUserStatus(updatedUserStatus);
        }
        /// <summary>
        /// ... then post back the result...
        /// </summary>
        private void backgroundWorkerStatusUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The completion handler runs on the UI thread, so the buttons can be re-enabled here
            // whatever the outcome.
            SetFormBusyStatus(false);

            if (e.Error == null)
            {
                // Setting DialogResult before closing lets the caller see OK; closing also fires
                // FormClosing, which saves the form size.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The error message is shown on the status bar, then the same exception is
                // rethrown on the UI thread, and the form stays open.
                ultraStatusBar1.Text = e.Error.Message;
                throw (e.Error);
            }
        }

        /// <summary>
        /// Comment library dialog.
        /// </summary>
        private void linkLabelComments_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Reading Handle forces the dialog's window to be created before ShowDialog.
            CommentSelectForm f = new CommentSelectForm();
            IntPtr dummyHandle = f.Handle; //To load the window.

            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Comment selected = f.SelectedComment;
                if (selected != null)
                {
                    // A chosen comment replaces the whole comment text, with its line feeds
                    // converted as in InitializeByChangeType.
                    ultraTextEditorComment.Text = selected.CommentText.Replace("\n", "\r\n"); //cr has been dropped off.
                }
            }


        }

        /// <summary>
        /// Status selection from list.
        /// </summary>
        private void ultraListViewStatus_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // The single-selection list means only the first selected item matters; a selection
            // change that leaves nothing selected does nothing here.
            if (e.SelectedItems.Count > 0)
            {
                Status status = (Status)e.SelectedItems[0].Tag;
                if (!ReferenceEquals(status, null))
                {
                    // Any status type other than "In" switches due back on, and "In" switches it
                    // off. Setting Checked also raises CheckedChanged, which runs
                    // EnableDisableControls again.
                    ultraCheckEditorSpecifyDueBack.Checked = (status.StatusTypeName != "In");
                    EnableDisableControls();
                }
            }
        }
        /// <summary>
        /// Select one of the built-in statuses that are supposedly always present on a system.
        /// </summary>
        private void SelectBuiltInStatus(UserStatusController.BuiltInStatus builtin)
        {
            // A match is found by comparing each status Name with the enum member's name, so
            // BuiltInStatus.Out selects the item named "Out" using an exact, case-sensitive
            // comparison.
            ultraListViewStatus.SelectedItems.Clear();
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ultraListViewStatus.Items)
            {
                Status st = (Status)item.Tag;
                if (!ReferenceEquals(st, null))
                {
                    if (st.Name == builtin.ToString())
                    {
                        ultraListViewStatus.SelectedItems.Add(item);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Window placement save.
        /// </summary>
        private void UserStatusForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The form's size is saved on every close path: Cancel, the close box, or a successful
            // save.
            FormPositionHelper.SaveSize(this);
        }

        private void ultraButtonHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help topic for changing status, with this form as the owner.
            HelpHelper.ShowTopic(this, "Changing_My_Status");
        }

        private void ultraListViewStatus_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking commits at once with due back turned off, so InitiateStatusCommit
            // writes MinValue as the due-back value.
            if (ultraCheckEditorSpecifyDueBack.Checked)
            {
                ultraCheckEditorSpecifyDueBack.Checked = false;
            }
            InitiateStatusCommit();
        }

        private void linkLabelCheckSpelling_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A result of None is treated as meaning no spelling errors were found, and the helper
            // reports that to the user.
            DialogResult dr = ultraSpellChecker1.ShowSpellCheckDialog(this.ultraTextEditorComment);
            if (dr == DialogResult.None)
            {
                SpellHelper.ShowNoSpellingErrorsFound();
            }
        }
        /// <summary>
        /// How did the form arrive?
        /// </summary>
        public enum StatusChangeType
        {
            /// <summary>
            /// canned status change that is always saved without change
            /// </summary>
            Status,
            /// <summary>
            /// When will I be back.
            /// </summary>
            DueBack,
            /// <summary>
            /// What comment do you have to leave while I'm gone...
            /// </summary>
            Comment
        }

        /// <summary>
        /// Toggling "Time unknown" re-runs enablement so the time editor is disabled while the box
        /// is checked.
        /// </summary>
        private void ultraCheckEditorReturnTimeUnknown_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableDisableControls();
        }
    }
}
