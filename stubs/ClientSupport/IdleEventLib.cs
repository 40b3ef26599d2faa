// Stand-in for the COM idle-event library that the desktop client (006) names, written from the client's calls.
// Idle time is measured from the application's own keyboard and mouse messages (a message filter) and from
// the pointer's position on the display; a timer raises UserIdle once the user has been idle for the set
// time, and UserActive at the first input after that.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdleEventLib
{
    public static class IdleMonitor
    {
        /// <summary>Idle detection here needs nothing from the operating system: always supported.</summary>
        public static bool IsSupportedOS()
        {
            return true;
        }
    }

    /// <summary>
    /// Raises UserIdle after IdleTimeMinutes without input and UserActive when input comes back.
    /// Create and Start it on the UI thread; the events are raised there.
    /// </summary>
    public class IdleSink : IDisposable
    {
        private const int WM_KEYDOWN = 0x0100, WM_SYSKEYDOWN = 0x0104;
        private const int WM_MOUSEMOVE = 0x0200, WM_MOUSEFIRST_BUTTON = 0x0201, WM_MOUSEWHEEL = 0x020A;

        private readonly InputFilter _Filter;
        private readonly Timer _Timer;
        private DateTime _LastInput = DateTime.Now;
        private Point _LastPointer;
        private bool _Running;

        public event EventHandler UserIdle;
        public event EventHandler UserActive;

        public IdleSink()
        {
            _Filter = new InputFilter(this);
            _Timer = new Timer();
            _Timer.Interval = 1000;
            _Timer.Tick += OnTick;
            IdleTimeMinutes = 10;
        }

        /// <summary>Minutes without input before UserIdle is raised.</summary>
        public int IdleTimeMinutes { get; set; }

        public bool IsIdle { get; private set; }

        /// <summary>Time since the last input seen.</summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now - _LastInput; }
        }

        public void Start()
        {
            if (_Running)
                return;
            _Running = true;
            _LastInput = DateTime.Now;
            _LastPointer = Control.MousePosition;
            IsIdle = false;
            Application.AddMessageFilter(_Filter);
            _Timer.Start();
        }

        public void Stop()
        {
            if (!_Running)
                return;
            _Running = false;
            _Timer.Stop();
            Application.RemoveMessageFilter(_Filter);
        }

        public void Dispose()
        {
            Stop();
            _Timer.Dispose();
        }

        private void InputSeen()
        {
            _LastInput = DateTime.Now;
            if (IsIdle)
            {
                IsIdle = false;
                EventHandler h = UserActive;
                if (h != null)
                    h(this, EventArgs.Empty);
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            // Pointer moves over other programs' windows count as input too.
            Point p = Control.MousePosition;
            if (p != _LastPointer)
            {
                _LastPointer = p;
                InputSeen();
            }
            if (!IsIdle && IdleTimeMinutes > 0 && IdleTime >= TimeSpan.FromMinutes(IdleTimeMinutes))
            {
                IsIdle = true;
                EventHandler h = UserIdle;
                if (h != null)
                    h(this, EventArgs.Empty);
            }
        }

        private class InputFilter : IMessageFilter
        {
            private readonly IdleSink _Owner;

            public InputFilter(IdleSink owner)
            {
                _Owner = owner;
            }

            public bool PreFilterMessage(ref Message m)
            {
                int msg = m.Msg;
                if (msg == WM_KEYDOWN || msg == WM_SYSKEYDOWN || (msg >= WM_MOUSEFIRST_BUTTON && msg <= WM_MOUSEWHEEL))
                    _Owner.InputSeen();
                else if (msg == WM_MOUSEMOVE)
                {
                    Point p = Control.MousePosition;
                    if (p != _Owner._LastPointer)
                    {
                        _Owner._LastPointer = p;
                        _Owner.InputSeen();
                    }
                }
                return false;
            }
        }
    }
}
