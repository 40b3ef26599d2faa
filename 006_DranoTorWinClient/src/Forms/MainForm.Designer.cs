#region | NAMESPACES |

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using DranoTor.WinClient.Controls;
using DranoTor.WinClient.WebService;

#endregion

namespace DranoTor.WinClient.Forms
{

    public partial class MainForm : System.Windows.Forms.Form
    {

        #region | INITIALIZE COMPONENT |

        /// <summary>
        /// Designer-generated layout; controls and grid columns are matched to data by key strings
        /// such as "UserStatus", "DeptID" and tool keys, so renaming a bound property breaks them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UserStatus", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_IsHidden = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHidden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Username = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Username");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FirstName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LastName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FullName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PrimaryPhone = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrimaryPhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn EmailAddress = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmailAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PhoneExt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ext");
            Infragistics.Win.UltraWinGrid.UltraGridColumn JobTitle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_Depts = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_StatusID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_StatusName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_StatusImageName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusImageName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_StatusTypeName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusTypeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_UserIdle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserIdle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DueBack = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueBack");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_DueBackIgnoreTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueBackIgnoreTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StatusLastMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusLastMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_StatusComments = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusComments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_LocationID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_LocationName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatus_ReportsTo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportsTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UserStatusImage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserStatusImage", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ToolbarMain");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolMnu_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolMnu_View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolPopup_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolPopup_Customize = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Customize");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolMnu_Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolMnu_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMain2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelf = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMyNotes = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMyWatches = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Watches");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("Settings");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLogout2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log out");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarMain3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarUser");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboToolLocation = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Location");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboToolUser = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxToolUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTool_UserStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTool_UserContactInfo = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTool_SendNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Note");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_File_Export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_File_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_File_Logout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log out");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Exit_AppClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitToolBuddy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_ViewOptions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_ViewOptions_RefreshData = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_UnreadNotes = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Notes Panel", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_StatusWatches = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Status Watches Panel", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_MainToolbar = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Main Toolbar", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_SelectToolbar = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Selected User Toolbar", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_View_Font = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Font");
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("Grid");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_UserContext = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("UserContext");
            Infragistics.Win.UltraWinToolbars.ButtonTool UserContext_UserStatusTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool UserContext_UserQuickSetStatus = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Quick Status Change User");
            Infragistics.Win.UltraWinToolbars.ButtonTool UserContext_UserContactInfoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool UserContext_UserWatchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Watch User");
            Infragistics.Win.UltraWinToolbars.ButtonTool UserContext_SendNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Note");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraStatusGridRefreshTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraStatusGridOptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Settings");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraStatus_ToolStatusMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_ViewReports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraPhoneListTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Phone List");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool_DepartmentalReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("DepartmentalReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool_UserStatusHistoryReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Status History");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool_TimeCardReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Time Card");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Contents = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Contents");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Index = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Index");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Search = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Search");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_About = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Contents2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Contents");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Index2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Index");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_About = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TaskContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TaskContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_TaskContextMenu_SelfStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_TaskContextMenu_MyQuickStatus = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Quick Status Change");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_TaskContextMenu_MyNotes = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_TaskContextMenu_MyWatches = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Watches");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Exit_MainFormShow = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Exit_MainFormHide = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hide");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Exit_AppClose2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_Chooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_UserStatusGrid = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("User Status Grid");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_UserStatusGrid_FontSize = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Font Size");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_EnableColumnMoving = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EnableColumnReOrdering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_ColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_ToolCardView = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Card View", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_ToolFiltering = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuOptions_ToolTips = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Tooltips", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_Sorting = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset Sorting");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTool_UserContactInfo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact Info");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_UnreadNotes2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Notes Panel", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_StatusWatches2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Status Watches Panel", "");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboTool_UserListBox = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxToolUser");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueListUsers = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_Notes = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuToolNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Notes_View = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Notes");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Notes_Send = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send Note");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLogout = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log out");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_View_StatusWatches_View = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Watches");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_Export = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserWatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("Watch User");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_Options = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Customize");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOptions2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Settings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_Options_UserStatusGrid = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("User Status Grid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_LockToolbars = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lock Toolbars", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_Reports_LockToolbarBtn = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lock Toolbars", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraPhoneListTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Phone List");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_TileView = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Card View", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuExitTool_Reports_ShowMainFormBtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExitToolBuddyBtn_Reports_ShowMainFormBtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hide");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelf2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuQuickStatus_Self = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Quick Status Change");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserContactInfoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Contact Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMyNotes2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMyWatches2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Watches");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraStatus_ReportsSelfTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Contact Info");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusGrid_GroupByToggleTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show Grouping Header");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_UserStatusGrid_FontSize2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Font Size");
            Infragistics.Win.UltraWinToolbars.StateButtonTool UserStatuGridFontSizeSmallBtn = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeSmall", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool UserStatuGridFontSizeMediumBtn = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeMedium", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool UserStatuGridFontSizeLargerBtn = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeLarger", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool UserStatuGridFontSizeLargeBtn = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeLarge", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_FontSize_Small = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeSmall", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_FontSize_Medium = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeMedium", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_FontSize_Larger = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeLarger", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_FontSize_Large = new Infragistics.Win.UltraWinToolbars.StateButtonTool("GridFontSizeLarge", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Help_Search2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help Search");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_UseFilteringRow = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_UserStatusHistory = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Status History");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_UserStatusGridHeaderContext = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridHeaderContext");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_GridHeaderContext_ColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("Column Chooser");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_GridHeaderContext_Filtering = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Column Filtering", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_GridHeaderContext_ResetSorting = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset Sorting");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_ToolTips = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Tooltips", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_ViewOptions_ResetSorting = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset Sorting");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_ToolMainToolbar = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Main Toolbar", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_View_SelectToolbar3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Show Selected User Toolbar", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_QuickStatusSelectUser = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Quick Status Change");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuTool_QuickStatusSelectUser2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Quick Status Change User");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTool_MyStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("My Status");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool mnuTool_Toolbars_Options = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Status");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboTool_LocationListBox = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Location");
            Infragistics.Win.ValueList valueListLocations = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool_TimeCardReport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Time Card");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool_DepartmentalReport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DepartmentalReport");
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuTool_UserStatusGrid_EnableColumnMoving2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EnableColumnReOrdering", "");
            Infragistics.Win.UltraWinDock.DockAreaPane dockableAreaPane1stPass = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("4ae76593-b1ab-49fe-aca0-6583c3204b12"));
            Infragistics.Win.UltraWinDock.DockAreaPane windowDockingArea3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("af37206b-58c4-4ff7-8372-e64736db1807"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPaneNotes = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c824ef3a-7f3c-4c7c-9f63-37e22f8b6ff0"), new System.Guid("4ae76593-b1ab-49fe-aca0-6583c3204b12"), -1, new System.Guid("af37206b-58c4-4ff7-8372-e64736db1807"), 0);
            Infragistics.Win.Appearance appearance1Img = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPaneStatusWatches = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c1b54a97-f734-4713-a669-1736d8975995"), new System.Guid("1de6d88e-8ba1-4cde-a4c9-5d2e2eccd21b"), -1, new System.Guid("af37206b-58c4-4ff7-8372-e64736db1807"), 0);
            Infragistics.Win.Appearance appearance2img = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2ImgPane = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane windowDockingArea2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("1de6d88e-8ba1-4cde-a4c9-5d2e2eccd21b"));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusBar_Panel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar_PanelUser = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusBar_PanelMyStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar_ConnStatusPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar_DatePanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearanceTimeStatus = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusBar_TimePanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance0 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2NC = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1NC = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2HotTrack = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceMainText = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1hottrack = new Infragistics.Win.Appearance();
            this.listViewNotes = new DranoTor.WinClient.Controls.ListViewExt();
            this.columnHeaderFrom = new System.Windows.Forms.ColumnHeader("(none)");
            this.columnHeaderSubject = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSent = new System.Windows.Forms.ColumnHeader();
            this.listViewStatusWatches = new DranoTor.WinClient.Controls.ListViewExt();
            this.columnHeaderUser = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCurrentStatus = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWatching = new System.Windows.Forms.ColumnHeader();
            this.MainForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGridStatus = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.userStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this.imageListStatic = new System.Windows.Forms.ImageList(this.components);
            this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.imageListSortArrows = new System.Windows.Forms.ImageList(this.components);
            this.ultraGridPrintDocumentStatusGrid = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea5 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraDesktopAlertUserNotify = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);

            this.MainForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
            this.ultraTabStripControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlertUserNotify)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewNotes
            // 
            this.listViewNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewNotes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFrom,
            this.columnHeaderSubject,
            this.columnHeaderSent});
            this.listViewNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewNotes.FullRowSelect = true;
            this.listViewNotes.Location = new System.Drawing.Point(0, 18);
            this.listViewNotes.MultiSelect = false;
            this.listViewNotes.Name = "listViewNotes";
            this.listViewNotes.NoItemsMessage = "\r\nYou have no unread notes.";
            this.listViewNotes.ShowItemToolTips = true;
            this.listViewNotes.Size = new System.Drawing.Size(321, 103);
            this.listViewNotes.TabIndex = 1;
            this.listViewNotes.UseCompatibleStateImageBehavior = false;
            this.listViewNotes.View = System.Windows.Forms.View.Details;
            this.listViewNotes.VirtualMode = true;
            this.listViewNotes.DoubleClick += new System.EventHandler(this.listViewNotes_DoubleClick);
            this.listViewNotes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewNotes_ColumnClick);
            this.listViewNotes.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.listViewNotes_RetrieveVirtualItem);
            // 
            // columnHeaderFrom
            // 
            this.columnHeaderFrom.Text = "From";
            this.columnHeaderFrom.Width = 110;
            // 
            // columnHeaderSubject
            // 
            this.columnHeaderSubject.Text = "Subject";
            this.columnHeaderSubject.Width = 120;
            // 
            // columnHeaderSent
            // 
            this.columnHeaderSent.Text = "Sent";
            this.columnHeaderSent.Width = 91;
            // 
            // listViewStatusWatches
            // 
            this.listViewStatusWatches.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewStatusWatches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderUser,
            this.columnHeaderCurrentStatus,
            this.columnHeaderWatching});
            this.listViewStatusWatches.FullRowSelect = true;
            this.listViewStatusWatches.Location = new System.Drawing.Point(0, 18);
            this.listViewStatusWatches.MultiSelect = false;
            this.listViewStatusWatches.Name = "listViewStatusWatches";
            this.listViewStatusWatches.NoItemsMessage = "\r\nYou have no status watches defined.";
            this.listViewStatusWatches.ShowItemToolTips = true;
            this.listViewStatusWatches.Size = new System.Drawing.Size(347, 103);
            this.listViewStatusWatches.TabIndex = 2;
            this.listViewStatusWatches.UseCompatibleStateImageBehavior = false;
            this.listViewStatusWatches.View = System.Windows.Forms.View.Details;
            this.listViewStatusWatches.DoubleClick += new System.EventHandler(this.listViewStatusWatches_DoubleClick);
            this.listViewStatusWatches.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewStatusWatches_ColumnClick);
            // 
            // columnHeaderUser
            // 
            this.columnHeaderUser.Text = "User";
            this.columnHeaderUser.Width = 140;
            // 
            // columnHeaderCurrentStatus
            // 
            this.columnHeaderCurrentStatus.Text = "Current Status";
            this.columnHeaderCurrentStatus.Width = 95;
            // 
            // columnHeaderWatching
            // 
            this.columnHeaderWatching.Text = "Watching";
            this.columnHeaderWatching.Width = 112;
            // 
            // MainForm_Fill_Panel
            // 
            this.MainForm_Fill_Panel.Controls.Add(this.ultraTabStripControl1);
            this.MainForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.MainForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_Fill_Panel.Location = new System.Drawing.Point(0, 80);
            this.MainForm_Fill_Panel.Name = "MainForm_Fill_Panel";
            this.MainForm_Fill_Panel.Size = new System.Drawing.Size(673, 257);
            this.MainForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabStripControl1
            // 
            this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabStripControl1.DataSource = this.deptBindingSource;
            this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabStripControl1.Name = "ultraTabStripControl1";
            this.ultraTabStripControl1.ScrollButtonTypes = Infragistics.Win.UltraWinTabs.ScrollButtonTypes.NextPagePreviousPage;
            appearance2.FontData.BoldAsString = "True";
            this.ultraTabStripControl1.SelectedTabAppearance = appearance2;
            this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraGridStatus});
            this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabStripControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabStripControl1.Size = new System.Drawing.Size(673, 257);
            this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.ultraTabStripControl1.TabIndex = 1;
            this.ultraTabStripControl1.TabKeyMember = "DeptID";
            this.ultraTabStripControl1.TabTextMember = "Name";
            this.ultraTabStripControl1.ToolTipTextMember = "Description";
            this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabStripControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabStripControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraGridStatus);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(669, 234);
            // 
            // ultraGridStatus
            // 
            this.ultraGridStatus.CausesValidation = false;
            this.ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridStatus, "UserContext");
            this.ultraGridStatus.DataSource = this.userStatusBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGridStatus.DisplayLayout.Appearance = appearance1;
            this.ultraGridStatus.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.CardSettings.CaptionField = "FullName";
            UserID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserID.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserID.Header.VisiblePosition = 23;
            UserID.Hidden = true;
            UserStatus_IsHidden.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_IsHidden.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_IsHidden.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_IsHidden.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_IsHidden.Header.Caption = "Hidden";
            UserStatus_IsHidden.Header.VisiblePosition = 22;
            UserStatus_IsHidden.Hidden = true;
            Username.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            Username.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Username.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            Username.ColumnChooserCaption = "Username";
            Username.Header.VisiblePosition = 7;
            Username.Hidden = true;
            FirstName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            FirstName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FirstName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            FirstName.ColumnChooserCaption = "First Name";
            FirstName.Header.Caption = "First Name";
            FirstName.Header.VisiblePosition = 4;
            FirstName.Hidden = true;
            FirstName.Width = 65;
            LastName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            LastName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            LastName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            LastName.ColumnChooserCaption = "Last Name";
            LastName.Header.Caption = "Last Name";
            LastName.Header.VisiblePosition = 6;
            LastName.Hidden = true;
            LastName.Width = 65;
            FullName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            FullName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            FullName.ColumnChooserCaption = "Full Name";
            FullName.Header.Caption = "Full Name";
            FullName.Header.VisiblePosition = 2;
            FullName.Width = 125;
            PrimaryPhone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            PrimaryPhone.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PrimaryPhone.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            PrimaryPhone.ColumnChooserCaption = "Primary Phone No.";
            PrimaryPhone.Header.Caption = "Phone";
            PrimaryPhone.Header.VisiblePosition = 9;
            PrimaryPhone.Width = 85;
            EmailAddress.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            EmailAddress.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            EmailAddress.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            EmailAddress.ColumnChooserCaption = "Email Address";
            EmailAddress.Header.Caption = "Email";
            EmailAddress.Header.VisiblePosition = 12;
            EmailAddress.Hidden = true;
            EmailAddress.Width = 100;
            PhoneExt.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            PhoneExt.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PhoneExt.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            PhoneExt.ColumnChooserCaption = "Phone Extension";
            PhoneExt.Header.VisiblePosition = 10;
            PhoneExt.Width = 50;
            JobTitle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            JobTitle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            JobTitle.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            JobTitle.ColumnChooserCaption = "Job Title";
            JobTitle.Header.Caption = "Title";
            JobTitle.Header.VisiblePosition = 13;
            JobTitle.Width = 83;
            UserStatus_Depts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_Depts.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_Depts.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_Depts.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_Depts.Header.VisiblePosition = 1;
            UserStatus_Depts.Hidden = true;
            UserStatus_StatusID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_StatusID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_StatusID.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_StatusID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_StatusID.Header.VisiblePosition = 21;
            UserStatus_StatusID.Hidden = true;
            UserStatus_StatusName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_StatusName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_StatusName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_StatusName.ColumnChooserCaption = "User Status";
            UserStatus_StatusName.Header.Caption = "Status";
            UserStatus_StatusName.Header.VisiblePosition = 8;
            UserStatus_StatusName.Width = 71;
            UserStatus_StatusImageName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_StatusImageName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_StatusImageName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_StatusImageName.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_StatusImageName.Header.Caption = "Status";
            UserStatus_StatusImageName.Header.VisiblePosition = 20;
            UserStatus_StatusImageName.Hidden = true;
            UserStatus_StatusTypeName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_StatusTypeName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_StatusTypeName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_StatusTypeName.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_StatusTypeName.Header.VisiblePosition = 19;
            UserStatus_StatusTypeName.Hidden = true;
            UserStatus_UserIdle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_UserIdle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_UserIdle.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_UserIdle.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_UserIdle.Header.VisiblePosition = 18;
            UserStatus_UserIdle.Hidden = true;
            DueBack.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            DueBack.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            DueBack.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DueBack.ColumnChooserCaption = "Due Back";
            DueBack.Format = "";
            DueBack.Header.Caption = "Due Back";
            DueBack.Header.VisiblePosition = 14;
            DueBack.MaskInput = "{date} {time}";
            DueBack.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithSpin;
            DueBack.Width = 85;
            UserStatus_DueBackIgnoreTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_DueBackIgnoreTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_DueBackIgnoreTime.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_DueBackIgnoreTime.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_DueBackIgnoreTime.Header.VisiblePosition = 3;
            UserStatus_DueBackIgnoreTime.Hidden = true;
            StatusLastMod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            StatusLastMod.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            StatusLastMod.ColumnChooserCaption = "Status Last Modified";
            StatusLastMod.Format = "";
            StatusLastMod.Header.Caption = "Last Modified";
            StatusLastMod.Header.VisiblePosition = 15;
            StatusLastMod.Hidden = true;
            StatusLastMod.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            StatusLastMod.Width = 82;
            UserStatus_StatusComments.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_StatusComments.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            UserStatus_StatusComments.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            UserStatus_StatusComments.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_StatusComments.ColumnChooserCaption = "Status Comments";
            UserStatus_StatusComments.DefaultCellValue = "";
            UserStatus_StatusComments.Header.Caption = "Comments";
            UserStatus_StatusComments.Header.VisiblePosition = 17;
            UserStatus_StatusComments.MaxLength = 255;
            UserStatus_StatusComments.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            UserStatus_StatusComments.Width = 113;
            UserStatus_LocationID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_LocationID.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_LocationID.Header.VisiblePosition = 11;
            UserStatus_LocationID.Hidden = true;
            UserStatus_LocationName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_LocationName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_LocationName.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_LocationName.ColumnChooserCaption = "Location";
            UserStatus_LocationName.Header.Caption = "Location";
            UserStatus_LocationName.Header.VisiblePosition = 16;
            UserStatus_LocationName.Hidden = true;
            UserStatus_ReportsTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatus_ReportsTo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatus_ReportsTo.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            UserStatus_ReportsTo.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            UserStatus_ReportsTo.Header.VisiblePosition = 5;
            UserStatus_ReportsTo.Hidden = true;
            UserStatusImage.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            UserStatusImage.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UserStatusImage.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            UserStatusImage.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UserStatusImage.ColumnChooserCaption = "Status Image";
            appearance8.Image = resources.GetObject("appearance8.Image");
            UserStatusImage.Header.Appearance = appearance8;
            UserStatusImage.Header.Caption = "";
            UserStatusImage.Header.VisiblePosition = 0;
            UserStatusImage.LockedWidth = true;
            UserStatusImage.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            UserID,
            UserStatus_IsHidden,
            Username,
            FirstName,
            LastName,
            FullName,
            PrimaryPhone,
            EmailAddress,
            PhoneExt,
            JobTitle,
            UserStatus_Depts,
            UserStatus_StatusID,
            UserStatus_StatusName,
            UserStatus_StatusImageName,
            UserStatus_StatusTypeName,
            UserStatus_UserIdle,
            DueBack,
            UserStatus_DueBackIgnoreTime,
            StatusLastMod,
            UserStatus_StatusComments,
            UserStatus_LocationID,
            UserStatus_LocationName,
            UserStatus_ReportsTo,
            UserStatusImage});
            ultraGridBand1.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridStatus.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridStatus.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultraGridStatus.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.ultraGridStatus.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGridStatus.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridStatus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGridStatus.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGridStatus.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGridStatus.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridStatus.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridStatus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridStatus.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.ultraGridStatus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultraGridStatus.DisplayLayout.Override.CellPadding = 3;
            this.ultraGridStatus.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance11.TextHAlignAsString = "Left";
            this.ultraGridStatus.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGridStatus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance12.BorderColor = System.Drawing.Color.LightGray;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraGridStatus.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGridStatus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance13.BorderColor = System.Drawing.Color.Black;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGridStatus.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGridStatus.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridStatus.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridStatus.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridStatus.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsOnly;
            this.ultraGridStatus.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraGridStatus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridStatus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridStatus.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridStatus.Location = new System.Drawing.Point(0, 0);
            this.ultraGridStatus.Name = "ultraGridStatus";
            this.ultraGridStatus.Size = new System.Drawing.Size(669, 234);
            this.ultraGridStatus.TabIndex = 0;
            this.ultraGridStatus.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ultraGridStatus_BeforeEnterEditMode);
            this.ultraGridStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGridStatus_MouseDown);
            this.ultraGridStatus.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ultraGridStatus_MouseLeaveElement);
            this.ultraGridStatus.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridStatus_AfterCellUpdate);
            this.ultraGridStatus.AfterRowActivate += new System.EventHandler(this.ultraGridStatus_AfterRowActivate);
            this.ultraGridStatus.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGridStatus_InitializeRow);
            this.ultraGridStatus.DoubleClick += new System.EventHandler(this.ultraGridStatus_DoubleClick);
            this.ultraGridStatus.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraGridStatus_MouseEnterElement);
            // 
            // userStatusBindingSource
            // 
            this.userStatusBindingSource.DataSource = typeof(DranoTor.WinClient.WebService.UserStatus);
            // 
            // deptBindingSource
            // 
            this.deptBindingSource.DataSource = typeof(DranoTor.WinClient.WebService.Dept);
            this.deptBindingSource.Sort = "";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.SettingsKey = "MainForm.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbarMain.DockedColumn = 0;
            ultraToolbarMain.DockedRow = 0;
            ultraToolbarMain.IsMainMenuBar = true;
            ultraToolbarMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolMnu_File,
            toolMnu_View,
            toolPopup_Tools,
            toolPopup_Customize,
            toolMnu_Reports,
            toolMnu_Help});
            ultraToolbarMain.Text = "Main Menu";
            ultraToolbarMain2.DockedColumn = 0;
            ultraToolbarMain2.DockedRow = 1;
            btnRefresh.InstanceProps.IsFirstInGroup = true;
            btnLogout2.InstanceProps.IsFirstInGroup = true;
            ultraToolbarMain2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnSelf,
            btnMyNotes,
            btnMyWatches,
            btnRefresh,
            btnOptions,
            btnPrint,
            btnLogout2});
            ultraToolbarMain2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbarMain2.Text = "Main Toolbar";
            ultraToolbarMain3.DockedColumn = 0;
            ultraToolbarMain3.DockedRow = 2;
            ultraToolbarMain3.FloatingSize = new System.Drawing.Size(522, 24);
            cboToolLocation.InstanceProps.Caption = "Location:";
            cboToolLocation.InstanceProps.Width = 200;
            cboToolUser.InstanceProps.Caption = "User:";
            cboToolUser.InstanceProps.IsFirstInGroup = true;
            cboToolUser.InstanceProps.Width = 180;
            ultraToolbarMain3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cboToolLocation,
            cboToolUser,
            btnTool_UserStatus,
            btnTool_UserContactInfo,
            btnTool_SendNote});
            ultraToolbarMain3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbarMain3.Text = "Selection Toolbar";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarMain,
            ultraToolbarMain2,
            ultraToolbarMain3});
            mnuTool_File.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            mnuTool_File.SharedProps.Caption = "&File";
            mnuTool_File_Logout.InstanceProps.IsFirstInGroup = true;
            mnuTool_Exit_AppClose.InstanceProps.IsFirstInGroup = true;
            mnuTool_File.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_File_Export,
            mnuTool_File_Print,
            mnuTool_File_Logout,
            mnuTool_Exit_AppClose});
            ExitToolBuddy.SharedProps.Caption = "Shut &Down";
            ExitToolBuddy.SharedProps.Category = "File";
            ExitToolBuddy.SharedProps.ToolTipText = "Shut down DranoTor Client";
            mnuTool_ViewOptions.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            mnuTool_ViewOptions.SharedProps.Caption = "&View";
            mnuTool_View_UnreadNotes.InstanceProps.IsFirstInGroup = true;
            mnuTool_View_UnreadNotes.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_StatusWatches.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_MainToolbar.InstanceProps.IsFirstInGroup = true;
            mnuTool_View_MainToolbar.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_SelectToolbar.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_ViewOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_ViewOptions_RefreshData,
            mnuTool_View_UnreadNotes,
            mnuTool_View_StatusWatches,
            mnuTool_View_MainToolbar,
            mnuTool_View_SelectToolbar});
            mnuTool_View_Font.SharedProps.Caption = "Font";
            FontListTool1.SharedProps.Caption = "Grid Font";
            mnuTool_UserContext.SharedProps.Caption = "UserContext";
            UserContext_UserContactInfoTool.InstanceProps.IsFirstInGroup = true;
            UserContext_UserWatchTool.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserContext.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            UserContext_UserStatusTool,
            UserContext_UserQuickSetStatus,
            UserContext_UserContactInfoTool,
            UserContext_UserWatchTool,
            UserContext_SendNote});
            appearance57.Image = resources.GetObject("appearance57.Image");
            ultraStatusGridRefreshTool.SharedProps.AppearancesLarge.Appearance = appearance57;
            appearance58.Image = resources.GetObject("appearance58.Image");
            ultraStatusGridRefreshTool.SharedProps.AppearancesSmall.Appearance = appearance58;
            ultraStatusGridRefreshTool.SharedProps.Caption = "&Refresh";
            ultraStatusGridRefreshTool.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraStatusGridRefreshTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
            ultraStatusGridRefreshTool.SharedProps.ToolTipText = "Refresh user status grid view";
            appearance59.Image = resources.GetObject("appearance59.Image");
            ultraStatusGridOptionsTool.SharedProps.AppearancesLarge.Appearance = appearance59;
            appearance60.Image = resources.GetObject("appearance60.Image");
            ultraStatusGridOptionsTool.SharedProps.AppearancesSmall.Appearance = appearance60;
            ultraStatusGridOptionsTool.SharedProps.Caption = "&Preferences";
            ultraStatusGridOptionsTool.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraStatusGridOptionsTool.SharedProps.ToolTipText = "Manage my user settings";
            ultraStatus_ToolStatusMenu.SharedProps.Caption = "Status";
            mnuTool_ViewReports.SharedProps.Caption = "&Reports";
            ultraTool_UserStatusHistoryReport.InstanceProps.IsFirstInGroup = true;
            mnuTool_ViewReports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraPhoneListTool,
            ultraTool_DepartmentalReport,
            ultraTool_UserStatusHistoryReport,
            ultraTool_TimeCardReport});
            mnuTool_Help.SharedProps.Caption = "&Help";
            mnuTool_Help_About.InstanceProps.IsFirstInGroup = true;
            mnuTool_Help.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_Help_Contents,
            mnuTool_Help_Index,
            mnuTool_Help_Search,
            mnuTool_Help_About});
            appearance61.Image = resources.GetObject("appearance61.Image");
            mnuTool_Help_Contents2.SharedProps.AppearancesLarge.Appearance = appearance61;
            appearance62.Image = resources.GetObject("appearance62.Image");
            mnuTool_Help_Contents2.SharedProps.AppearancesSmall.Appearance = appearance62;
            mnuTool_Help_Contents2.SharedProps.Caption = "Help &Contents";
            mnuTool_Help_Contents2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_Help_Contents2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
            mnuTool_Help_Contents2.SharedProps.ToolTipText = "Display help contents";
            mnuTool_Help_Index2.SharedProps.Caption = "&Index";
            mnuTool_Help_Index2.SharedProps.ToolTipText = "Display help index";
            appearance63.Image = resources.GetObject("appearance63.Image");
            mnuTool_About.SharedProps.AppearancesLarge.Appearance = appearance63;
            appearance64.Image = resources.GetObject("appearance64.Image");
            mnuTool_About.SharedProps.AppearancesSmall.Appearance = appearance64;
            mnuTool_About.SharedProps.Caption = "&About";
            mnuTool_About.SharedProps.ToolTipText = "About DranoTor Client";
            TaskContextMenu.SharedProps.Caption = "TaskContextMenu";
            mnuTool_TaskContextMenu_MyNotes.InstanceProps.IsFirstInGroup = true;
            mnuTool_Exit_MainFormShow.InstanceProps.IsFirstInGroup = true;
            mnuTool_Exit_AppClose2.InstanceProps.IsFirstInGroup = true;
            TaskContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_TaskContextMenu_SelfStatus,
            mnuTool_TaskContextMenu_MyQuickStatus,
            mnuTool_TaskContextMenu_MyNotes,
            mnuTool_TaskContextMenu_MyWatches,
            mnuTool_Exit_MainFormShow,
            mnuTool_Exit_MainFormHide,
            mnuTool_Exit_AppClose2});
            appearance65.Image = resources.GetObject("appearance65.Image");
            mnuTool_UserStatusGrid_Chooser.SharedProps.AppearancesLarge.Appearance = appearance65;
            appearance66.Image = resources.GetObject("appearance66.Image");
            mnuTool_UserStatusGrid_Chooser.SharedProps.AppearancesSmall.Appearance = appearance66;
            mnuTool_UserStatusGrid_Chooser.SharedProps.Caption = "&Column Chooser";
            mnuTool_UserStatusGrid_Chooser.SharedProps.ToolTipText = "Choose preferred user status grid columns";
            appearance67.Image = resources.GetObject("appearance67.Image");
            mnuTool_UserStatusGrid.SharedProps.AppearancesLarge.Appearance = appearance67;
            appearance68.Image = resources.GetObject("appearance68.Image");
            mnuTool_UserStatusGrid.SharedProps.AppearancesSmall.Appearance = appearance68;
            mnuTool_UserStatusGrid.SharedProps.Caption = "User Status &Grid";
            mnuTool_UserStatusGrid_EnableColumnMoving.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserStatusGrid_EnableColumnMoving.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_ToolCardView.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserStatusGrid_ToolCardView.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_ToolFiltering.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuOptions_ToolTips.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_Sorting.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserStatusGrid.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_UserStatusGrid_FontSize,
            mnuTool_UserStatusGrid_EnableColumnMoving,
            mnuTool_UserStatusGrid_ColumnChooser,
            mnuTool_UserStatusGrid_ToolCardView,
            mnuTool_UserStatusGrid_ToolFiltering,
            mnuOptions_ToolTips,
            mnuTool_UserStatusGrid_Sorting});
            appearance69.Image = resources.GetObject("appearance70.Image");
            btnTool_UserContactInfo2.SharedProps.AppearancesLarge.Appearance = appearance69;
            appearance70.Image = resources.GetObject("appearance75.Image");
            btnTool_UserContactInfo2.SharedProps.AppearancesSmall.Appearance = appearance70;
            btnTool_UserContactInfo2.SharedProps.Caption = "&Contact";
            btnTool_UserContactInfo2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTool_UserContactInfo2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            btnTool_UserContactInfo2.SharedProps.ToolTipText = "Contact information for selected user";
            mnuTool_View_UnreadNotes2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_UnreadNotes2.SharedProps.Caption = "Show &Unread Notes Panel";
            mnuTool_View_UnreadNotes2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            mnuTool_View_UnreadNotes2.SharedProps.ToolTipText = "Show or hide the unread notes docking panel";
            mnuTool_View_StatusWatches2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_StatusWatches2.SharedProps.Caption = "Show Status &Watches Panel";
            mnuTool_View_StatusWatches2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            mnuTool_View_StatusWatches2.SharedProps.ToolTipText = "Show or hide the status watches docking panel";
            appearance72.Image = resources.GetObject("appearance81.Image");
            cboTool_UserListBox.SharedProps.AppearancesLarge.Appearance = appearance72;
            appearance71.Image = resources.GetObject("appearance82.Image");
            cboTool_UserListBox.SharedProps.AppearancesSmall.Appearance = appearance71;
            cboTool_UserListBox.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboTool_UserListBox.SharedProps.Spring = true;
            cboTool_UserListBox.SharedProps.ToolTipText = "Currently selected user";
            cboTool_UserListBox.ValueList = valueListUsers;
            mnuTool_Notes.SharedProps.Caption = "Notes";
            appearance73.Image = resources.GetObject("appearance83.Image");
            mnuTool_Notes_View.SharedProps.AppearancesLarge.Appearance = appearance73;
            appearance74.Image = resources.GetObject("appearance84.Image");
            mnuTool_Notes_View.SharedProps.AppearancesSmall.Appearance = appearance74;
            mnuTool_Notes_View.SharedProps.Caption = "My &Notes";
            mnuTool_Notes_View.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_Notes_View.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            mnuTool_Notes_View.SharedProps.ToolTipText = "View and manage my notes";
            appearance75.Image = resources.GetObject("appearance85.Image");
            mnuTool_Notes_Send.SharedProps.AppearancesLarge.Appearance = appearance75;
            appearance76.Image = resources.GetObject("appearance86.Image");
            mnuTool_Notes_Send.SharedProps.AppearancesSmall.Appearance = appearance76;
            mnuTool_Notes_Send.SharedProps.Caption = "&Send Note";
            mnuTool_Notes_Send.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_Notes_Send.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN;
            mnuTool_Notes_Send.SharedProps.ToolTipText = "Send note to selected DranoTor user";
            appearance77.Image = resources.GetObject("appearance87.Image");
            btnLogout.SharedProps.AppearancesLarge.Appearance = appearance77;
            appearance78.Image = resources.GetObject("appearance88.Image");
            btnLogout.SharedProps.AppearancesSmall.Appearance = appearance78;
            btnLogout.SharedProps.Caption = "Log &Out";
            btnLogout.SharedProps.Category = "File";
            btnLogout.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnLogout.SharedProps.ToolTipText = "Log out of DranoTor client";
            appearance79.Image = resources.GetObject("appearance89.Image");
            mnuTool_View_StatusWatches_View.SharedProps.AppearancesLarge.Appearance = appearance79;
            appearance80.Image = resources.GetObject("appearance90.Image");
            mnuTool_View_StatusWatches_View.SharedProps.AppearancesSmall.Appearance = appearance80;
            mnuTool_View_StatusWatches_View.SharedProps.Caption = "My Status &Watches";
            mnuTool_View_StatusWatches_View.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_View_StatusWatches_View.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            mnuTool_View_StatusWatches_View.SharedProps.ToolTipText = "Manage my status watches";
            appearance81.Image = resources.GetObject("appearance91.Image");
            mnuTool_UserStatusGrid_Print.SharedProps.AppearancesLarge.Appearance = appearance81;
            appearance82.Image = resources.GetObject("appearance92.Image");
            mnuTool_UserStatusGrid_Print.SharedProps.AppearancesSmall.Appearance = appearance82;
            mnuTool_UserStatusGrid_Print.SharedProps.Caption = "P&rint";
            mnuTool_UserStatusGrid_Print.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_UserStatusGrid_Print.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            mnuTool_UserStatusGrid_Print.SharedProps.ToolTipText = "Print the current user status grid view";
            appearance83.Image = resources.GetObject("appearance93.Image");
            mnuTool_UserStatusGrid_Export.SharedProps.AppearancesLarge.Appearance = appearance83;
            appearance84.Image = resources.GetObject("appearance94.Image");
            mnuTool_UserStatusGrid_Export.SharedProps.AppearancesSmall.Appearance = appearance84;
            mnuTool_UserStatusGrid_Export.SharedProps.Caption = "&Export to Excel";
            mnuTool_UserStatusGrid_Export.SharedProps.ToolTipText = "Export user status grid to Excel file";
            appearance85.Image = resources.GetObject("appearance95.Image");
            mnuTool_UserWatch.SharedProps.AppearancesLarge.Appearance = appearance85;
            appearance86.Image = resources.GetObject("appearance96.Image");
            mnuTool_UserWatch.SharedProps.AppearancesSmall.Appearance = appearance86;
            mnuTool_UserWatch.SharedProps.Caption = "Watch User";
            mnuTool_UserWatch.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW;
            mnuTool_UserWatch.SharedProps.ToolTipText = "Create a status watch for the selected user";
            mnuTool_Options.SharedProps.Caption = "&Customize";
            mnuTool_UserStatusGrid_LockToolbars.Checked = true;
            mnuTool_UserStatusGrid_LockToolbars.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserStatusGrid_LockToolbars.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_Options.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnOptions2,
            mnuTool_Options_UserStatusGrid,
            mnuTool_UserStatusGrid_LockToolbars});
            mnuTool_Reports_LockToolbarBtn.Checked = true;
            mnuTool_Reports_LockToolbarBtn.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_Reports_LockToolbarBtn.SharedProps.Caption = "&Lock Toolbars";
            mnuTool_Reports_LockToolbarBtn.SharedProps.ToolTipText = "Lock the toolbars into their current positions";
            appearance87.Image = resources.GetObject("appearance97.Image");
            ultraPhoneListTool2.SharedProps.AppearancesLarge.Appearance = appearance87;
            appearance88.Image = resources.GetObject("appearance98.Image");
            ultraPhoneListTool2.SharedProps.AppearancesSmall.Appearance = appearance88;
            ultraPhoneListTool2.SharedProps.Caption = "&Phone List";
            ultraPhoneListTool2.SharedProps.ToolTipText = "View the phone list report";
            mnuTool_UserStatusGrid_TileView.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_TileView.SharedProps.Caption = "Card &View";
            mnuTool_UserStatusGrid_TileView.SharedProps.ToolTipText = "Switch the user status grid to card view";
            mnuExitTool_Reports_ShowMainFormBtn.SharedProps.Caption = "Show Main Window";
            mnuExitTool_Reports_ShowMainFormBtn.SharedProps.ToolTipText = "Show the main application window";
            btnExitToolBuddyBtn_Reports_ShowMainFormBtn.SharedProps.Caption = "Hide Main Window";
            btnExitToolBuddyBtn_Reports_ShowMainFormBtn.SharedProps.ToolTipText = "Hide the main application window";
            mnuTool_Tools.SharedProps.Caption = "&Tools";
            mnuTool_UserContactInfoTool.InstanceProps.IsFirstInGroup = true;
            btnMyNotes2.InstanceProps.IsFirstInGroup = true;
            btnMyWatches2.InstanceProps.IsFirstInGroup = true;
            mnuTool_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnSelf2,
            mnuQuickStatus_Self,
            mnuTool_UserContactInfoTool,
            btnMyNotes2,
            btnMyWatches2});
            appearance89.Image = resources.GetObject("appearance99.Image");
            ultraStatus_ReportsSelfTool.SharedProps.AppearancesLarge.Appearance = appearance89;
            appearance90.Image = resources.GetObject("appearance100.Image");
            ultraStatus_ReportsSelfTool.SharedProps.AppearancesSmall.Appearance = appearance90;
            ultraStatus_ReportsSelfTool.SharedProps.Caption = "My &Contact Info";
            ultraStatus_ReportsSelfTool.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            ultraStatus_ReportsSelfTool.SharedProps.ToolTipText = "My contact information";
            mnuTool_UserStatusGrid_GroupByToggleTool.SharedProps.Caption = "Show Grouping Header";
            mnuTool_UserStatusGrid_GroupByToggleTool.SharedProps.ToolTipText = "Show user status grid grouping header";
            mnuTool_UserStatusGrid_FontSize2.SharedProps.Caption = "&Font Size";
            UserStatuGridFontSizeSmallBtn.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            UserStatuGridFontSizeMediumBtn.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            UserStatuGridFontSizeLargerBtn.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            UserStatuGridFontSizeLargeBtn.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_FontSize2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            UserStatuGridFontSizeSmallBtn,
            UserStatuGridFontSizeMediumBtn,
            UserStatuGridFontSizeLargerBtn,
            UserStatuGridFontSizeLargeBtn});
            mnuTool_UserStatusGrid_FontSize_Small.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_FontSize_Small.SharedProps.Caption = "Small";
            mnuTool_UserStatusGrid_FontSize_Small.SharedProps.ToolTipText = "Small user status grid font size";
            mnuTool_UserStatusGrid_FontSize_Medium.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_FontSize_Medium.SharedProps.Caption = "Medium (default)";
            mnuTool_UserStatusGrid_FontSize_Medium.SharedProps.ToolTipText = "Medium user status grid font size";
            mnuTool_UserStatusGrid_FontSize_Larger.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_FontSize_Larger.SharedProps.Caption = "Larger";
            mnuTool_UserStatusGrid_FontSize_Larger.SharedProps.ToolTipText = "Larger user status grid font size";
            mnuTool_UserStatusGrid_FontSize_Large.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_FontSize_Large.SharedProps.Caption = "Large";
            mnuTool_UserStatusGrid_FontSize_Large.SharedProps.ToolTipText = "Large user status grid font size";
            mnuTool_Help_Search2.SharedProps.Caption = "&Search";
            mnuTool_UserStatusGrid_UseFilteringRow.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_UseFilteringRow.SharedProps.Caption = "Enable Row &Filtering";
            mnuTool_UserStatusGrid_UseFilteringRow.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            mnuTool_UserStatusGrid_UseFilteringRow.SharedProps.ToolTipText = "Enable advanced user status grid row filtering";
            appearance91.Image = resources.GetObject("appearance101.Image");
            mnuTool_UserStatusHistory.SharedProps.AppearancesLarge.Appearance = appearance91;
            appearance92.Image = resources.GetObject("appearance102.Image");
            mnuTool_UserStatusHistory.SharedProps.AppearancesSmall.Appearance = appearance92;
            mnuTool_UserStatusHistory.SharedProps.Caption = "User Status &History";
            mnuTool_UserStatusHistory.SharedProps.ToolTipText = "View the user status history report";
            mnuTool_UserStatusGridHeaderContext.SharedProps.Caption = "GridHeaderContext";
            mnuTool_GridHeaderContext_Filtering.InstanceProps.IsFirstInGroup = true;
            mnuTool_GridHeaderContext_Filtering.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_GridHeaderContext_ResetSorting.InstanceProps.IsFirstInGroup = true;
            mnuTool_UserStatusGridHeaderContext.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_GridHeaderContext_ColumnChooser,
            mnuTool_GridHeaderContext_Filtering,
            mnuTool_GridHeaderContext_ResetSorting});
            mnuTool_UserStatusGrid_ToolTips.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_ToolTips.SharedProps.Caption = "Show Tool&tips";
            mnuTool_UserStatusGrid_ToolTips.SharedProps.ToolTipText = "Show helpful popup tips in the user status grid";
            mnuTool_ViewOptions_ResetSorting.SharedProps.Caption = "Reset Sorting";
            mnuTool_View_ToolMainToolbar.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_ToolMainToolbar.SharedProps.Caption = "Show Main Toolbar";
            mnuTool_View_SelectToolbar3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_View_SelectToolbar3.SharedProps.Caption = "Show Selection Toolbar";
            appearance93.Image = resources.GetObject("appearance103.Image");
            mnuTool_QuickStatusSelectUser.SharedProps.AppearancesLarge.Appearance = appearance93;
            appearance94.Image = resources.GetObject("appearance104.Image");
            mnuTool_QuickStatusSelectUser.SharedProps.AppearancesSmall.Appearance = appearance94;
            mnuTool_QuickStatusSelectUser.SharedProps.Caption = "Quick Status Change";
            appearance95.Image = resources.GetObject("appearance105.Image");
            mnuTool_QuickStatusSelectUser2.SharedProps.AppearancesLarge.Appearance = appearance95;
            appearance96.Image = resources.GetObject("appearance106.Image");
            mnuTool_QuickStatusSelectUser2.SharedProps.AppearancesSmall.Appearance = appearance96;
            mnuTool_QuickStatusSelectUser2.SharedProps.Caption = "Quick Status Change";
            appearance97.Image = resources.GetObject("appearance107.Image");
            btnTool_MyStatus.SharedProps.AppearancesLarge.Appearance = appearance97;
            appearance98.Image = resources.GetObject("appearance108.Image");
            btnTool_MyStatus.SharedProps.AppearancesSmall.Appearance = appearance98;
            btnTool_MyStatus.SharedProps.Caption = "My &Status";
            btnTool_MyStatus.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnTool_MyStatus.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            btnTool_MyStatus.SharedProps.ToolTipText = "Manage my status";
            appearance99.Image = resources.GetObject("appearance109.Image");
            mnuTool_Toolbars_Options.SharedProps.AppearancesLarge.Appearance = appearance99;
            appearance100.Image = resources.GetObject("appearance110.Image");
            mnuTool_Toolbars_Options.SharedProps.AppearancesSmall.Appearance = appearance100;
            mnuTool_Toolbars_Options.SharedProps.Caption = "Stat&us";
            mnuTool_Toolbars_Options.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuTool_Toolbars_Options.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            mnuTool_Toolbars_Options.SharedProps.ToolTipText = "Selected user status";
            cboTool_LocationListBox.SharedProps.Caption = "Location:";
            cboTool_LocationListBox.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboTool_LocationListBox.SharedProps.Spring = true;
            cboTool_LocationListBox.SharedProps.ToolTipText = "Current location";
            cboTool_LocationListBox.ValueList = valueListLocations;
            appearance101.Image = resources.GetObject("appearance111.Image");
            ultraTool_TimeCardReport2.SharedProps.AppearancesLarge.Appearance = appearance101;
            appearance102.Image = resources.GetObject("appearance112.Image");
            ultraTool_TimeCardReport2.SharedProps.AppearancesSmall.Appearance = appearance102;
            ultraTool_TimeCardReport2.SharedProps.Caption = "Time Card";
            ultraTool_TimeCardReport2.SharedProps.Visible = false;
            appearance103.Image = resources.GetObject("appearance113.Image");
            ultraTool_DepartmentalReport2.SharedProps.AppearancesLarge.Appearance = appearance103;
            appearance104.Image = resources.GetObject("appearance114.Image");
            ultraTool_DepartmentalReport2.SharedProps.AppearancesSmall.Appearance = appearance104;
            ultraTool_DepartmentalReport2.SharedProps.Caption = "Departmental Report";
            mnuTool_UserStatusGrid_EnableColumnMoving2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuTool_UserStatusGrid_EnableColumnMoving2.SharedProps.Caption = "Enable Column Moving";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuTool_File,
            ExitToolBuddy,
            mnuTool_ViewOptions,
            mnuTool_View_Font,
            FontListTool1,
            mnuTool_UserContext,
            ultraStatusGridRefreshTool,
            ultraStatusGridOptionsTool,
            ultraStatus_ToolStatusMenu,
            mnuTool_ViewReports,
            mnuTool_Help,
            mnuTool_Help_Contents2,
            mnuTool_Help_Index2,
            mnuTool_About,
            TaskContextMenu,
            mnuTool_UserStatusGrid_Chooser,
            mnuTool_UserStatusGrid,
            btnTool_UserContactInfo2,
            mnuTool_View_UnreadNotes2,
            mnuTool_View_StatusWatches2,
            cboTool_UserListBox,
            mnuTool_Notes,
            mnuTool_Notes_View,
            mnuTool_Notes_Send,
            btnLogout,
            mnuTool_View_StatusWatches_View,
            mnuTool_UserStatusGrid_Print,
            mnuTool_UserStatusGrid_Export,
            mnuTool_UserWatch,
            mnuTool_Options,
            mnuTool_Reports_LockToolbarBtn,
            ultraPhoneListTool2,
            mnuTool_UserStatusGrid_TileView,
            mnuExitTool_Reports_ShowMainFormBtn,
            btnExitToolBuddyBtn_Reports_ShowMainFormBtn,
            mnuTool_Tools,
            ultraStatus_ReportsSelfTool,
            mnuTool_UserStatusGrid_GroupByToggleTool,
            mnuTool_UserStatusGrid_FontSize2,
            mnuTool_UserStatusGrid_FontSize_Small,
            mnuTool_UserStatusGrid_FontSize_Medium,
            mnuTool_UserStatusGrid_FontSize_Larger,
            mnuTool_UserStatusGrid_FontSize_Large,
            mnuTool_Help_Search2,
            mnuTool_UserStatusGrid_UseFilteringRow,
            mnuTool_UserStatusHistory,
            mnuTool_UserStatusGridHeaderContext,
            mnuTool_UserStatusGrid_ToolTips,
            mnuTool_ViewOptions_ResetSorting,
            mnuTool_View_ToolMainToolbar,
            mnuTool_View_SelectToolbar3,
            mnuTool_QuickStatusSelectUser,
            mnuTool_QuickStatusSelectUser2,
            btnTool_MyStatus,
            mnuTool_Toolbars_Options,
            cboTool_LocationListBox,
            ultraTool_TimeCardReport2,
            ultraTool_DepartmentalReport2,
            mnuTool_UserStatusGrid_EnableColumnMoving2});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            this.ultraToolbarsManager1.SetContextMenuUltra(this.notifyIconMain, "TaskContextMenu");
            this.notifyIconMain.Text = "DranoTor Client";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseDoubleClick);
            // 
            // _MainForm_Toolbars_Dock_Area_Left
            // 
            this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 80);
            this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
            this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 383);
            this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Right
            // 
            this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(673, 80);
            this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
            this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 383);
            this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Top
            // 
            this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
            this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(673, 80);
            this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MainForm_Toolbars_Dock_Area_Bottom
            // 
            this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 463);
            this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
            this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(673, 0);
            this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockableAreaPane1stPass.DockedBefore = new System.Guid("af37206b-58c4-4ff7-8372-e64736db1807");
            dockableAreaPane1stPass.FloatingLocation = new System.Drawing.Point(524, 449);
            dockableAreaPane1stPass.Size = new System.Drawing.Size(144, 463);
            windowDockingArea3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            windowDockingArea3.DockedBefore = new System.Guid("1de6d88e-8ba1-4cde-a4c9-5d2e2eccd21b");
            windowDockingArea3.FloatingLocation = new System.Drawing.Point(524, 449);
            dockableControlPaneNotes.Control = this.listViewNotes;
            dockableControlPaneNotes.FlyoutSize = new System.Drawing.Size(-1, 121);
            dockableControlPaneNotes.Key = "Notes";
            dockableControlPaneNotes.OriginalControlBounds = new System.Drawing.Rectangle(275, 63, 121, 97);
            appearance1Img.Image = resources.GetObject("appearance1.Image");
            dockableControlPaneNotes.Settings.Appearance = appearance1Img;
            dockableControlPaneNotes.Size = new System.Drawing.Size(96, 100);
            dockableControlPaneNotes.Text = "Unread Notes";
            dockableControlPaneNotes.TextTab = "Unread Notes";
            dockableControlPaneNotes.ToolTipCaption = "Unread Notes";
            dockableControlPaneNotes.ToolTipTab = "Unread Notes";
            dockableControlPaneStatusWatches.Control = this.listViewStatusWatches;
            dockableControlPaneStatusWatches.Key = "StatusWatches";
            dockableControlPaneStatusWatches.OriginalControlBounds = new System.Drawing.Rectangle(370, 340, 121, 97);
            appearance2img.Image = resources.GetObject("appearance2.Image");
            dockableControlPaneStatusWatches.Settings.Appearance = appearance2img;
            appearance2ImgPane.Image = "Alert or Warning 2 16 n p.png";
            dockableControlPaneStatusWatches.Settings.PaneAppearance = appearance2ImgPane;
            dockableControlPaneStatusWatches.Size = new System.Drawing.Size(104, 100);
            dockableControlPaneStatusWatches.Text = "Status Watches";
            dockableControlPaneStatusWatches.TextTab = "Status Watches";
            dockableControlPaneStatusWatches.ToolTipCaption = "Status Watches";
            dockableControlPaneStatusWatches.ToolTipTab = "Status Watches";
            windowDockingArea3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPaneNotes,
            dockableControlPaneStatusWatches});
            windowDockingArea3.SelectedTabIndex = 1;
            windowDockingArea3.Size = new System.Drawing.Size(673, 121);
            windowDockingArea2.FloatingLocation = new System.Drawing.Point(647, 512);
            windowDockingArea2.Size = new System.Drawing.Size(144, 229);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockableAreaPane1stPass,
            windowDockingArea3,
            windowDockingArea2});
            this.ultraDockManager1.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
            // 
            // imageListStatic
            // 
            this.imageListStatic.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatic.ImageStream")));
            this.imageListStatic.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatic.Images.SetKeyName(0, "");
            this.imageListStatic.Images.SetKeyName(1, "");
            this.imageListStatic.Images.SetKeyName(2, "");
            this.imageListStatic.Images.SetKeyName(3, "");
            this.imageListStatic.Images.SetKeyName(4, "");
            this.imageListStatic.Images.SetKeyName(5, "");
            this.imageListStatic.Images.SetKeyName(6, "NoAccess.png");
            // 
            // _MainFormUnpinnedTabAreaLeft
            // 
            this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 80);
            this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
            this._MainFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 383);
            this._MainFormUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _MainFormUnpinnedTabAreaRight
            // 
            this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(673, 80);
            this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
            this._MainFormUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 383);
            this._MainFormUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _MainFormUnpinnedTabAreaTop
            // 
            this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 80);
            this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
            this._MainFormUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(673, 0);
            this._MainFormUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _MainFormUnpinnedTabAreaBottom
            // 
            this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 463);
            this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
            this._MainFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(673, 0);
            this._MainFormUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _MainFormAutoHideControl
            // 
            this._MainFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MainFormAutoHideControl.Location = new System.Drawing.Point(0, 316);
            this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
            this._MainFormAutoHideControl.Owner = this.ultraDockManager1;
            this._MainFormAutoHideControl.Size = new System.Drawing.Size(659, 126);
            this._MainFormAutoHideControl.TabIndex = 9;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.ImageList = this.imageListStatic;
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 463);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            UltraStatusBar_Panel1.Key = "AutoPanel";
            UltraStatusBar_Panel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            UltraStatusBar_Panel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
            UltraStatusBar_Panel1.Text = "DranoTor Ready";
            UltraStatusBar_Panel1.WrapText = Infragistics.Win.DefaultableBoolean.False;
            appearance7.Image = 2;
            ultraStatusBar_PanelUser.Appearance = appearance7;
            ultraStatusBar_PanelUser.Key = "UserNamePanel";
            ultraStatusBar_PanelUser.Text = "UserName";
            ultraStatusBar_PanelUser.ToolTipText = "Username of logged in user";
            ultraStatusBar_PanelUser.WrapText = Infragistics.Win.DefaultableBoolean.False;
            UltraStatusBar_PanelMyStatus.Key = "UserStatusPanel";
            UltraStatusBar_PanelMyStatus.Text = "UserStatus";
            UltraStatusBar_PanelMyStatus.ToolTipText = "Status of logged in user";
            UltraStatusBar_PanelMyStatus.WrapText = Infragistics.Win.DefaultableBoolean.False;
            appearance6.Image = 4;
            ultraStatusBar_ConnStatusPanel.Appearance = appearance6;
            ultraStatusBar_ConnStatusPanel.Key = "ConnStatusPanel";
            ultraStatusBar_ConnStatusPanel.Text = "Connection Idle";
            ultraStatusBar_ConnStatusPanel.ToolTipText = "Status of DranoTor server connection";
            ultraStatusBar_ConnStatusPanel.Width = 110;
            ultraStatusBar_ConnStatusPanel.WrapText = Infragistics.Win.DefaultableBoolean.False;
            appearanceTimeStatus.TextHAlignAsString = "Center";
            ultraStatusBar_DatePanel.Appearance = appearanceTimeStatus;
            ultraStatusBar_DatePanel.Key = "DatePanel";
            ultraStatusBar_DatePanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            ultraStatusBar_DatePanel.ToolTipText = "Current date";
            ultraStatusBar_DatePanel.Width = 85;
            appearance0.TextHAlignAsString = "Center";
            ultraStatusBar_TimePanel.Appearance = appearance0;
            ultraStatusBar_TimePanel.Key = "TimePanel";
            ultraStatusBar_TimePanel.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusBar_TimePanel.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            ultraStatusBar_TimePanel.ToolTipText = "Current time";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            UltraStatusBar_Panel1,
            ultraStatusBar_PanelUser,
            UltraStatusBar_PanelMyStatus,
            ultraStatusBar_ConnStatusPanel,
            ultraStatusBar_DatePanel,
            ultraStatusBar_TimePanel});
            this.ultraStatusBar1.Size = new System.Drawing.Size(673, 23);
            this.ultraStatusBar1.TabIndex = 20;
            this.ultraStatusBar1.Text = "DranoTor Client Ready";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // imageListSortArrows
            // 
            this.imageListSortArrows.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSortArrows.ImageStream")));
            this.imageListSortArrows.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSortArrows.Images.SetKeyName(0, "Up");
            this.imageListSortArrows.Images.SetKeyName(1, "Down");
            // 
            // ultraGridPrintDocumentStatusGrid
            // 
            this.ultraGridPrintDocumentStatusGrid.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocumentStatusGrid_BeginPrint);
            this.ultraGridPrintDocumentStatusGrid.Grid = this.ultraGridStatus;
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocumentStatusGrid;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "xls";
            this.saveFileDialogExport.FileName = "DranoTor";
            this.saveFileDialogExport.Filter = "Excel files|*.xls";
            this.saveFileDialogExport.RestoreDirectory = true;
            this.saveFileDialogExport.Title = "Select an export file path";
            // 
            // windowDockingArea4
            //
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea4.Location = new System.Drawing.Point(0, 337);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this.ultraDockManager1;
            this.windowDockingArea4.Size = new System.Drawing.Size(144, 463);
            this.windowDockingArea4.TabIndex = 21;
            // 
            // windowDockingArea1
            //
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 337);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(673, 126);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            //
            this.dockableWindow1.Controls.Add(this.listViewNotes);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(321, 121);
            this.dockableWindow1.TabIndex = 21;
            // 
            // dockableWindow2
            //
            this.dockableWindow2.Controls.Add(this.listViewStatusWatches);
            this.dockableWindow2.Location = new System.Drawing.Point(326, 5);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(347, 121);
            this.dockableWindow2.TabIndex = 22;
            // 
            // windowDockingArea5
            //
            this.windowDockingArea5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea5.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea5.Name = "windowDockingArea5";
            this.windowDockingArea5.Owner = this.ultraDockManager1;
            this.windowDockingArea5.Size = new System.Drawing.Size(144, 229);
            this.windowDockingArea5.TabIndex = 0;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            this.ultraToolTipManager1.InitialDelay = 300;
            // 
            // ultraDesktopAlertUserNotify
            // 
            appearance2NC.Image = resources.GetObject("appearance72.Image");
            this.ultraDesktopAlertUserNotify.Appearance = appearance2NC;
            appearance1NC.FontData.SizeInPoints = 13F;
            appearance1NC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ultraDesktopAlertUserNotify.CaptionAppearance = appearance1NC;
            appearance2HotTrack.FontData.UnderlineAsString = "False";
            this.ultraDesktopAlertUserNotify.CaptionHotTrackAppearance = appearance2HotTrack;
            this.ultraDesktopAlertUserNotify.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Tiled;
            this.ultraDesktopAlertUserNotify.Style = Infragistics.Win.Misc.DesktopAlertStyle.Office2007;
            appearanceMainText.FontData.Name = "Arial";
            appearanceMainText.FontData.SizeInPoints = GRID_FONT_SIZE_LARGER;
            this.ultraDesktopAlertUserNotify.TextAppearance = appearanceMainText;
            appearance1hottrack.FontData.Name = "Arial";
            appearance1hottrack.FontData.UnderlineAsString = "False";
            appearance1hottrack.ForeColor = System.Drawing.Color.Blue;
            this.ultraDesktopAlertUserNotify.TextHotTrackAppearance = appearance1hottrack;
            this.ultraDesktopAlertUserNotify.TreatCaptionAsLink = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDesktopAlertUserNotify.TreatFooterTextAsLink = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDesktopAlertUserNotify.TreatTextAsLink = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDesktopAlertUserNotify.DesktopAlertLinkClicked += new Infragistics.Win.Misc.DesktopAlertLinkClickedHandler(this.ultraDesktopAlertUserNotify_DesktopAlertLinkClicked);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 486);
            this.Controls.Add(this._MainFormAutoHideControl);
            this.Controls.Add(this.MainForm_Fill_Panel);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
            this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
            this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "DranoTor Client";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.MainForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
            this.ultraTabStripControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDesktopAlertUserNotify)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
