/*
 * Shows one user's notes in a mail-style window. Choosing Inbox, Drafts or Deleted in the left
 * explorer bar starts an asynchronous web-service fetch. The completion handler replaces
 * _NoteList, rebinds the grid through noteBindingSource and then selects a row. Activating a row
 * reads that note from the service, shows it in the header labels and rich text box, marks the row
 * as read and resets which tools are enabled. Toolbar, menu and context-menu clicks are routed by
 * tool key to compose, reply, forward, edit, delete, restore, print and view switching. Toolbar
 * and grid layouts are loaded from XML files on load and written back when the form closes.
 */
namespace DranoTor.WinClient.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinStatusBar;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinExplorerBar;
	using DranoTor.WinClient.Utility;
	using DranoTor.WinClient.WebService;
	using System.Collections.Generic;

	/// <summary>
	/// The form keeps two kinds of state: the list fetched for the current view (_NoteList) and the
	/// note last read from the service (_SelectedNote).
	/// </summary>
	public class NoteReaderForm : Form
	{
		#region Designer Members

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridNotes;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteReader_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteReader_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteReader_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _NoteReader_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBarNotes;
		private System.Windows.Forms.BindingSource noteBindingSource;
		private System.Windows.Forms.ImageList imageListSmall;
		private System.Windows.Forms.ImageList imageListLarge;
		private System.Windows.Forms.Panel panelOverlay;
		private System.Windows.Forms.Panel panelMsgHeader;
		private System.Windows.Forms.Label labelMsgSubject;
		private System.Windows.Forms.Label labelMsgSender;
		private System.Windows.Forms.PrintDialog printDialogNote;
		private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocumentNote;
		private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialogNote;
		private System.Windows.Forms.ImageList imageListGrid;
		private System.Windows.Forms.PictureBox pictureBox1;
		private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
		private System.Windows.Forms.Splitter splitter3;

		#endregion

		#region Private Members

		/// <summary>
		/// These paths sit in the app-data folder. NoteReader_Load reads the files if they exist,
		/// and NoteReaderForm_FormClosing writes them.
		/// </summary>
		private readonly string _ToolbarSettingsFile = string.Format(@"{0}\NoteReaderToolbarSettings.xml", ShellHelper.GetAppDataFolderPath());
		private readonly string _GridSettingsFile = string.Format(@"{0}\NoteReaderGridSettings.xml", ShellHelper.GetAppDataFolderPath());

		/// <summary>
		/// Each successful fetch replaces this list with a new one rather than editing it.
		/// RefreshNoteList then binds it to the grid.
		/// </summary>
		private List<Note> _NoteList = new List<Note>();
		/// <summary>
		/// Set by the constructor and by ReadSelectedNote, which stores the copy the service
		/// returned. RefreshSelect uses it to reselect by NoteID after a reload, and
		/// EditSelectedDraftNote edits it.
		/// </summary>
		private Note _SelectedNote;

		/// <summary>
		/// MouseDown sets this on each right-click, and BeforeToolDropdown uses it to cancel the
		/// NoteContext menu when the click did not land on a data row.
		/// </summary>
		private bool _AllowContextDisplay = true;
		/// <summary>
		/// Character offset where the next printed page starts. BeginPrint resets it to zero and
		/// each PrintPage moves it forward.
		/// </summary>
		private int _CheckPrint = 0;
		#endregion

		#region Constructors
		public NoteReaderForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Storing the note before the form loads means the first completed fetch reselects it by
		/// NoteID, if it is in that list.
		/// </summary>
		public NoteReaderForm(Note note)
		{
			_SelectedNote = note;
			InitializeComponent();
		}

		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires the grid, toolbar, print, explorer-bar and form events that
		/// drive all later behaviour. The grid starts sorted on DateSent descending.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Note", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoteID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Created");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoteText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientList");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateRead");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeletedBy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeletedDateTime");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SenderFirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SenderLastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateSent", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDraft");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundRead", 0);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarNotes");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reply");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reply");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reply");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NoteContext");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reply");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpTopic");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewInbox");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewDrafts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewDeleted");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewDeleted");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewDrafts");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewInbox");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteReaderForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ultraGridNotes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.noteBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
			this.panelOverlay = new System.Windows.Forms.Panel();
			this.richTextBox1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.panelMsgHeader = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelMsgSubject = new System.Windows.Forms.Label();
			this.labelMsgSender = new System.Windows.Forms.Label();
			this.imageListLarge = new System.Windows.Forms.ImageList(this.components);
			this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
			this._NoteReader_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._NoteReader_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._NoteReader_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._NoteReader_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraStatusBarNotes = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.printDialogNote = new System.Windows.Forms.PrintDialog();
			this.ultraPrintDocumentNote = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
			this.ultraPrintPreviewDialogNote = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noteBindingSource)).BeginInit();
			this.panelOverlay.SuspendLayout();
			this.panelMsgHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(98, 50);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ultraGridNotes);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.splitContainer1.Panel2.Controls.Add(this.panelOverlay);
			this.splitContainer1.Panel2.Margin = new System.Windows.Forms.Padding(5);
			this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6);
			this.splitContainer1.Size = new System.Drawing.Size(614, 450);
			this.splitContainer1.SplitterDistance = 181;
			this.splitContainer1.TabIndex = 0;
			// 
			// ultraGridNotes
			// 
			this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridNotes, "NoteContext");
			this.ultraGridNotes.DataSource = this.noteBindingSource;
			appearance1.BackColor = System.Drawing.Color.White;
			this.ultraGridNotes.DisplayLayout.Appearance = appearance1;
			this.ultraGridNotes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn1.Header.VisiblePosition = 10;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 50;
			ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn2.Header.VisiblePosition = 11;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 52;
			ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn3.Header.VisiblePosition = 6;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.Width = 85;
			ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn4.Header.VisiblePosition = 8;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 91;
			ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 200;
			ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn6.Header.VisiblePosition = 14;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.Width = 69;
			ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn7.Header.Caption = "Recipients";
			ultraGridColumn7.Header.VisiblePosition = 1;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.Width = 250;
			ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Date Read";
			ultraGridColumn8.Header.Enabled = false;
			ultraGridColumn8.Header.Fixed = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.LockedWidth = true;
			ultraGridColumn8.Width = 100;
			ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.Width = 69;
			ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn10.Header.VisiblePosition = 13;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.Width = 75;
			ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "First Name";
			ultraGridColumn11.Header.VisiblePosition = 3;
			ultraGridColumn11.Width = 120;
			ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "Last Name";
			ultraGridColumn12.Header.VisiblePosition = 4;
			ultraGridColumn12.Width = 120;
			ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn13.Header.Caption = "Sent";
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
			ultraGridColumn13.Width = 93;
			ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn14.Header.VisiblePosition = 2;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.Width = 57;
			ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn15.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			appearance2.Image = "Mail 16 n i8.ico";
			ultraGridColumn15.Header.Appearance = appearance2;
			ultraGridColumn15.Header.Caption = "";
			ultraGridColumn15.Header.Enabled = false;
			ultraGridColumn15.Header.Fixed = true;
			ultraGridColumn15.Header.VisiblePosition = 0;
			ultraGridColumn15.LockedWidth = true;
			ultraGridColumn15.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
			ultraGridColumn15.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
			ultraGridColumn15.Width = 22;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn9,
			ultraGridColumn10,
			ultraGridColumn11,
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn15});
			ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridNotes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGridNotes.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			this.ultraGridNotes.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridNotes.DisplayLayout.MaxRowScrollRegions = 1;
			appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ultraGridNotes.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.ultraGridNotes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGridNotes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridNotes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridNotes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ultraGridNotes.DisplayLayout.Override.CardAreaAppearance = appearance4;
			this.ultraGridNotes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGridNotes.DisplayLayout.Override.CellPadding = 3;
			appearance5.TextHAlignAsString = "Left";
			this.ultraGridNotes.DisplayLayout.Override.HeaderAppearance = appearance5;
			this.ultraGridNotes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance6.BorderColor = System.Drawing.Color.LightGray;
			appearance6.TextVAlignAsString = "Middle";
			this.ultraGridNotes.DisplayLayout.Override.RowAppearance = appearance6;
			this.ultraGridNotes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance7.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance7.BorderColor = System.Drawing.Color.Black;
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.ultraGridNotes.DisplayLayout.Override.SelectedRowAppearance = appearance7;
			this.ultraGridNotes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGridNotes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGridNotes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGridNotes.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.ultraGridNotes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.ultraGridNotes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridNotes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGridNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridNotes.ImageList = this.imageListGrid;
			this.ultraGridNotes.Location = new System.Drawing.Point(0, 0);
			this.ultraGridNotes.Name = "ultraGridNotes";
			this.ultraGridNotes.Size = new System.Drawing.Size(614, 181);
			this.ultraGridNotes.TabIndex = 0;
			this.ultraGridNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridNotes_MouseDown);
			this.ultraGridNotes.AfterRowActivate += new System.EventHandler(this.ultraGridNotes_AfterRowActivate);
			this.ultraGridNotes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGridNotes_InitializeRow);
			this.ultraGridNotes.DoubleClick += new System.EventHandler(this.ultraGridNotes_DoubleClick);
			// 
			// noteBindingSource
			// 
			this.noteBindingSource.AllowNew = false;
			this.noteBindingSource.DataSource = typeof(DranoTor.WinClient.WebService.Note);
			// 
			// imageListGrid
			// 
			this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
			this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListGrid.Images.SetKeyName(0, "Mail 16 n i8.ico");
			this.imageListGrid.Images.SetKeyName(1, "Mail Opened 16 n i8.ico");
			// 
			// panelOverlay
			// 
			this.panelOverlay.BackColor = System.Drawing.SystemColors.Window;
			this.panelOverlay.Controls.Add(this.richTextBox1);
			this.panelOverlay.Controls.Add(this.panelMsgHeader);
			this.panelOverlay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOverlay.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panelOverlay.Location = new System.Drawing.Point(6, 6);
			this.panelOverlay.Margin = new System.Windows.Forms.Padding(2);
			this.panelOverlay.Name = "panelOverlay";
			this.panelOverlay.Size = new System.Drawing.Size(602, 253);
			this.panelOverlay.TabIndex = 0;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox1.Location = new System.Drawing.Point(10, 57);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(589, 193);
			this.richTextBox1.TabIndex = 1;
			this.richTextBox1.Text = "";
			// 
			// panelMsgHeader
			// 
			this.panelMsgHeader.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelMsgHeader.Controls.Add(this.pictureBox1);
			this.panelMsgHeader.Controls.Add(this.labelMsgSubject);
			this.panelMsgHeader.Controls.Add(this.labelMsgSender);
			this.panelMsgHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMsgHeader.Location = new System.Drawing.Point(0, 0);
			this.panelMsgHeader.Name = "panelMsgHeader";
			this.panelMsgHeader.Size = new System.Drawing.Size(602, 51);
			this.panelMsgHeader.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = global::DranoTor.WinClient.Properties.Resources.Contact_32;
			this.pictureBox1.Location = new System.Drawing.Point(561, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// labelMsgSubject
			// 
			this.labelMsgSubject.AutoSize = true;
			this.labelMsgSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMsgSubject.Location = new System.Drawing.Point(7, 7);
			this.labelMsgSubject.Name = "labelMsgSubject";
			this.labelMsgSubject.Size = new System.Drawing.Size(154, 18);
			this.labelMsgSubject.TabIndex = 2;
			this.labelMsgSubject.Text = "No Message Selected";
			// 
			// labelMsgSender
			// 
			this.labelMsgSender.AutoSize = true;
			this.labelMsgSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMsgSender.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelMsgSender.Location = new System.Drawing.Point(7, 27);
			this.labelMsgSender.Name = "labelMsgSender";
			this.labelMsgSender.Size = new System.Drawing.Size(298, 17);
			this.labelMsgSender.TabIndex = 1;
			this.labelMsgSender.Text = "Select a message from the list above to view it";
			// 
			// imageListLarge
			// 
			this.imageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLarge.ImageStream")));
			this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListLarge.Images.SetKeyName(0, "Printer 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(1, "Send Mail 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(2, "Refresh 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(3, "Close X Red 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(4, "Mail 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(5, "Send and Receive Mail 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(6, "Print Preview 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(7, "Help Blue 24 n i8.ico");
			this.imageListLarge.Images.SetKeyName(8, "note_32_reply.ico");
			this.imageListLarge.Images.SetKeyName(9, "note_32_forward.ico");
			this.imageListLarge.Images.SetKeyName(10, "Note 32 n i8.ico");
			this.imageListLarge.Images.SetKeyName(11, "Undo 24 n i8.ico");
			// 
			// imageListSmall
			// 
			this.imageListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmall.ImageStream")));
			this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSmall.Images.SetKeyName(0, "Printer 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(1, "Send Mail 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(2, "Refresh 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(3, "Close X Red 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(4, "Mail 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(5, "Send and Receive Mail 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(6, "Print Preview 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(7, "Help Blue 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(8, "note_16_reply.ico");
			this.imageListSmall.Images.SetKeyName(9, "note_16_forward.ico");
			this.imageListSmall.Images.SetKeyName(10, "Note 16 n i8.ico");
			this.imageListSmall.Images.SetKeyName(11, "Undo 16 n i8.ico");
			// 
			// _NoteReader_Toolbars_Dock_Area_Left
			// 
			this._NoteReader_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._NoteReader_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._NoteReader_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._NoteReader_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._NoteReader_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._NoteReader_Toolbars_Dock_Area_Left.Name = "_NoteReader_Toolbars_Dock_Area_Left";
			this._NoteReader_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 450);
			this._NoteReader_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.ImageListLarge = this.imageListLarge;
			this.ultraToolbarsManager1.ImageListSmall = this.imageListSmall;
			this.ultraToolbarsManager1.ImageSizeLarge = new System.Drawing.Size(24, 24);
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.SettingsKey = "NoteReaderForm.ultraToolbarsManager1";
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 1;
			ultraToolbar1.FloatingSize = new System.Drawing.Size(482, 24);
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool7.InstanceProps.IsFirstInGroup = true;
			buttonTool8.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1,
			buttonTool2,
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6,
			buttonTool7,
			buttonTool8});
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Text = "Notes";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.IsMainMenuBar = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool1,
			popupMenuTool2,
			popupMenuTool3,
			popupMenuTool4});
			ultraToolbar2.Text = "Main Menu";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1,
			ultraToolbar2});
			appearance8.Image = 10;
			buttonTool9.SharedProps.AppearancesLarge.Appearance = appearance8;
			appearance9.Image = 10;
			buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance9;
			buttonTool9.SharedProps.Caption = "&New";
			buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			appearance10.Image = 0;
			buttonTool10.SharedProps.AppearancesLarge.Appearance = appearance10;
			appearance11.Image = 0;
			buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance11;
			buttonTool10.SharedProps.Caption = "&Print";
			buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			appearance12.Image = 3;
			buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance12;
			appearance13.Image = 3;
			buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance13;
			buttonTool11.SharedProps.Caption = "&Delete";
			buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Del;
			appearance14.Image = 8;
			buttonTool12.SharedProps.AppearancesLarge.Appearance = appearance14;
			appearance15.Image = 8;
			buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance15;
			buttonTool12.SharedProps.Caption = "&Reply";
			buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			appearance16.Image = 9;
			buttonTool13.SharedProps.AppearancesLarge.Appearance = appearance16;
			appearance17.Image = 9;
			buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance17;
			buttonTool13.SharedProps.Caption = "&Forward";
			buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool13.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			appearance18.Image = 2;
			buttonTool14.SharedProps.AppearancesLarge.Appearance = appearance18;
			appearance19.Image = 2;
			buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance19;
			buttonTool14.SharedProps.Caption = "R&efresh";
			buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool14.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
			popupMenuTool5.SharedProps.Caption = "&File";
			buttonTool17.InstanceProps.IsFirstInGroup = true;
			popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool15,
			buttonTool16,
			buttonTool17});
			popupMenuTool6.SharedProps.Caption = "&Actions";
			buttonTool19.InstanceProps.IsFirstInGroup = true;
			buttonTool20.InstanceProps.IsFirstInGroup = true;
			buttonTool23.InstanceProps.IsFirstInGroup = true;
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool18,
			buttonTool19,
			buttonTool20,
			buttonTool21,
			buttonTool22,
			buttonTool23});
			appearance20.Image = 6;
			buttonTool24.SharedProps.AppearancesLarge.Appearance = appearance20;
			appearance21.Image = 6;
			buttonTool24.SharedProps.AppearancesSmall.Appearance = appearance21;
			buttonTool24.SharedProps.Caption = "Print P&review";
			buttonTool25.SharedProps.Caption = "&Close";
			popupMenuTool7.SharedProps.Caption = "NoteContext";
			buttonTool28.InstanceProps.IsFirstInGroup = true;
			buttonTool30.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool26,
			buttonTool27,
			buttonTool28,
			buttonTool29,
			buttonTool30,
			buttonTool31,
			buttonTool32});
			appearance22.Image = 7;
			buttonTool33.SharedProps.AppearancesLarge.Appearance = appearance22;
			appearance23.Image = 7;
			buttonTool33.SharedProps.AppearancesSmall.Appearance = appearance23;
			buttonTool33.SharedProps.Caption = "Help &Topic";
			buttonTool33.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool33.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
			popupMenuTool8.SharedProps.Caption = "&Help";
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool34});
			popupMenuTool9.SharedProps.Caption = "&View";
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool35,
			buttonTool36,
			buttonTool37});
			appearance24.Image = global::DranoTor.WinClient.Properties.Resources.Trash_Steel_Full_32_n_p8;
			buttonTool38.SharedProps.AppearancesLarge.Appearance = appearance24;
			appearance25.Image = global::DranoTor.WinClient.Properties.Resources.Trash_Steel_Full_16_n_p8;
			buttonTool38.SharedProps.AppearancesSmall.Appearance = appearance25;
			buttonTool38.SharedProps.Caption = "Deleted Notes";
			buttonTool38.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN;
			appearance26.Image = 11;
			buttonTool39.SharedProps.AppearancesLarge.Appearance = appearance26;
			appearance27.Image = 11;
			buttonTool39.SharedProps.AppearancesSmall.Appearance = appearance27;
			buttonTool39.SharedProps.Caption = "Restore";
			appearance28.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_32_n_p;
			buttonTool40.SharedProps.AppearancesLarge.Appearance = appearance28;
			appearance29.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_16_n_p;
			buttonTool40.SharedProps.AppearancesSmall.Appearance = appearance29;
			buttonTool40.SharedProps.Caption = "Edit";
			buttonTool40.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			appearance30.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_32_n_p;
			buttonTool41.SharedProps.AppearancesLarge.Appearance = appearance30;
			appearance31.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_16_n_p;
			buttonTool41.SharedProps.AppearancesSmall.Appearance = appearance31;
			buttonTool41.SharedProps.Caption = "Drafts";
			buttonTool41.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD;
			appearance32.Image = global::DranoTor.WinClient.Properties.Resources.Note_32_n_p;
			buttonTool42.SharedProps.AppearancesLarge.Appearance = appearance32;
			appearance33.Image = global::DranoTor.WinClient.Properties.Resources.Note_16_n_p;
			buttonTool42.SharedProps.AppearancesSmall.Appearance = appearance33;
			buttonTool42.SharedProps.Caption = "Inbox";
			buttonTool42.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool9,
			buttonTool10,
			buttonTool11,
			buttonTool12,
			buttonTool13,
			buttonTool14,
			popupMenuTool5,
			popupMenuTool6,
			buttonTool24,
			buttonTool25,
			popupMenuTool7,
			buttonTool33,
			popupMenuTool8,
			popupMenuTool9,
			buttonTool38,
			buttonTool39,
			buttonTool40,
			buttonTool41,
			buttonTool42});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
			// 
			// _NoteReader_Toolbars_Dock_Area_Right
			// 
			this._NoteReader_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._NoteReader_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._NoteReader_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._NoteReader_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._NoteReader_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(712, 50);
			this._NoteReader_Toolbars_Dock_Area_Right.Name = "_NoteReader_Toolbars_Dock_Area_Right";
			this._NoteReader_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 450);
			this._NoteReader_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _NoteReader_Toolbars_Dock_Area_Top
			// 
			this._NoteReader_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._NoteReader_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._NoteReader_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._NoteReader_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._NoteReader_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._NoteReader_Toolbars_Dock_Area_Top.Name = "_NoteReader_Toolbars_Dock_Area_Top";
			this._NoteReader_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(712, 50);
			this._NoteReader_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _NoteReader_Toolbars_Dock_Area_Bottom
			// 
			this._NoteReader_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._NoteReader_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._NoteReader_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._NoteReader_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._NoteReader_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 500);
			this._NoteReader_Toolbars_Dock_Area_Bottom.Name = "_NoteReader_Toolbars_Dock_Area_Bottom";
			this._NoteReader_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(712, 0);
			this._NoteReader_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraStatusBarNotes
			// 
			this.ultraStatusBarNotes.Location = new System.Drawing.Point(0, 500);
			this.ultraStatusBarNotes.Name = "ultraStatusBarNotes";
			ultraStatusPanel1.Key = "InfoPanel";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel2.Key = "NoteCountPanel";
			ultraStatusPanel2.Width = 150;
			this.ultraStatusBarNotes.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
			ultraStatusPanel1,
			ultraStatusPanel2});
			this.ultraStatusBarNotes.Size = new System.Drawing.Size(712, 23);
			this.ultraStatusBarNotes.TabIndex = 5;
			this.ultraStatusBarNotes.Text = "Retrieving notes list from service...";
			this.ultraStatusBarNotes.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// printDialogNote
			// 
			this.printDialogNote.Document = this.ultraPrintDocumentNote;
			this.printDialogNote.UseEXDialog = true;
			// 
			// ultraPrintDocumentNote
			// 
			this.ultraPrintDocumentNote.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraPrintDocumentNote_BeginPrint);
			this.ultraPrintDocumentNote.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocumentNote_PrintPage);
			// 
			// ultraPrintPreviewDialogNote
			// 
			this.ultraPrintPreviewDialogNote.Document = this.ultraPrintDocumentNote;
			this.ultraPrintPreviewDialogNote.Name = "ultraPrintPreviewDialogNote";
			// 
			// ultraExplorerBar1
			// 
			this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Left;
			ultraExplorerBarItem1.Checked = true;
			ultraExplorerBarItem1.Key = "Inbox";
			appearance34.Image = global::DranoTor.WinClient.Properties.Resources.Note_32_n_p;
			ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance34;
			appearance35.Image = global::DranoTor.WinClient.Properties.Resources.Note_16_n_p;
			ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance35;
			ultraExplorerBarItem1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
			ultraExplorerBarItem1.Text = "Inbox";
			ultraExplorerBarItem2.Key = "Drafts";
			appearance36.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_32_n_p;
			ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance36;
			appearance37.Image = global::DranoTor.WinClient.Properties.Resources.Pencil_and_Document_16_n_p;
			ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance37;
			ultraExplorerBarItem2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
			ultraExplorerBarItem2.Text = "Drafts";
			ultraExplorerBarItem3.Key = "Deleted";
			appearance38.Image = global::DranoTor.WinClient.Properties.Resources.Trash_Steel_Full_32_n_p8;
			ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance38;
			appearance39.Image = global::DranoTor.WinClient.Properties.Resources.Trash_Steel_Full_16_n_p8;
			ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance39;
			ultraExplorerBarItem3.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
			ultraExplorerBarItem3.Text = "Deleted Notes";
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
			ultraExplorerBarItem1,
			ultraExplorerBarItem2,
			ultraExplorerBarItem3});
			ultraExplorerBarGroup1.Key = "Shortcuts";
			ultraExplorerBarGroup1.Text = "Shortcuts";
			this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
			ultraExplorerBarGroup1});
			this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
			this.ultraExplorerBar1.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
			this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 50);
			this.ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.ultraExplorerBar1.NavigationAllowGroupReorder = false;
			this.ultraExplorerBar1.ShowDefaultContextMenu = false;
			this.ultraExplorerBar1.Size = new System.Drawing.Size(94, 450);
			this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
			this.ultraExplorerBar1.TabIndex = 6;
			this.ultraExplorerBar1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.ultraExplorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
			this.ultraExplorerBar1.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.ultraExplorerBar1_ActiveItemChanged);
			// 
			// splitter3
			// 
			this.splitter3.Location = new System.Drawing.Point(94, 50);
			this.splitter3.MinSize = 50;
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(4, 450);
			this.splitter3.TabIndex = 12;
			this.splitter3.TabStop = false;
			// 
			// NoteReaderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(712, 523);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.splitter3);
			this.Controls.Add(this.ultraExplorerBar1);
			this.Controls.Add(this._NoteReader_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._NoteReader_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._NoteReader_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._NoteReader_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBarNotes);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NoteReaderForm";
			this.Text = "DranoTor Note Center";
			this.Load += new System.EventHandler(this.NoteReader_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoteReaderForm_FormClosing);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noteBindingSource)).EndInit();
			this.panelOverlay.ResumeLayout(false);
			this.panelMsgHeader.ResumeLayout(false);
			this.panelMsgHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// A saved layout that fails to load is ignored, so the designer layout stays in effect.
		/// The initial fetch starts only after size and theme are applied.
		/// </summary>
		private void NoteReader_Load(object sender, EventArgs e)
		{
			if (File.Exists(_ToolbarSettingsFile))
			{
				try
				{
					ultraToolbarsManager1.LoadFromXml(_ToolbarSettingsFile);
				}
				catch (Exception)
				{
                    // problems with saved toolbar settings
				}
			}
			if (File.Exists(_GridSettingsFile))
			{
				try
				{
					ultraGridNotes.DisplayLayout.LoadFromXml(_GridSettingsFile);
				}
				catch (Exception)
				{
                    // problems with saved grid settings
				}
			}

			FormPositionHelper.SetSize(this);
			InitTheme();
			PopulateSelectedNoteView();
		}

		private void InitTheme()
		{
			ultraStatusBarNotes.ViewStyle = ThemeHelper.GetStatusBarStyle();
			ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
			ultraPrintPreviewDialogNote.Style = ThemeHelper.GetToolbarStyle();
			ultraExplorerBar1.ViewStyle = ThemeHelper.GetExplorerBarStyle();
		}
		
		/// <summary>
		/// Shows a modal dialog, so it must run on the UI thread. ProcessAsyncEventCompleted
		/// marshals to it when needed.
		/// </summary>
		private void ShowError(Exception ex)
		{
			ultraStatusBarNotes.Panels["InfoPanel"].Text = Properties.Resources.ServiceCommError;
			ExceptionDisplayForm efrm = new ExceptionDisplayForm(ex);
			efrm.ShowDialog(this);
		}
		/// <summary>
		/// Rebinds the fetched list and picks a row. The remembered note is matched by NoteID;
		/// otherwise the first grid row is used; with no rows the reading pane is reset.
		/// </summary>
		private void RefreshSelect()
		{
			RefreshNoteList();
			ModifyToolState();

			if (_SelectedNote != null)
			{
				SelectNoteInGrid(_SelectedNote);
			}
			else if (ultraGridNotes.Rows.Count > 0)
			{
				// A row can have no list object, so the cast result is checked before use.
				Note firstNote = (Note)ultraGridNotes.Rows[0].ListObject;

				if (firstNote != null)
				{
					SelectNoteInGrid(firstNote);
				}
			}
			else
			{
				ResetMessageView();
			}
		}

		/// <summary>
		/// Sets the wait cursor, which ProcessAsyncEventCompleted clears. If no view is active it
		/// falls back to the first explorer item (Inbox), then starts the fetch that matches the
		/// active item's key.
		/// </summary>
		private void PopulateSelectedNoteView()
		{
			Cursor.Current = Cursors.WaitCursor;  
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			if (ultraExplorerBar1.ActiveItem == null)
			{
				ultraExplorerBar1.ActiveItem = ultraExplorerBar1.Groups[0].Items[0];
			}

			ultraStatusBarNotes.Panels["InfoPanel"].Text = Properties.Resources.ServiceCommProgress;

			switch (ultraExplorerBar1.ActiveItem.Key)
			{
				case "Inbox":
					InitiatePopulateInbox();
					break;
				case "Drafts":
					InitiatePopulateDrafts();
					break;
				case "Deleted":
					InitiatePopulateDeleted();
					break;
			}
		}
		/// <summary>
		/// Drafts show recipients and hide sender and sent date; Inbox and Deleted show the
		/// reverse. The column keys must match the band's column names.
		/// </summary>
		private void ShowDraftColumns(bool On)
		{
			if (On)
			{
				ultraGridNotes.DisplayLayout.Bands[0].Columns["RecipientList"].Hidden = false;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["DateSent"].Hidden = true;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["SenderFirstName"].Hidden = true;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["SenderLastName"].Hidden = true;
			}
			else
			{
				ultraGridNotes.DisplayLayout.Bands[0].Columns["RecipientList"].Hidden = true;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["DateSent"].Hidden = false;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["SenderFirstName"].Hidden = false;
				ultraGridNotes.DisplayLayout.Bands[0].Columns["SenderLastName"].Hidden = false;
			}
		}

		/// <summary>
		/// The handler is attached before the call starts. The result arrives later in
		/// srv_GetDraftNotesForUserCompleted for the current user's ID.
		/// </summary>
		private void InitiatePopulateDrafts()
		{
			using (Service srv = WebServiceFactory.GetWebService())
			{
				srv.GetDraftNotesForUserCompleted +=new GetDraftNotesForUserCompletedEventHandler(srv_GetDraftNotesForUserCompleted);
				srv.GetDraftNotesForUserAsync(Globals.UserIdentity.User.UserID);
			}
		}

		/// <summary>
		/// On error, the previous list and column set stay. ProcessAsyncEventCompleted still runs,
		/// so the cursor is cleared and the error is shown.
		/// </summary>
		private void srv_GetDraftNotesForUserCompleted(object sender, GetDraftNotesForUserCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				ShowDraftColumns(true);
				_NoteList = new List<Note>(e.Result);
			}

			ProcessAsyncEventCompleted(e);
		}

		/// <summary>
		/// Same pattern as the drafts fetch; srv_GetDeletedNotesForUserCompleted receives the
		/// result.
		/// </summary>
		private void InitiatePopulateDeleted()
		{
			using (Service srv = WebServiceFactory.GetWebService())
			{
				srv.GetDeletedNotesForUserCompleted += new GetDeletedNotesForUserCompletedEventHandler(srv_GetDeletedNotesForUserCompleted);
				srv.GetDeletedNotesForUserAsync(Globals.UserIdentity.User.UserID);
			}
		}

		private void srv_GetDeletedNotesForUserCompleted(object sender, GetDeletedNotesForUserCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				_NoteList = new List<Note>(e.Result);
				ShowDraftColumns(false);
			}

			ProcessAsyncEventCompleted(e);
		}
	
		/// <summary>
		/// Same pattern as the drafts fetch; Srv_GetNotesForUserCompleted receives the result.
		/// </summary>
		private void InitiatePopulateInbox()
		{
			using (Service srv = WebServiceFactory.GetWebService())
			{
				srv.GetNotesForUserCompleted += new GetNotesForUserCompletedEventHandler(Srv_GetNotesForUserCompleted);
				srv.GetNotesForUserAsync(Globals.UserIdentity.User.UserID);
			}
		}

		private void Srv_GetNotesForUserCompleted(object sender, GetNotesForUserCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				_NoteList = new List<Note>(e.Result);
				ShowDraftColumns(false);
			}

			ProcessAsyncEventCompleted(e);
		}
		/// <summary>
		/// Titles the grid with the active view's text, for example "Deleted Notes".
		/// </summary>
		private void SyncNoteGridCaption()
		{
			if (ultraExplorerBar1.ActiveItem != null)
			{
				ultraGridNotes.Text = ultraExplorerBar1.ActiveItem.Text;
			}
		}
		/// <summary>
		/// Parameterless delegate type, so the lambdas below can be passed to Control.Invoke.
		/// </summary>
		private delegate void AsyncComplete();
		/// <summary>
		/// The cursor and status-text resets run on whatever thread raised the event. UI work after
		/// that is marshalled with Invoke when required. An error shows the dialog and returns
		/// without rebinding, so the old list stays visible.
		/// </summary>
		private void ProcessAsyncEventCompleted(AsyncCompletedEventArgs e)
		{
			Cursor.Current = Cursors.Default;
			Cursor = Cursors.Default;
			UseWaitCursor = false;
			ultraStatusBarNotes.Panels["InfoPanel"].Text = Properties.Resources.ServiceCommComplete;

			if (e.Error != null)
			{
				if (InvokeRequired)
				{
					AsyncComplete work = () =>
					{
						ShowError(e.Error);
					};
					this.Invoke(work);
				}
				else
				{
					ShowError(e.Error);
				}

				return;
			}

			if (InvokeRequired)
			{
				AsyncComplete work = () =>
				{
					RefreshSelect();
					SyncNoteGridCaption();
				};
				this.Invoke(work);
			}
			else
			{
				RefreshSelect();
				SyncNoteGridCaption();
			}
		}

		/// <summary>
		/// Matches by NoteID because every fetch yields new Note objects, so reference equality
		/// would miss. Moving Position moves the grid's active row. If nothing matches, the
		/// position is left as it is.
		/// </summary>
		private void SelectNoteInGrid(Note note)
		{
			foreach (Note fnote in noteBindingSource.List)
			{
				if (fnote.NoteID == note.NoteID)
				{
					noteBindingSource.Position = noteBindingSource.IndexOf(fnote);
					break;
				}
			}
		}

		/// <summary>
		/// Only a note with a DeletedDateTime other than MinValue counts as deleted and can be
		/// restored. The service call is synchronous, then the current view is fetched again.
		/// </summary>
		private void RestoreSelectedNote()
		{
			Note note = GetSelectedNote();

			if (note != null && note.DeletedDateTime != DateTime.MinValue)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					using (Service srv = WebServiceFactory.GetWebService())
					{
						srv.RestoreNote(note.NoteID);
					}
					PopulateSelectedNoteView();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Only notes not yet deleted (DeletedDateTime equals MinValue) qualify, and only after the
		/// user confirms. DeletedBy and DeletedDateTime are set on the bound object before the
		/// whole note is sent.
		/// </summary>
		private void DeleteSelectedNote()
		{
			Note note = GetSelectedNote();

			if (note != null && note.DeletedDateTime == DateTime.MinValue)
			{
				DialogResult dg = MessageBox.Show(Properties.Resources.NoteDeleteConfirm, Properties.Resources.NoteDeleteConfirmTitle, MessageBoxButtons.YesNo);

				if (dg == DialogResult.Yes)
				{
					try
					{
						this.Cursor = Cursors.WaitCursor;
						using (Service srv = WebServiceFactory.GetWebService())
						{
							note.DeletedBy = Globals.UserIdentity.User.UserID;
							note.DeletedDateTime = DateTime.Now;
							srv.DeleteNote(note);
						}
						PopulateSelectedNoteView();
					}
					finally
					{
						this.Cursor = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// Fetches the note again by ID and displays that copy. The copy is kept in _SelectedNote;
		/// the bound list item itself is not replaced. With no current item, the reading pane is
		/// cleared.
		/// </summary>
		private void ReadSelectedNote()
		{
			Note note = GetSelectedNote();

			if (note != null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					using (Service srv = WebServiceFactory.GetWebService())
					{
						note = srv.ReadNote(note.NoteID);
					}
				
					DisplayNote(note);

					_SelectedNote = note;
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				ResetMessageView();
			}
		}

		private void ResetMessageView()
		{
			labelMsgSubject.Text = Properties.Resources.NoMessageSelected;
			labelMsgSender.Text = Properties.Resources.SelectMsgToView;
			richTextBox1.Text = string.Empty;
		}

		/// <summary>
		/// A subject that is empty or only whitespace shows as "[No Subject]". The sender shows as
		/// "Last, First". Line feeds become CRLF, so "a\nb" displays as "a\r\nb".
		/// </summary>
		private void DisplayNote(Note note)
		{
			labelMsgSubject.Text = note.Subject.Trim().Length > 0 ? note.Subject : "[No Subject]";
			labelMsgSender.Text = string.Format("{0}, {1}", note.SenderLastName, note.SenderFirstName);

			richTextBox1.Text = note.NoteText.Replace("\n", "\r\n");
		}

		/// <summary>
		/// GetReplyNote puts the original sender's CreatedBy into UserID. That ID is used to fetch
		/// the recipient User passed to the compose form. Reading Handle creates the window handle
		/// before ShowDialog. The list is not refreshed afterwards.
		/// </summary>
		private void ReplyToSelectedNote()
		{
			Note note = GetReplyNote(GetSelectedNote());

			if (note != null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					User originator;
					
					using (Service srv = WebServiceFactory.GetWebService())
					{
						originator = srv.GetUser(note.UserID);
					}

					this.Cursor = Cursors.Default;

					NoteComposeForm frm = new NoteComposeForm(originator, note);
					IntPtr h = frm.Handle;
					frm.ShowDialog();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
				
			}
		}

		/// <summary>
		/// A forward passes no recipient, so the user chooses one in the compose form.
		/// </summary>
		private void ForwardSelectedNote()
		{
			Note note = GetForwardNote(GetSelectedNote());

			if (note != null)
			{
				NoteComposeForm frm = new NoteComposeForm(null, note);
				IntPtr h = frm.Handle;
				frm.ShowDialog();
			}
		}
		/// <summary>
		/// The binding source's current item; null when the list is empty.
		/// </summary>
		private Note GetSelectedNote()
		{
			return (Note)noteBindingSource.Current;
		}
		/// <summary>
		/// Builds the quoted block added under a reply or forward. The body is taken from the text
		/// shown in richTextBox1, not from note.NoteText. "To" is the current user, and "..." is
		/// appended even when nothing was cut.
		/// </summary>
		private string GetOriginalNoteHeader(Note note)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("\r\n\r\n");
			sb.AppendFormat("{0}\r\n", Properties.Resources.OriginalNoteHeader);
			sb.AppendFormat("From: {0}, {1}\r\n", note.SenderLastName, note.SenderFirstName);
			sb.AppendFormat("To: {0}, {1}\r\n", Globals.UserIdentity.User.LastName, Globals.UserIdentity.User.FirstName);
			sb.AppendFormat("Date: {0}\r\n", note.Created);
			sb.AppendFormat("Subject: {0}\r\n", note.Subject);
			sb.AppendFormat("\r\n{0}...\r\n", GetTruncatedMsgBody(richTextBox1.Text));
			return sb.ToString();
		}

		/// <summary>
		/// The length test uses the trimmed body but the cut uses the raw body. An 800-character
		/// body returns its first 500 characters, trimmed. A 510-character body with 20 leading
		/// spaces trims to 490, so it is returned whole.
		/// </summary>
		private static string GetTruncatedMsgBody(string Body)
		{
			if (Body.Trim().Length > 500)
			{
				return Body.Substring(0, 500).Trim();
			}

			return Body;
		}

		/// <summary>
		/// Returns null for no selection. Otherwise builds a new note with a "FWD: " subject, the
		/// quoted header as text, and UserID and NoteID both set to -1.
		/// </summary>
		private Note GetForwardNote(Note originNote)
		{
			if (originNote == null)
			{
				return null;
			}

			Note newNote = new Note();
			newNote.Subject = "FWD: " + originNote.Subject;
			newNote.NoteText = GetOriginalNoteHeader(originNote);
			newNote.UserID = -1;
			newNote.NoteID = -1;

			return newNote;
		}

		/// <summary>
		/// Same as the forward builder, except the prefix is "RE: " and UserID is the original
		/// CreatedBy. Replying to "RE: Hi" gives "RE: RE: Hi".
		/// </summary>
		private Note GetReplyNote(Note originNote)
		{
			if (originNote == null)
			{
				return null;
			}

			Note newNote = new Note();
			newNote.Subject = "RE: " + originNote.Subject;
			newNote.NoteText = GetOriginalNoteHeader(originNote);
			newNote.UserID = originNote.CreatedBy;
			newNote.NoteID = -1;

			return newNote;
		}

		/// <summary>
		/// Fetches the current view again only when the compose dialog returns OK.
		/// </summary>
		private void ShowNoteCompose()
		{
			NoteComposeForm frm = new NoteComposeForm();
			IntPtr h = frm.Handle;
			var result = frm.ShowDialog();
			if (result == DialogResult.OK)
			{
				PopulateSelectedNoteView();
			}
		}

		#endregion

		/// <summary>
		/// Toolbar buttons, menu items and context-menu items share tool keys, so one switch
		/// handles every source. The View keys switch the explorer bar's active and checked item.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "New":
					ShowNoteCompose();
					break;
				case "Print":
					PrintSelectedNote();
					break;
				case "Print Preview":
					PrintPreviewSelectedNote();
					break;
				case "Delete":
					DeleteSelectedNote();
					break;
				case "Restore":
					RestoreSelectedNote();
					break;
				case "Reply":
					ReplyToSelectedNote();
					break;
				case "Forward":
					ForwardSelectedNote();
					break;
				case "Edit":
					EditSelectedDraftNote();
					break;
				case "Refresh":
					PopulateSelectedNoteView();
					break;
				case "Close":
					Close();
					break;
				case "HelpTopic":
					HelpHelper.ShowTopic(this, "My_Notes_Overview");
					break;
				case "ViewInbox":
					ultraExplorerBar1.ActiveItem = ultraExplorerBar1.Groups["Shortcuts"].Items["Inbox"];
					ultraExplorerBar1.Groups["Shortcuts"].Items["Inbox"].Checked = true;
					break;
				case "ViewDeleted":
					ultraExplorerBar1.ActiveItem = ultraExplorerBar1.Groups["Shortcuts"].Items["Deleted"];
					ultraExplorerBar1.Groups["Shortcuts"].Items["Deleted"].Checked = true;
					break;
				case "ViewDrafts":
					ultraExplorerBar1.ActiveItem = ultraExplorerBar1.Groups["Shortcuts"].Items["Drafts"];
					ultraExplorerBar1.Groups["Shortcuts"].Items["Drafts"].Checked = true;
					break;
			}

		}

		/// <summary>
		/// The print dialog opens only when a note is selected. BeginPrint checks the selection
		/// again before printing starts.
		/// </summary>
		private void PrintSelectedNote()
		{
			Note note = GetSelectedNote();

			if (note != null && printDialogNote.ShowDialog() == DialogResult.OK)
			{
				ultraPrintDocumentNote.Print();
			}
		}

		private void PrintPreviewSelectedNote()
		{
			Note note = GetSelectedNote();

			if (note != null)
			{
				ultraPrintPreviewDialogNote.ShowDialog();
			}
		}

		/// <summary>
		/// The returned value becomes the start offset for the next page. Pages continue while it
		/// is below TextLength, so a 5000-character text keeps printing until the offset reaches
		/// 5000.
		/// </summary>
		private void ultraPrintDocumentNote_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			_CheckPrint = richTextBox1.Print(_CheckPrint, richTextBox1.TextLength, e);
			e.HasMorePages = _CheckPrint < richTextBox1.TextLength;
		}

		/// <summary>
		/// The offset resets on every print or preview run, so each run starts at character zero.
		/// With no selection the job is cancelled; otherwise page defaults use the note's subject.
		/// </summary>
		private void ultraPrintDocumentNote_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			_CheckPrint = 0;
			Note note = GetSelectedNote();

			if (note == null)
			{
				e.Cancel = true;
				return;
			}

			PrintHelper.InitUltraDocDefaults(ultraPrintDocumentNote, note.Subject);
		}

		/// <summary>
		/// Hit-tests a right-click. The context menu is allowed only when the click hits a row and
		/// not a column header. That row is activated, so the menu acts on it.
		/// </summary>
		private void ultraGridNotes_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				UltraGrid grid = (UltraGrid)sender;
				_AllowContextDisplay = false;
				UIElement uiElem = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

				if (uiElem != null)
				{
					object colhead = uiElem.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));

					if (colhead == null)
					{
						UltraGridRow row = (UltraGridRow)uiElem.GetContext(typeof(UltraGridRow));

						if (row != null)
						{
							_AllowContextDisplay = true;
							grid.ActiveRow = row;
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates the count panel, then swaps the binding source's data inside BeginUpdate and
		/// SuspendRowSynchronization so the grid redraws once.
		/// </summary>
		private void RefreshNoteList()
		{
			this.ultraStatusBarNotes.Panels["NoteCountPanel"].Text = string.Format(Properties.Resources.NoteDisplayCount, _NoteList.Count);
			ultraGridNotes.BeginUpdate();
			ultraGridNotes.SuspendRowSynchronization();
			noteBindingSource.DataSource = _NoteList;
			ultraGridNotes.EndUpdate();
			ultraGridNotes.ResumeRowSynchronization();
		}

		/// <summary>
		/// Activating a row reads and shows the note, un-bolds the row, and recomputes the tool
		/// states.
		/// </summary>
		private void ultraGridNotes_AfterRowActivate(object sender, EventArgs e)
		{
			ReadSelectedNote();
			SetGridRowRead(true, ultraGridNotes.ActiveRow);
			ModifyToolState();
		}

		/// <summary>
		/// Runs as rows are created. A DateRead of MinValue means unread: the row is bold and shows
		/// the closed-mail icon.
		/// </summary>
		private void ultraGridNotes_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			Note note = (Note)e.Row.ListObject;

			if (note != null)
			{
				SetGridRowRead(note.DateRead != DateTime.MinValue, e.Row);
			}
		}
		/// <summary>
		/// Enables every tool, then disables by state. With no note, all note actions are off. A
		/// note not yet deleted cannot be restored; a deleted one cannot be deleted again. Edit is
		/// on only for drafts, so a deleted draft allows Restore and Edit.
		/// </summary>
		private void ModifyToolState()
		{
			foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in ultraToolbarsManager1.Tools)
			{
				tool.SharedProps.Enabled = true;
			}

			Note note = GetSelectedNote();

			if (note == null)
			{
				ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Restore"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Reply"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Forward"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Edit"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Print"].SharedProps.Enabled = false;
				ultraToolbarsManager1.Tools["Print Preview"].SharedProps.Enabled = false;
				return;
			}
			else if (note.DeletedDateTime == DateTime.MinValue)
			{
				ultraToolbarsManager1.Tools["Restore"].SharedProps.Enabled = false;
			}
			else
			{
				ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
			}
			ultraToolbarsManager1.Tools["Edit"].SharedProps.Enabled = note.IsDraft;
		}
		/// <summary>
		/// Images 0 and 1 are the "Mail" and "Mail Opened" keys in imageListGrid. Unread rows are
		/// also shown in bold.
		/// </summary>
		private static void SetGridRowRead(bool Read, UltraGridRow row)
		{
			if (row != null)
			{
				row.Appearance.FontData.Bold = Read ? DefaultableBoolean.False : DefaultableBoolean.True;
				row.Cells["UnboundRead"].Appearance.Image = Read ? 1 : 0;
			}
		}

		/// <summary>
		/// Every change of view starts a new fetch.
		/// </summary>
		private void ultraExplorerBar1_ActiveItemChanged(object sender, ItemEventArgs e)
		{
			PopulateSelectedNoteView();
		}

		/// <summary>
		/// Double-clicking does something only for drafts; EditSelectedDraftNote checks IsDraft.
		/// </summary>
		private void ultraGridNotes_DoubleClick(object sender, EventArgs e)
		{
			EditSelectedDraftNote();
		}

		/// <summary>
		/// Saves toolbar layout, grid layout and window size so the next load restores them.
		/// </summary>
		private void NoteReaderForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			ultraToolbarsManager1.SaveAsXml(_ToolbarSettingsFile, true);
			ultraGridNotes.DisplayLayout.SaveAsXml(_GridSettingsFile);
			FormPositionHelper.SaveSize(this);
		}

		/// <summary>
		/// Cancels the NoteContext menu when the last right-click missed a data row.
		/// </summary>
		private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "NoteContext":
					if (!_AllowContextDisplay)
					{
						e.Cancel = true;
					}

					break;
			}
		}

		/// <summary>
		/// Edits _SelectedNote, the copy from ReadNote, and fetches the view again only when the
		/// compose dialog returns OK.
		/// </summary>
		private void EditSelectedDraftNote()
		{
			if (_SelectedNote != null && _SelectedNote.IsDraft)
			{
				NoteComposeForm frm = new NoteComposeForm(null, _SelectedNote);
				IntPtr h = frm.Handle;
				var result = frm.ShowDialog();
				if (result == DialogResult.OK)
				{
					PopulateSelectedNoteView();
				}
			}
		}
	}
}
