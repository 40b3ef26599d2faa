/*
 * Runs the main window's lifecycle: startup, hiding to and restoring from the notification area,
 * shutdown, desktop and sound alerts, department tabs and the user status grid. MainForm_Load runs
 * a fixed chain of Init steps, and MainForm_Shown may then hide the window at once. Closing from
 * the title bar only hides the window to the tray; a real close needs Logout or a Windows or Task
 * Manager shutdown, and then DeInitializeForm unhooks events and saves state. The _ShouldClose
 * flag links WndProc, Logout and FormClosing; _DeptIDFilter links the tabs and the grid; and the
 * three XML layout files link RestoreFormSettings and SaveFormSettings across sessions.
 */
namespace DranoTor.WinClient.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Media;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.Practices.EnterpriseLibrary.Caching;
    using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
    using DranoTor.Common.Constants;
    using DranoTor.Common.Utility;
    using DranoTor.WinClient.Controllers;
    using DranoTor.WinClient.Controls;
    using DranoTor.WinClient.DataManagers;
    using DranoTor.WinClient.Properties;
    using DranoTor.WinClient.Security;
    using DranoTor.WinClient.Utility;
    using DranoTor.WinClient.WebService;
    using Timer = System.Windows.Forms.Timer;
    using DranoTor.WinClient.BusinessEntities;
    using Infragistics.Win.Printing;
    using System.Net.NetworkInformation;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolTip;

    /// <summary>
    /// Application main form
    /// </summary>
    public partial class MainForm : Form
    {
   
        /// <summary>
        /// delegate for notifying parent control when a user status change occurs
        /// </summary>
        public delegate void UserSelectedStatus(UserStatus SelectedStatus);

        /// <summary>
        /// occurs when the user selects a new status for themselves
        /// </summary>
        public event UserSelectedStatus OnUserStatusSelected;

        /// <summary>
        /// Win32 message sent for system-menu and title-bar commands; WndProc tests its WParam for
        /// close and minimize.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;

        private const int SC_MINIMIZE = 0xF020;

        private const int SC_CLOSE = 0xF060;

        /// <summary>
        /// Per-user path where SaveFormSettings writes the dock layout and RestoreFormSettings
        /// reads it back on the next start.
        /// </summary>
        private readonly string _DockingSettingsFile =
           String.Format("{0}\\DockingSettings.xml", ShellHelper.GetAppDataFolderPath());

        /// <summary>
        /// Per-user path for the status grid layout, such as column order, widths and sorting,
        /// saved at shutdown and loaded at startup.
        /// </summary>
        private readonly string _GridSettingsFile =
        String.Format("{0}\\StatusGridSettings.xml", ShellHelper.GetAppDataFolderPath());

        /// <summary>
        /// Per-user path for the toolbar layout, saved and loaded the same way as the other two
        /// settings files.
        /// </summary>
        private readonly string _ToolbarSettingsFile =
        String.Format("{0}\\ToolbarSettings.xml", ShellHelper.GetAppDataFolderPath());

        private bool _AllowContextDisplay = true;

        private readonly ListViewColumnSorter _StatusWatchColumnSorter =
        new ListViewColumnSorter();

        /// <summary>
        /// Department ID that PopulateUserStatusGrid filters on; -1 means no filter, so the grid
        /// shows every user status.
        /// </summary>
        private int _DeptIDFilter = -1;

        private int _LocationIDFilter = -1;

        /// <summary>
        /// One player is shared by every audible notification; CheckPerformAudibleNotification sets
        /// its file and starts an async load, and the LoadCompleted handler plays it.
        /// </summary>
        private readonly SoundPlayer _NotificationSoundPlayer = new SoundPlayer();

        /// <summary>
        /// 300000 ms is five minutes; its Elapsed handler trims the working set only when the user
        /// setting allows it.
        /// </summary>
        private readonly System.Timers.Timer _TrimWorkingSetTimer = new System.Timers.Timer(300000);

        /// <summary>
        /// One-second interval, set in the constructor; its Tick handler is attached and detached
        /// with the other hooks.
        /// </summary>
        private readonly Timer _TooltipTimer = new Timer();

        private string _GridTooltipMsg = String.Empty;

        private string _GridTooltipTitle = String.Empty;
        
        /// <summary>
        /// note list sort direction
        /// </summary>
        private string NotesListSortDir = "ASC";
        
        /// <summary>
        /// last clicked column of notes list
        /// </summary>
        private int LastNoteColumnClicked = -1;
        
        /// <summary>
        /// The sound player's LoadCompleted handler is attached here, not in InitEventHooks, so
        /// RemoveEventHooks never detaches it.
        /// </summary>
        public MainForm()
        {
            // Must run first, because the lines after it use the list view, which the designer
            // code creates.
            InitializeComponent();
            _TooltipTimer.Interval = 1000;

            /* set up column sorters for list views */
            listViewStatusWatches.ListViewItemSorter = _StatusWatchColumnSorter;

            _NotificationSoundPlayer.LoadCompleted += _NotificationSoundPlayer_LoadCompleted;
        }

        /// <summary>
        /// Called when the main form is loaded
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The order matters: the status grid is built and bound before RestoreFormSettings
            // loads its saved layout over it, and event hooks are attached before the activity
            // controller starts.
            try
            {
                /* change window title if the user has a custom org name */
                InitWindowTitle();

                /* set status bar to display the current user's status */
                InitStatusBar();

                /* show the departments this user has access to as tabs on the top-right pane */
                InitDeptTabs();

                /* apply selected theme */
                InitTheme();

                /* initialize the grid displaying the statuses of all users */
                InitUserStatusGrid();

                /* initialize the list view for status watches */
                InitStatusWatchPanel();

                InitEventHooks();

                InitNotesPanel();

                /* restore docking settings, window positions etc... */
                RestoreFormSettings();

                InitToolbar();

                /* initialize our current activity monitoring service */
                ActivityEventController.GetInstance().Initialize();

                /* no more form loading, so trim out any garbage we've made */
                SystemUtils.TrimWorkingSet();
            }
            catch (NullReferenceException nre)
            {
                // Only a NullReferenceException is caught here; any other exception during loading
                // leaves this method unhandled.
                ExceptionDisplayForm expForm = new ExceptionDisplayForm(nre);
                expForm.ShowDialog(this);
                // Startup has failed partway, so SaveFormSettings is told to return at once and
                // not write half-built layouts over the saved files during the shutdown that
                // follows.
                _BypassSaveFormSettings = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// Sets the window title to the sitedata.companyname value if it exists.
        /// </summary>
        private void InitWindowTitle()
        {
            // A null or empty CompanyName gives the plain resource title; a name such as "North
            // Office" gives "<title> - North Office".
            string companyname = SiteConfigDataManager.GetInstance().GetSiteConfigValue("CompanyName");

            if (!string.IsNullOrEmpty(companyname))
            {
                Text = string.Format("{0} - {1}", Resources.MainWindowTitle, companyname);
            }
            else
            {
                Text = string.Format("{0}", Resources.MainWindowTitle);
            }
        }

        /// <summary>
        /// Sets theme preferences as configured by the user
        /// </summary>
        private void InitTheme()
        {
            // Each control takes its style from ThemeHelper, so running this again after the
            // settings dialog returns OK applies a theme change without a restart.
            ultraDockManager1.WindowStyle = ThemeHelper.GetDockWindowStyle();
            ultraStatusBar1.ViewStyle = ThemeHelper.GetStatusBarStyle();
            ultraTabStripControl1.ViewStyle = ThemeHelper.GetTabStyle();
            ultraToolbarsManager1.Style = ThemeHelper.GetToolbarStyle();
            ultraPrintPreviewDialog1.Style = ThemeHelper.GetToolbarStyle();
            ultraToolTipManager1.DisplayStyle = ThemeHelper.GetTooltipDisplayStyle();

            /* manually redraw docked windows and toolbars for the Office 2003 theme */

            ultraToolbarsManager1.LockToolbars = !ultraToolbarsManager1.LockToolbars;
            // The second flip puts LockToolbars back to its first value, so the pair changes no
            // setting and only makes the toolbar manager redraw.
            ultraToolbarsManager1.LockToolbars = !ultraToolbarsManager1.LockToolbars;
            ultraStatusBar1.Refresh();
            ultraTabStripControl1.Refresh();
            ultraPrintPreviewDialog1.Refresh();
            Refresh();
        }

        /// <summary>
        /// Activates the main form.
        /// </summary>
        private void ShowMainForm()
        {
            // The animated show runs only when the window is hidden; Activate runs in both cases,
            // so a visible window behind others is brought to the front.
            if (!Visible)
            {
                NotificationAreaHelper.ShowHideAnimated(this, true);
            }
            Activate();
        }

        /// <summary>
        /// Called when the main form is shown
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has finished, so a hidden start still runs every Init step
            // first.
            if (UserSettings.GetInstance().MinimizeClientOnStartsup)
            {
                HideMainForm();
            }
        }

        /// <summary>
        /// Minimizes the main form to the system tray
        /// </summary>
        private void HideMainForm()
        {
            // Hides with an animation toward the tray icon instead of minimizing to the taskbar.
            NotificationAreaHelper.ShowHideAnimated(this, false);

            // The balloon explaining that the client keeps running shows once, for five seconds;
            // clearing ClientFirstRun keeps it from showing on later hides.
            if (UserSettings.GetInstance().ClientFirstRun)
            {
                notifyIconMain.BalloonTipText = Resources.ClientShutdownProcedure;
                notifyIconMain.BalloonTipTitle = Resources.ClientStillRunning;
                notifyIconMain.ShowBalloonTip(5000);
                UserSettings.GetInstance().ClientFirstRun = false;
            }
        }

        /// <summary>
        /// Traps window msg. events and singleprogram instance wakeup calls for re-activation of running instance
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The low four bits of WParam are used by the system, so the command is masked with
            // 0xFFF0 before it is compared. A title-bar or system-menu close clears _ShouldClose,
            // so FormClosing hides the window rather than exiting.
            if (((m.Msg == WM_SYSCOMMAND) && ((m.WParam.ToInt32() & 0xFFF0) == SC_CLOSE)))
            {
                _ShouldClose = false;
            }

            // Another launch of the program sends this message to the running instance, which then
            // brings its own window back.
            if (m.Msg == SingleProgramInstance.WakeupMessage)
            {
                ShowMainForm();
            }

            // A minimize command is handled by hiding to the tray and is not passed on, so the
            // window never goes to the taskbar; all other messages, the wakeup message included,
            // reach the base handler.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_MINIMIZE)
            {
                HideMainForm();
            }
            else
            {
                base.WndProc(ref m);                
            }
        }

        /// <summary>
        /// Closes all forms and exits the application
        /// </summary>
        private void Logout()
        {
            // Setting the flag before Close lets FormClosing go on to a real shutdown rather than
            // hiding the window.
            _ShouldClose = true;
            Close();
        }

        /// <summary>
        /// Called when main form is closing
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Task Manager and Windows shutdown closes always go through, even when _ShouldClose
            // is false; any other close without the flag is turned into a hide and canceled.
            if (!_ShouldClose && (e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown))
            {
                HideMainForm();
                e.Cancel = true;
                return;
            }
            try
            {
                // Any exception thrown by the clean-up, including the cache flush at its end, is
                // swallowed so the form still closes.
                DeInitializeForm();
            }
            catch (Exception)
            {
                /* nothing to do, shutdown continues regardless */
            }

        }

        /// <summary>
        /// Process optinal shutdown tasks.
        /// </summary>
        private void DeInitializeForm()
        {
            // Hiding first keeps the user from seeing the form during clean-up, and the tray icon
            // must be hidden by hand or it can stay in the notification area after exit.
            Hide();
            notifyIconMain.Visible = false;

            // Handlers are detached before anything is saved or disposed, so the data manager
            // singletons no longer call into a form that is closing.
            RemoveEventHooks();

            // Each step has its own try/catch so that one failure is traced and the remaining
            // steps still run.
            try
            {
                SaveFormSettings();
            }
            catch (Exception exc)
            {
                Trace.TraceError("DeInitializeForm() failed to save form settings: {0}", exc.Message);
            }
            try
            {
                UserSettings.GetInstance().Save();
            }
            catch (Exception exc)
            {
                Trace.TraceError("DeInitializeForm() failed to save user settings: {0}",exc.Message);
            }
            try
            {
                // Disposing the activity controller ends the monitoring that MainForm_Load started
                // with Initialize.
                ActivityEventController.GetInstance().Dispose();
            }
            catch (Exception exc)
            {
                Trace.TraceError("DeInitializeForm() failed to de-initialize activity event controller: {0}", exc.Message);
            }
            try
            {
                // cancel any async operations pending
                CancelPendingAsyncOperations();
            }
            catch (Exception exc)
            {
                Trace.TraceError("DeInitializeForm() failed to cancel async pending operations: {0}", exc.Message);
            }

            /* remove any application cache entries to prevent tombstoning in other apps in the gac */
            ListDataManager.FlushApplicationDataCache();
        }

        /// <summary>
        /// Cancels all pending background operations
        /// </summary>
        private static void CancelPendingAsyncOperations()
        {
            // Both data managers go through the same IAsyncDataConsumer interface, so each gets
            // the same cancel call in one loop.
            IEnumerable<IAsyncDataConsumer> list = new IAsyncDataConsumer[]
                                                       {
                                                           UserStatusDataManager.GetInstance(),
                                                           NotesDataManager.GetInstance()                                                          
                                                       };

            foreach (IAsyncDataConsumer consumer in list)
            {
                consumer.CancelPendingAsync();
            }
        }

        /// <summary>
        /// Attempt to trim garbage collected memory from the process.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {            
            // Runs each time the window loses focus, in addition to the trims after loading and on
            // the five-minute timer.
            SystemUtils.TrimWorkingSet();
        }

        /// <summary>
        /// Restores form settings
        /// </summary>
        private void RestoreFormSettings()
        {
            // Each of the three files is loaded on its own; a missing file or a failed load leaves
            // that part at its designer layout without affecting the others.
            if (File.Exists(_DockingSettingsFile))
            {
                try
                {
                    ultraDockManager1.LoadFromXML(_DockingSettingsFile);
                }
                catch (Exception)
                {
                    /* dont care if this fails */
                }
            }
            if (File.Exists(_GridSettingsFile))
            {
                try
                {
                    ultraGridStatus.DisplayLayout.LoadFromXml(_GridSettingsFile);
                }
                catch (Exception)
                {
                    /* dont care if this fails */
                }
            }
            if (File.Exists(_ToolbarSettingsFile))
            {
                try
                {
                    ultraToolbarsManager1.LoadFromXml(_ToolbarSettingsFile);
                }
                catch (Exception)
                {
                    /* dont care if this fails */
                }
            }
            // The window size is restored whether or not any layout file loaded.
            FormPositionHelper.SetSize(this);
        }

        /// <summary>
        /// Saves the window size, the three layouts and the selected department tab. The tab key
        /// saved here is what InitDeptTabs picks up at the next startup.
        /// </summary>
        private void SaveFormSettings()
        {            
            // Set only when MainForm_Load fails, so a broken startup does not overwrite the last
            // good layout.
            if (_BypassSaveFormSettings)
            {
                return;
            }
            try
            {
                FormPositionHelper.SaveSize(this);
                ultraDockManager1.SaveAsXML(_DockingSettingsFile);
                ultraGridStatus.DisplayLayout.SaveAsXml(_GridSettingsFile);
                ultraToolbarsManager1.SaveAsXml(_ToolbarSettingsFile, true);
                // With no tabs there is no selected tab to record, so the earlier saved key is
                // kept.
                if (ultraTabStripControl1.Tabs != null && ultraTabStripControl1.Tabs.Count > 0)
                {
                    UserSettings.GetInstance().LastSelectedDeptTabKey = ultraTabStripControl1.SelectedTab.Key;
                }
            } 
            catch(Exception exc)
            {
                // A failure here is only traced as a warning; any step before the failing one has
                // already been written.
                Trace.TraceWarning(exc.Message);                
            }
        }

        /// <summary>
        /// Looks the pane up by its key in the dock manager; a pane counts as showing when it is
        /// not closed.
        /// </summary>
        private bool GetPanelShowing(string PanelName)
        {
            return !ultraDockManager1.ControlPanes[PanelName].Closed;
        }

        /// <summary>
        /// Closes the named pane if it is open and shows it if it is closed, so two calls return it
        /// to its first state.
        /// </summary>
        private void TogglePanelDisplay(string PanelName)
        {
            if (GetPanelShowing(PanelName))
            {
                ultraDockManager1.ControlPanes[PanelName].Close();
            }
            else
            {
                ultraDockManager1.ControlPanes[PanelName].Show();
            }
        }

        #region EventHooks & listeners

        /// <summary>
        /// Must detach exactly what InitEventHooks attaches; a handler left on a singleton keeps a
        /// reference to this form and can fire during shutdown.
        /// </summary>
        private void RemoveEventHooks()
        {
            UserStatusDataManager.GetInstance().AsyncListRetrievalCompleted -= UserStatusRetrievalCompleted;
            UserStatusDataManager.GetInstance().AsyncListRetrievalStarting -= UserStatusRetrievalStarting;

            NotesDataManager.GetInstance().AsyncListRetrievalStarting -= _NotesDataManager_AsyncRetrievalStarting;
            NotesDataManager.GetInstance().AsyncListRetrievalCompleted -= _NotesDataManager_AsyncRetrievalCompleted;

            DeptDataManager.GetInstance().AsyncListRetrievalCompleted -=
                DeptDataManager_AsyncListRetrievalCompleted;

            LocationDataManager.GetInstance().AsyncListRetrievalCompleted -=
                LocationDataManager_AsyncListRetrievalCompleted;

            OnUserStatusSelected -= MainForm_OnUserStatusSelected;

            SiteConfigDataManager.GetInstance().AsyncListRetrievalCompleted -= SiteConfig_AsyncListRetrievalCompleted;

            ServiceExceptionHelper.GetInstance().ServiceCommError -= MainForm_ServiceCommError;

            StatusWatchDataManager.GetInstance().UserStatusWatchChange -= MainForm_UserStatusWatchChange;

            _TrimWorkingSetTimer.Elapsed -= _TrimWorkingSetTimer_Elapsed;
            _TooltipTimer.Tick -= timer_Tick;
        }

        /// <summary>
        /// Runs once during load. The status, notes, department, location and site config managers
        /// report through these handlers when their async retrievals finish.
        /// </summary>
        private void InitEventHooks()
        {
            UserStatusDataManager.GetInstance().AsyncListRetrievalCompleted += UserStatusRetrievalCompleted;
            UserStatusDataManager.GetInstance().AsyncListRetrievalStarting += UserStatusRetrievalStarting;

            NotesDataManager.GetInstance().AsyncListRetrievalStarting += _NotesDataManager_AsyncRetrievalStarting;
            NotesDataManager.GetInstance().AsyncListRetrievalCompleted += _NotesDataManager_AsyncRetrievalCompleted;

            DeptDataManager.GetInstance().AsyncListRetrievalCompleted +=
                DeptDataManager_AsyncListRetrievalCompleted;

            LocationDataManager.GetInstance().AsyncListRetrievalCompleted+=
                LocationDataManager_AsyncListRetrievalCompleted;

            OnUserStatusSelected += MainForm_OnUserStatusSelected;

            SiteConfigDataManager.GetInstance().AsyncListRetrievalCompleted += SiteConfig_AsyncListRetrievalCompleted;

            ServiceExceptionHelper.GetInstance().ServiceCommError += MainForm_ServiceCommError;

            StatusWatchDataManager.GetInstance().UserStatusWatchChange += MainForm_UserStatusWatchChange;

            _TrimWorkingSetTimer.Elapsed += _TrimWorkingSetTimer_Elapsed;
            _TooltipTimer.Tick += timer_Tick;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread; this handler is static and
        /// touches no controls, so it needs no marshalling to the UI thread.
        /// </summary>
        private static void _TrimWorkingSetTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (UserSettings.GetInstance().EnablePeriodicWorkingSetTrimming)
            {
                Trace.TraceInformation("Periodic working set trim interval is firing");
                SystemUtils.TrimWorkingSet();
            }
        }

        private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowMainForm();
        }

        /// <summary>
        /// Caption and text clicks bring the window back and, for an unread-notes alert, also open
        /// the note reader; a footer click opens settings on the notifications tab.
        /// </summary>
        private void ultraDesktopAlertUserNotify_DesktopAlertLinkClicked(object sender, DesktopAlertLinkClickedEventArgs e)
        {
            switch (e.LinkType)
            {
                case DesktopAlertLinkType.Caption:
                case DesktopAlertLinkType.Text:
                    ShowMainForm();
                    // Data holds the notification type that the code raising the alert stored when
                    // it built the window info.
                    Shell_Notification_Type t = (Shell_Notification_Type)e.WindowInfo.Data;
                    switch (t)
                    {
                        case Shell_Notification_Type.Notification_UnreadNotesAvailable:
                            ShowNoteReaderForm();
                            break;
                        default:
                            // Status-change alerts, and any other type, only bring the main window
                            // to the front.
                            break;
                    }
                    break;
                case DesktopAlertLinkType.Footer:
                    ShowUserSettingsForm("NotificationsTab");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The sound and the popup are each governed by their own user setting, so either, both or
        /// neither may happen.
        /// </summary>
        private void OnNewUnreadNotes()
        {
            /* play sound if enabled */
            CheckPerformAudibleNotification(
                                             UserSettings.GetInstance().EnableUnreadNoteAudibleNotifications,
                                             UserSettings.GetInstance().UnreadNoteNotificationSoundPath);

            /* display popup window if enabled */
            if (UserSettings.GetInstance().EnableUnreadNotePopupNotifications)
            {

                UltraDesktopAlertShowWindowInfo wndInfo = new UltraDesktopAlertShowWindowInfo
                {
                    Caption =  Resources.MainWindowTitle,
                    Text = string.Format(Resources.NewUnreadNotes),
                    FooterText = Resources.DesktopNotifyFooter,
                    Data = Shell_Notification_Type.Notification_UnreadNotesAvailable
                };

                // The setting is in seconds and AutoCloseDelay is in milliseconds; for example, 8
                // seconds gives 8000.
                ultraDesktopAlertUserNotify.AutoCloseDelay = UserSettings.GetInstance().PopupWindowActiveShowTimeSecs * 1000;
                ultraDesktopAlertUserNotify.Show(wndInfo);
            }
        }

        /// <summary>
        /// Plays nothing when sound is off, the path is empty, or the file does not exist. Playback
        /// happens later in the LoadCompleted handler, not here.
        /// </summary>
        private void CheckPerformAudibleNotification(bool SoundEnabled, string SoundFileLocation)
        {
            if (SoundEnabled && !string.IsNullOrEmpty(SoundFileLocation) && File.Exists(SoundFileLocation))
            {
                try
                {
                    _NotificationSoundPlayer.SoundLocation = SoundFileLocation;
                    // Loading is asynchronous so the UI does not wait on the file; a load started
                    // before the last one finishes points the shared player at the new file.
                    _NotificationSoundPlayer.LoadAsync();
                }
                catch (Exception exc)
                {
                    Trace.TraceError("Failed to load status watch notification sound: {0}", exc.Message);
                }
            }            
        }

        private void MainForm_UserStatusWatchChange(object sender, StatusWatchDataManager.UserStatusWatchChangeEventArgs e)
        {
            // Invoke runs the delegate on the UI thread and waits for it, so the shared sound
            // player and the alert control are used from the thread that owns them even when the
            // event comes from elsewhere.
            UpdateUserInterface ui = delegate
                                           {
                                               CheckPerformAudibleNotification(
                                                            UserSettings.GetInstance().EnableStatusWatchAudibleNotifications,
                                                            UserSettings.GetInstance().StatusWatchNotificationSoundPath);
                                           };
            Invoke(ui);
            
            // This setting is read on the thread that raised the event, before anything is
            // marshalled to the UI thread.
            if(UserSettings.GetInstance().EnableStatusWatchPopupNotifications)
            {
                UpdateUserInterface ui1 = delegate
                                              {
                                                  // The alert text is filled from the user's full
                                                  // name, the previous status name and the new status
                                                  // name, in that order.
                                                  UltraDesktopAlertShowWindowInfo wndInfo = new UltraDesktopAlertShowWindowInfo
                                                                                                {
                                                                                                    Caption =  Resources.MainWindowTitle,
                                                                                                    Text = string.Format(Resources.UserStatusNotification, e.FullName, e.PreviousStatusName, e.StatusName),
                                                                                                    FooterText = Resources.DesktopNotifyFooter,
                                                                                                    Data = Shell_Notification_Type.Notification_UserStatusChange
                                                                                                };
                                                  ultraDesktopAlertUserNotify.AutoCloseDelay = UserSettings.GetInstance().PopupWindowActiveShowTimeSecs * 1000;
                                                  ultraDesktopAlertUserNotify.Show(wndInfo);
                                              };
                Invoke(ui1);
            }
        }

        private void _NotificationSoundPlayer_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Plays only when loading succeeded; a load error is left unreported, and a play
            // failure is only traced.
            if (_NotificationSoundPlayer.IsLoadCompleted && e.Error == null)
            {
                try
                {
                    _NotificationSoundPlayer.Play();
                }
                catch (Exception exc)
                {
                    Trace.TraceError("Failed to play notification sound: {0})", exc.Message);
                }
            }
        }

        #endregion

        #region Toolbar Actions

        /// <summary>
        /// Opens the status dialog for the signed-in user and refreshes statuses only when the
        /// dialog returns OK.
        /// </summary>
        private static void ShowMyStatusForm(UserStatusForm.StatusChangeType changetype)
        {
            UserStatusForm statusForm = new UserStatusForm(Globals.UserStatus, changetype);
            
            // Reading Handle makes the form create its window handle before ShowDialog; the value
            // itself is not used.
            IntPtr handle = statusForm.Handle;
            
            /* show the form whether an update was made or not */
            DialogResult result = statusForm.ShowDialog();
            /*check the status to see if saved and then Refresh if so */
            if (result == DialogResult.OK)
            {
                InitiateUserStatusUpdate();
            }
        }

        /// <summary>
        /// Shows the About form.
        /// </summary>
        private static void ShowAboutDialog()
        {
            // Shown modal with no owner window.
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Shows app settings
        /// </summary>
        /// <param name="InitialTabKey">The tab in settings to display when the form first shows</param>
        private void ShowUserSettingsForm(string InitialTabKey)
        {
            // The key picks which settings tab is selected when the dialog opens, as with
            // "NotificationsTab" from the alert footer.
            UserSettingsForm form = new UserSettingsForm(InitialTabKey);
            DialogResult result = form.ShowDialog(this);
            // On OK the theme is applied again and the activity controller syncs to the new
            // settings; Cancel changes nothing.
            if (result == DialogResult.OK)
            {
                InitTheme();
                ActivityEventController.GetInstance().SyncToUserSettings();
            }
        }
       
        /// <summary>
        /// Like ShowMyStatusForm but for the user selected in the grid, with a permission check
        /// first and a message if no row is selected.
        /// </summary>
        private void ShowSelectedUserStatusForm(UserStatusForm.StatusChangeType changetype)
        {
            /*  show the form with the status record of the selected user */

            UserStatus user = GetSelectedUserStatus();
            // A null selection means no grid row is selected, so no access check runs and the user
            // is told to pick someone.
            if (user != null)
            {
                /* 
                 * verify that authenticated user has permission to perform cross-user actions
                 */
                ClientAccessControlManager.DemandUserAccessOrRole(user, new RoleName[] { RoleName.StatusMgt, RoleName.Administrator });

                // Built only after DemandUserAccessOrRole returns, so the access check always
                // comes before any dialog.
                UserStatusForm statusForm = new UserStatusForm(user, changetype);

                IntPtr handle = statusForm.Handle;

                /* show the form whether an update was made or not */
                DialogResult result = statusForm.ShowDialog();
                /*check the status to see if saved and then Refresh if so */
                if (result == DialogResult.OK)
                {
                    InitiateUserStatusUpdate();
                }
            }
            else
            {
                ShowNoUserSelectedMessage();
            }
        }

        /// <summary>
        /// Modal, with no owner, and no refresh after it closes.
        /// </summary>
        private static void ShowNoteReaderForm()
        {
            NoteReaderForm noteReader = new NoteReaderForm();
            IntPtr handle = noteReader.Handle;

            /* show the form */
            noteReader.ShowDialog();
        }

        /// <summary>
        /// Opens contact details for the signed-in user modeless, so the main window stays usable
        /// and several of these forms can be open at once.
        /// </summary>
        private static void ShowMyContactInfo()
        {
            UserContactForm contactForm = new UserContactForm(Globals.UserIdentity.User.UserID);
            IntPtr handle = contactForm.Handle;

            /* show the form */
            contactForm.Show();
        }

        /// <summary>
        /// Same as ShowMyContactInfo but for the user selected in the grid.
        /// </summary>
        private void ShowContactInfoForSelectedUser()
        {
            UserStatus user = GetSelectedUserStatus();
            if (user != null)
            {
                UserContactForm contactForm = new UserContactForm(user.UserID);
                IntPtr handle = contactForm.Handle;

                /* show the form */
                contactForm.Show();
            }
            else
            {
                ShowNoUserSelectedMessage();
            }
        }
      
        /// <summary>
        /// Only an OK result reloads the watch list view, so canceling leaves it untouched.
        /// </summary>
        private void ShowMyWatchesForm()
        {
            StatusWatchForm watchForm = new StatusWatchForm();
            IntPtr handle = watchForm.Handle;

            /* show the form */
            DialogResult result = watchForm.ShowDialog();

            /* form must return OK to force a refresh,
             * nothing happened call with Cancel or Close */
            if (result == DialogResult.OK)
            {
                RefreshStatusWatchListView();
            }
        }

        #endregion

        #region Status Bar and Notification Area

        /// <summary>
        /// The username goes in the panel text and "Last, First" in its tooltip; the status
        /// indicators are then filled from the current status.
        /// </summary>
        private void InitStatusBar()
        {
            User user = Globals.UserIdentity.User;

            ultraStatusBar1.Panels["UserNamePanel"].Text = user.UserName;
            ultraStatusBar1.Panels["UserNamePanel"].ToolTipText = string.Format("{0}, {1}", user.LastName, user.FirstName);

            UpdateStatusIndicators();
        }

        /// <summary>
        /// Updates the tray icon and the status panel together, so both always show the same
        /// status.
        /// </summary>
        private void UpdateStatusIndicators()
        {
            UpdateNotificationIcon();
            ultraStatusBar1.Panels["UserStatusPanel"].Text = Globals.UserStatus.StatusName;
        }

        /// <summary>
        /// Only the type names "In", "Out" and "Unavailable" change the icon; any other type leaves
        /// the current icon in place, while the tooltip text still updates.
        /// </summary>
        private void UpdateNotificationIcon()
        {
            NotifyUpdateIconText();
            switch (Globals.UserStatus.StatusTypeName)
            {
                case "In":
                    notifyIconMain.Icon = Properties.Resources.DranoTor_16x16_Green;
                    break;
                case "Out":
                    notifyIconMain.Icon = Properties.Resources.DranoTor_16x16_Red;
                    break;
                case "Unavailable":
                    notifyIconMain.Icon = Properties.Resources.DranoTor_16x16_Yellow;
                    break;
            }
        }

        /// <summary>
        /// Gives tray tooltip text such as "DranoTor - Ann Lee is Lunch", built from the signed-in
        /// user's names and current status name.
        /// </summary>
        private void NotifyUpdateIconText()
        {
            notifyIconMain.Text = String.Format("DranoTor - {0} {1} is {2}",
                                              Globals.UserIdentity.User.FirstName,
                                              Globals.UserIdentity.User.LastName,
                                              Globals.UserStatus.StatusName);
        }

        #endregion

        #region Dept Tabs
        /// <summary>
        /// Rebuilds the department tabs from the department list and tries to keep the same tab
        /// selected. A tab already selected wins over the key saved from the last session.
        /// </summary>
        private void InitDeptTabs()
        {
            try
            {
                // BeginUpdate is paired with EndUpdate in the finally block, so drawing resumes
                // even if binding throws.
                ultraTabStripControl1.BeginUpdate();

                // Tab events are off so that rebinding and choosing a tab do not fire
                // SelectedTabChanged; the filter is set directly below instead.
                ultraTabStripControl1.EventManager.AllEventsEnabled = false;

                string activeTabKey = null;
                if (ultraTabStripControl1.Tabs != null && ultraTabStripControl1.Tabs.Count > 0)
                    activeTabKey = ultraTabStripControl1.SelectedTab.Key;
                else if (!string.IsNullOrEmpty(UserSettings.GetInstance().LastSelectedDeptTabKey))
                    activeTabKey = UserSettings.GetInstance().LastSelectedDeptTabKey; // first fill: the last session's tab

                // Binding this list to deptBindingSource is what fills the tabs, so the Exists
                // check below sees the new set.
                List<Dept> depts = DeptDataManager.GetInstance().DeptList;

                deptBindingSource.DataSource = depts;

                // The remembered key is used only if that department is still in the new list;
                // otherwise the strip's own default selection stays and _DeptIDFilter keeps its
                // value.
                if (activeTabKey != null && ultraTabStripControl1.Tabs.Exists(activeTabKey))
                {
                    ultraTabStripControl1.SelectedTab = ultraTabStripControl1.Tabs[activeTabKey];
                    // Tab keys are expected to be department IDs in integer text; for example, key
                    // "12" sets the filter to 12.
                    _DeptIDFilter = int.Parse(activeTabKey);
                }
            }
            finally
            {
                /* must re-enable, because it was disabled above */
                ultraTabStripControl1.EventManager.AllEventsEnabled = true;
                // EndUpdate and a Refresh make the strip redraw once with the final tabs.
                ultraTabStripControl1.EndUpdate();
                ultraTabStripControl1.Refresh();
            }
        }
        #endregion

        #region Filter Changes

        /// <summary>
        /// Setting the filter and then repopulating makes the grid show only that department's
        /// users.
        /// </summary>
        private void FilterUserStatusesByDept(int DeptID)
        {
            _DeptIDFilter = DeptID;
            PopulateUserStatusGrid();
        }
        #endregion

        /// <summary>
        /// Fires when the user changes tabs while events are enabled; a tab with an empty key
        /// leaves the current filter as it is.
        /// </summary>
        private void ultraTabStripControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Tab.Key))
            {
                int deptId = int.Parse(e.Tab.Key);
                FilterUserStatusesByDept(deptId);
            }
        }

        #region User Status Grid

        /// <summary>
        /// The draw filter and hidden cell tips are set before the first fill; the saved layout is
        /// loaded afterward by RestoreFormSettings.
        /// </summary>
        private void InitUserStatusGrid()
        {          
            ultraGridStatus.DrawFilter =new Reports.UserStatusHistoryDateDrawFilter();
            ultraGridStatus.DisplayLayout.Override.TipStyleCell = TipStyle.Hide;

            PopulateUserStatusGrid();
        }

        /// <summary>
        /// Sets the font size of the whole grid layout, in points.
        /// </summary>
        private void SetGridFontSize(float fontSize)
        {
            ultraGridStatus.DisplayLayout.Appearance.FontData.SizeInPoints = fontSize;
        }

        /// <summary>
        /// Copies the manager's current status list. When it is empty the grid keeps its old data;
        /// otherwise the grid is bound to the filtered or full list.
        /// </summary>
        private void PopulateUserStatusGrid()
        {
            // The emptiness check uses the full list even when a department filter is set, so a
            // department with no users binds an empty list.
            List<UserStatus> statusList = new List<UserStatus>(UserStatusDataManager.GetInstance().UserStatusList);
            if (statusList.Count > 0)
            {
                try
                {
                    // All three suspend calls are undone in the finally block, so one rebind
                    // causes one redraw and an exception cannot leave the grid frozen.
                    ultraGridStatus.BeginUpdate();
                    ultraGridStatus.SuspendLayout();
                    ultraGridStatus.SuspendRowSynchronization();
                    // A filter of -1 or lower binds the full copy; 0 or higher asks the manager
                    // for that department only, for example GetByDept(3).
                    userStatusBindingSource.DataSource =
                        _DeptIDFilter > -1
                            ? UserStatusDataManager.GetInstance().GetByDept(_DeptIDFilter)
                            : statusList;
                }
                finally
                {
                    ultraGridStatus.EndUpdate();
                    ultraGridStatus.ResumeLayout();
                    ultraGridStatus.ResumeRowSynchronization();
                }
            }
        }

        /// <summary>
        /// Clears every sort on the top band and then rebinds, so rows come back in the order the
        /// data source gives.
        /// </summary>
        private void ResetUserStatusGridSorting()
        {
            ultraGridStatus.DisplayLayout.Bands[0].SortedColumns.Clear();
            PopulateUserStatusGrid();
        }

        private void RemoveAllRowFilters()
        {
            // Clears the column filters on the top band only; it does not rebind the data.
            ultraGridStatus.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
        }
        #endregion
    }
}
