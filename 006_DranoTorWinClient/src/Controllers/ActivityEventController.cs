/*
 * A single shared controller turns idle, client start and shutdown, and session lock and unlock
 * events into status changes. Initialize wires the idle sink's handlers, applies the idle
 * settings, attaches a hidden window for session notifications, and then applies the start action.
 * Dispose undoes those steps and applies the shutdown action. Every event path ends in DoAction,
 * which maps the configured action name to a built-in status and hands it to UserStatusController.
 * SyncToUserSettings only has an effect after Initialize, because the sink is created there.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;
using IdleEventLib;

namespace DranoTor.WinClient.Controllers
{
    /// <summary>
    /// Sets the user's status on client start and shutdown and when the user goes idle and comes back, as the
    /// user settings ask (DoNothing, SetStatusIn, SetStatusOut, SetStatusUnavailable), and on workstation lock and
    /// unlock: a hidden window registered through WTSHelper receives the session changes. Where wtsapi32 does not
    /// exist (Mono on Linux) the controller goes on without lock events. Screensaver events reach no program here.
    /// </summary>
    public class ActivityEventController : IDisposable
    {
        private static ActivityEventController _Instance;
        private static readonly object _Padlock = new object();
        private IdleSink _IdleSink;
        private bool _Initialized;
        private readonly WTSHelper _WTSHelper = new WTSHelper();
        private SessionWindow _SessionWindow;
        private bool _SessionAttached;

        public static ActivityEventController GetInstance()
        {
            // Creation happens under the lock, so concurrent first callers share one instance.
            lock (_Padlock)
            {
                if (_Instance == null)
                    _Instance = new ActivityEventController();
                return _Instance;
            }
        }

        public void Initialize()
        {
            // The flag makes repeat calls return at once, so the handlers are wired only once.
            if (_Initialized)
                return;
            _Initialized = true;
            _IdleSink = new IdleSink();
            _IdleSink.UserIdle += delegate { DoAction(UserSettings.GetInstance().IdleAction, true); };
            _IdleSink.UserActive += delegate { DoAction(UserSettings.GetInstance().IdleReturnAction, false); };
            // This must come after the sink is created, because SyncToUserSettings returns early
            // while _IdleSink is null.
            SyncToUserSettings();
            _SessionWindow = new SessionWindow();
            try
            {
                // Attach needs the window handle created in SessionWindow's constructor. When
                // wtsapi32 is missing, the catch leaves _SessionAttached false, so Dispose skips
                // Detach.
                _WTSHelper.Attach(_SessionWindow.Handle);
                _SessionAttached = true;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                Trace.TraceInformation("No session notifications here ({0}); lock and unlock are not followed", ex.Message);
            }
            DoAction(UserSettings.GetInstance().ClientStartAction, false);
        }

        /// <summary>Receives WM_WTSSESSION_CHANGE for the session the client runs in.</summary>
        private class SessionWindow : Control
        {
            public SessionWindow()
            {
                // CreateHandle makes the handle exist at once, without the control being shown or
                // parented.
                CreateHandle();
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WTSHelper.WM_WTSSESSION_CHANGE && (int)m.WParam == WTSHelper.WTS_SESSION_LOCK)
                    DoAction(UserSettings.GetInstance().WorkstationLockAction, false);
                else if (m.Msg == WTSHelper.WM_WTSSESSION_CHANGE && (int)m.WParam == WTSHelper.WTS_SESSION_UNLOCK)
                    DoAction(UserSettings.GetInstance().WorkstationUnlockAction, false);
                // Every message, session changes included, still reaches the base handler.
                base.WndProc(ref m);
            }
        }

        public void SyncToUserSettings()
        {
            if (_IdleSink == null)
                return;
            _IdleSink.IdleTimeMinutes = UserSettings.GetInstance().IdleTimeTriggerMins;
            // A trigger of 0 or less, or an unsupported OS, stops the sink, so no idle events
            // fire.
            if (IdleMonitor.IsSupportedOS() && UserSettings.GetInstance().IdleTimeTriggerMins > 0)
                _IdleSink.Start();
            else
                _IdleSink.Stop();
        }

        public void Dispose()
        {
            if (!_Initialized)
                return;
            _Initialized = false;
            _IdleSink.Dispose();
            _IdleSink = null;
            // Detach runs only when Attach succeeded.
            if (_SessionAttached)
                _WTSHelper.Detach();
            _SessionAttached = false;
            _SessionWindow.Dispose();
            DoAction(UserSettings.GetInstance().ClientShutdownAction, false);
        }

        /// <summary>Sets the own status for the action; the idle flag is sent even when the status stays.</summary>
        private static void DoAction(string action, bool idle)
        {
            // Without an identity no user is logged in, so the action is dropped.
            UserStatus us = Globals.UserIdentity == null ? null : Globals.UserStatus;
            if (us == null)
                return;
            string typeName;
            switch (action)
            {
                case "SetStatusIn": typeName = UserStatusController.BuiltInStatus.In.ToString(); break;
                case "SetStatusOut": typeName = UserStatusController.BuiltInStatus.Out.ToString(); break;
                case "SetStatusUnavailable": typeName = UserStatusController.BuiltInStatus.Unavailable.ToString(); break;
                default: typeName = null; break;
            }
            // Names outside the three cases, such as "DoNothing", give a null status.
            Status st = typeName == null ? null : StatusDataManager.GetInstance().GetKnownStatusFromType(typeName);
            // Nothing is sent when there is no status to set and the idle flag already matches.
            // For example, "DoNothing" on going idle with UserIdle false still sends, resending
            // the current StatusID with idle true.
            if (st == null && us.UserIdle == idle)
                return;
            Trace.TraceInformation("Activity event: {0} (idle {1})", action, idle);
            // With no status chosen, the current StatusID is resent and the clear rules are
            // skipped. The board is always refreshed afterwards.
            new UserStatusController(us, false).QuickStatusUpdate(st == null ? us.StatusID : st.StatusID, idle, st != null, true);
        }
    }
}
