/*
 * Holds the main window's state as fields: toolbars, docking panes, a tab strip, a status grid,
 * two list views, binding sources, print preview, Excel export, a save dialog, a tray icon and a
 * desktop alert. It also keeps a list of unread notes, two closing flags and a set of grid font
 * size constants. Its Dispose override releases the designer's component container before handing
 * off to the base form.
 */
#region Using Statements
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using DranoTor.Common;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Idle = IdleEventLib.IdleSink;
#endregion

namespace DranoTor.WinClient.Forms {
	#region MainForm Class
	/// <summary>
	/// Primary form for DranoTor.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form {

        /// <summary>
        /// Fixed float values for the grid font size choices; SMALL, LARGER and LARGE rise in order
        /// from 7.5 to 11.
        /// </summary>
        private const float GRID_FONT_SIZE_SMALL = 7.5f;
        private const float GRID_FONT_SIZE_MEDIUM = 0f;
        private const float GRID_FONT_SIZE_LARGER = 10f;
        private const float GRID_FONT_SIZE_LARGE = 11f;

		/// <summary>
		/// Container for the components that are registered with it; Dispose releases it as a
		/// whole, and it may still be null when Dispose runs, which is why that method checks it
		/// first.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel MainForm_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _MainFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainFormUnpinnedTabAreaRight;
        private DranoTor.WinClient.Controls.ListViewExt listViewStatusWatches;
        private DranoTor.WinClient.Controls.ListViewExt listViewNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.BindingSource deptBindingSource;
        private System.Windows.Forms.ImageList imageListStatic;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridStatus;
        /// <summary>
        /// Created as an empty list when the form is constructed, so it exists from the start and
        /// is never null unless reassigned.
        /// </summary>
        private List<DranoTor.WinClient.WebService.Note> _UnreadNotes = new List<DranoTor.WinClient.WebService.Note>();
        private System.Windows.Forms.ColumnHeader columnHeaderFrom;
        private System.Windows.Forms.ColumnHeader columnHeaderSubject;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea4;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea5;
        private System.Windows.Forms.BindingSource userStatusBindingSource;
        private System.Windows.Forms.ColumnHeader columnHeaderUser;
        private System.Windows.Forms.ColumnHeader columnHeaderCurrentStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderWatching;
        private System.Windows.Forms.ColumnHeader columnHeaderSent;
        private System.Windows.Forms.ImageList imageListSortArrows;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocumentStatusGrid;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;

        /// <summary>
        /// Starts false each time a form is created; it is a separate flag from the one that
        /// controls saving settings.
        /// </summary>
        private bool _ShouldClose = false;
        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _GridTooltip;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraDesktopAlert ultraDesktopAlertUserNotify;

        /// <summary>
        /// Determines whether or not to ignore saving the form settings on close.
        /// </summary>
        private bool _BypassSaveFormSettings = false;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {

			// Both conditions must hold: the container is released only on an explicit Dispose
			// call, where disposing is true, and only if it was ever created, so a null container
			// is skipped instead of throwing.
			if (disposing && components != null ) {
				components.Dispose();
			}
			// Runs whatever the value of disposing, so the base form's own cleanup happens even
			// when the container step above was skipped.
			base.Dispose( disposing );
		}
	}
	#endregion
}
