// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the status bar,
// built on StatusStrip, with panels by key (text, tooltip, image from the image list, date and time panels).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }
    public enum PanelSizingMode { Adjustable, Fixed, Automatic, Spring }
    /// <summary>
    /// In this stub, only the Date and Time styles change what a panel shows. Every other style,
    /// such as Progress or the key-state styles, shows just the panel's Text, unlike Infragistics,
    /// which draws those panels in their own way.
    /// </summary>
    public enum PanelStyle { Text, AutoStatusText, Date, Time, Progress, Button, StateButton, ControlContainer, MDIList, Marquee, CapsLock, NumLock, Insert, ScrollLock, KeyState, Link }

    public class UltraStatusPanel
    {
        private string _Text;
        private string _ToolTipText;
        internal UltraStatusBar Owner;
        internal ToolStripStatusLabel Label;

        public UltraStatusPanel()
        {
            Appearance = new Appearance();
        }

        public string Key { get; set; }
        public string Text { get { return _Text; } set { _Text = value; Changed(); } }
        public string ToolTipText { get { return _ToolTipText; } set { _ToolTipText = value; Changed(); } }
        public Appearance Appearance { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }
        public int Width { get; set; }
        public DefaultableBoolean WrapText { get; set; }

        private void Changed()
        {
            if (Owner != null) Owner.RequestRefresh();
        }
    }

    public class UltraStatusPanelsCollection : KeyedStandInCollection<UltraStatusPanel>
    {
        private readonly UltraStatusBar _Owner;
        internal UltraStatusPanelsCollection(UltraStatusBar owner) : base(p => p.Key, StringComparison.Ordinal, "status panel") { _Owner = owner; }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel p in panels)
            {
                p.Owner = _Owner;
                Items.Add(p);
            }
            _Owner.BuildLabels();
        }
    }

    public class UltraStatusBar : StatusStrip
    {
        private readonly Timer _Clock = new Timer();
        private bool _RefreshPosted;

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            Appearance = new Appearance();
            SizingGrip = false;
            ShowItemToolTips = true;
            _Clock.Interval = 1000;
            _Clock.Tick += (s, e) => RefreshPanels();
            _Clock.Start();
        }

        public UltraStatusPanelsCollection Panels { get; private set; }
        public Appearance Appearance { get; set; }

        /// <summary>Shows the text in the status bar while the control has the focus.</summary>
        public void SetStatusBarText(Control control, string text)
        {
            string previous = null;
            control.Enter += (s, e) => { previous = Text; Text = text; };
            control.Leave += (s, e) => { if (Text == text) Text = previous; };
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Panels.Count == 0)
            {
                if (Items.Count == 0) Items.Add(new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft });
                Items[0].Text = Text;
            }
        }
        public new ImageList ImageList { get; set; }
        public ViewStyle ViewStyle { get; set; }

        internal void BuildLabels()
        {
            Items.Clear();
            foreach (UltraStatusPanel p in Panels)
            {
                ToolStripStatusLabel l = new ToolStripStatusLabel();
                l.BorderSides = ToolStripStatusLabelBorderSides.Left;
                l.TextAlign = ContentAlignment.MiddleLeft;
                l.ImageAlign = ContentAlignment.MiddleLeft;
                if (p.SizingMode == PanelSizingMode.Spring) l.Spring = true;
                else if (p.Width > 0) { l.AutoSize = false; l.Width = p.Width; }
                p.Label = l;
                Items.Add(l);
            }
            RefreshPanels();
        }

        /// <summary>Panel changes are shown once the caller is done (it may set the image after the text).</summary>
        internal void RequestRefresh()
        {
            if (IsHandleCreated && !_RefreshPosted)
            {
                _RefreshPosted = true;
                BeginInvoke((MethodInvoker)delegate { _RefreshPosted = false; RefreshPanels(); });
            }
            else if (!IsHandleCreated)
                RefreshPanels();
        }

        private void RefreshPanels()
        {
            foreach (UltraStatusPanel p in Panels)
            {
                ToolStripStatusLabel l = p.Label;
                if (l == null) continue;
                switch (p.Style)
                {
                    case PanelStyle.Date: l.Text = DateTime.Now.ToShortDateString(); break;
                    case PanelStyle.Time: l.Text = DateTime.Now.ToShortTimeString(); break;
                    default: l.Text = p.Text; break;
                }
                l.ToolTipText = p.ToolTipText;
                Image img = p.Appearance != null ? p.Appearance.GetImage(ImageList) : null;
                if (l.Image != img) l.Image = img;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _Clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
