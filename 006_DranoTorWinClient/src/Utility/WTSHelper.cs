/*
 * Registers a window for Windows Terminal Services session notifications through wtsapi32, so that
 * window receives WM_WTSSESSION_CHANGE messages whose wParam carries codes such as the logon,
 * logoff, lock and unlock constants here. Attach registers a handle and Detach unregisters it.
 */
using System;
using System.Runtime.InteropServices;


namespace DranoTor.WinClient.Utility
{
    public class WTSHelper
    {
        IntPtr _WindowHandle = IntPtr.Zero;

        public const int WM_WTSSESSION_CHANGE = 689;
        public const int WTS_SESSION_LOGON = 5;
        public const int WTS_SESSION_LOGOFF = 6;
        public const int WTS_SESSION_LOCK = 7;
        public const int WTS_SESSION_UNLOCK = 8;

        private const int NotifyForThisSession = 0;

        [DllImport("wtsapi32.dll")]
        private static extern Boolean WTSRegisterSessionNotification(IntPtr hWnd, Int32 dwFlags);

        [DllImport("wtsapi32.dll")]
        private static extern Boolean WTSUnRegisterSessionNotification(IntPtr hWnd);

        public void Attach(IntPtr Hwnd)
        {
            _WindowHandle = Hwnd;
            WTSRegisterSessionNotification(_WindowHandle, NotifyForThisSession);
        }

        public void Detach()
        {
            // Detach does nothing when no handle is attached, and it clears the handle, so
            // repeated calls do nothing.
            if (_WindowHandle != IntPtr.Zero)
            {
                WTSUnRegisterSessionNotification(_WindowHandle);
                _WindowHandle = IntPtr.Zero;
            }
        }

    }
}
