// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: desktop alerts
// (a small window at the bottom right of the screen whose caption, text and footer are links) and the
// explorer bar (groups of state-button items, on a panel of check-box buttons).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public enum MultipleWindowDisplayStyle { Default, Cascaded, Tiled }
    public enum DesktopAlertStyle { Default, Office2007, WindowsLive }
    public enum DesktopAlertLinkType { Caption, Text, Footer, None }

    public class UltraDesktopAlertShowWindowInfo
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }
        public object Data { get; set; }
        /// <summary>
        /// Show never draws this image in this stub, unlike the Infragistics alert window, which
        /// shows it beside the text.
        /// </summary>
        public Image Image { get; set; }
    }

    public class DesktopAlertLinkClickedEventArgs : EventArgs
    {
        public DesktopAlertLinkClickedEventArgs(DesktopAlertLinkType linkType, UltraDesktopAlertShowWindowInfo windowInfo)
        {
            LinkType = linkType;
            WindowInfo = windowInfo;
        }
        public DesktopAlertLinkType LinkType { get; private set; }
        public UltraDesktopAlertShowWindowInfo WindowInfo { get; private set; }
        /// <summary>Set to false to keep the alert window open after the click.</summary>
        public bool CloseWindow { get; set; }
    }
    public delegate void DesktopAlertLinkClickedHandler(object sender, DesktopAlertLinkClickedEventArgs e);

    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly List<Form> _Open = new List<Form>();

        public event DesktopAlertLinkClickedHandler DesktopAlertLinkClicked;

        public UltraDesktopAlert() { AutoCloseDelay = 5000; }
        public UltraDesktopAlert(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>Milliseconds the window stays up.</summary>
        public int AutoCloseDelay { get; set; }
        /// <summary>
        /// The appearance properties here and Style below are stored but never read: every window
        /// gets a fixed pale blue background, the default font and a bold caption. The Infragistics
        /// alert applies these appearances and styles to the window.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public Appearance CaptionHotTrackAppearance { get; set; }
        public Appearance TextAppearance { get; set; }
        public Appearance TextHotTrackAppearance { get; set; }
        /// <summary>
        /// Stored but ignored: windows always stack upwards from the bottom right corner. In
        /// Infragistics, Cascaded and Tiled each arrange several alert windows differently.
        /// </summary>
        public MultipleWindowDisplayStyle MultipleWindowDisplayStyle { get; set; }
        public DesktopAlertStyle Style { get; set; }
        public DefaultableBoolean TreatCaptionAsLink { get; set; }
        public DefaultableBoolean TreatTextAsLink { get; set; }
        public DefaultableBoolean TreatFooterTextAsLink { get; set; }

        /// <summary>Shows an alert window above the others at the bottom right of the screen; later ones stack upwards.</summary>
        public void Show(UltraDesktopAlertShowWindowInfo info)
        {
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            f.ShowInTaskbar = false;
            f.TopMost = true;
            f.StartPosition = FormStartPosition.Manual;
            f.ClientSize = new Size(300, 110);
            f.Text = string.Empty;
            f.BackColor = Color.FromArgb(221, 236, 254);
            Font baseFont = Control.DefaultFont;
            Control caption = MakePart(info.Caption, new Font(baseFont, FontStyle.Bold), TreatCaptionAsLink != DefaultableBoolean.False, DesktopAlertLinkType.Caption, info, f);
            caption.SetBounds(8, 6, 284, 20);
            Control text = MakePart(info.Text, baseFont, TreatTextAsLink != DefaultableBoolean.False, DesktopAlertLinkType.Text, info, f);
            text.SetBounds(8, 30, 284, 50);
            Control footer = MakePart(info.FooterText, baseFont, TreatFooterTextAsLink != DefaultableBoolean.False, DesktopAlertLinkType.Footer, info, f);
            footer.SetBounds(8, 84, 284, 20);
            f.Controls.AddRange(new[] { caption, text, footer });
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            _Open.RemoveAll(x => x.IsDisposed);
            int offset = 0;
            foreach (Form o in _Open) offset += o.Height + 4;
            f.Location = new Point(wa.Right - f.Width - 8, wa.Bottom - f.Height - 8 - offset);
            Timer t = new Timer();
            t.Interval = Math.Max(500, AutoCloseDelay);
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); if (!f.IsDisposed) f.Close(); };
            f.FormClosed += (s, e) => { _Open.Remove(f); t.Dispose(); f.Dispose(); };
            _Open.Add(f);
            f.Show();
            t.Start();
        }

        private Control MakePart(string value, Font font, bool link, DesktopAlertLinkType type, UltraDesktopAlertShowWindowInfo info, Form window)
        {
            if (!link || string.IsNullOrEmpty(value))
                return new Label { Text = value ?? string.Empty, Font = font, AutoEllipsis = true, BackColor = Color.Transparent };
            LinkLabel l = new LinkLabel { Text = value, Font = font, AutoEllipsis = true, BackColor = Color.Transparent };
            l.LinkClicked += (s, e) =>
            {
                DesktopAlertLinkClickedEventArgs args = new DesktopAlertLinkClickedEventArgs(type, info) { CloseWindow = true };
                DesktopAlertLinkClickedHandler h = DesktopAlertLinkClicked;
                if (h != null) h(this, args);
                if (args.CloseWindow && !window.IsDisposed) window.Close();
            };
            return l;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Form f in _Open.ToArray()) if (!f.IsDisposed) f.Close();
            base.Dispose(disposing);
        }
    }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarViewStyle { Default, Standard, Office2000, XP, Office2003, VisualStudio2005, Office2007, XPExplorerBar }
    public enum UltraExplorerBarStyle { ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }
    public enum GroupStyle { Default, ControlContainer, LargeImages, LargeImagesWithText, SmallImagesWithText, LargeImagesOnly }
    public enum ItemStyle { Default, Button, Label, StateButton, Separator, Checkbox }

    public class ItemAppearances
    {
        public ItemAppearances() { Appearance = new Appearance(); }
        public Appearance Appearance { get; set; }
    }

    public class ExplorerBarItemSettings
    {
        public ExplorerBarItemSettings() { AppearancesLarge = new ItemAppearances(); AppearancesSmall = new ItemAppearances(); }
        public ItemAppearances AppearancesLarge { get; private set; }
        public ItemAppearances AppearancesSmall { get; private set; }
        public ItemStyle Style { get; set; }
    }

    public class ExplorerBarGroupSettings
    {
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private bool _Checked;
        internal UltraExplorerBar Owner;
        internal CheckBox Button;

        public UltraExplorerBarItem() { Settings = new ExplorerBarItemSettings(); }
        public UltraExplorerBarItem(string key) : this() { Key = key; }

        public string Key { get; set; }
        public string Text { get; set; }
        public ExplorerBarItemSettings Settings { get; private set; }
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; if (Button != null) Button.Checked = value; }
        }
    }

    public class UltraExplorerBarItemsCollection : KeyedStandInCollection<UltraExplorerBarItem>
    {
        public UltraExplorerBarItemsCollection() : base(i => i.Key, StringComparison.OrdinalIgnoreCase, "item") { }
        public void AddRange(UltraExplorerBarItem[] items) { Items.AddRange(items); }
    }

    public class UltraExplorerBarGroup
    {
        public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(); Settings = new ExplorerBarGroupSettings(); }
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraExplorerBarItemsCollection Items { get; private set; }
        public ExplorerBarGroupSettings Settings { get; private set; }
    }

    public class UltraExplorerBarGroupsCollection : KeyedStandInCollection<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar _Owner;
        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner) : base(g => g.Key, StringComparison.OrdinalIgnoreCase, "group") { _Owner = owner; }
        public void AddRange(UltraExplorerBarGroup[] groups) { Items.AddRange(groups); _Owner.BuildButtons(); }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; private set; }
    }
    public delegate void ActiveItemChangedEventHandler(object sender, ItemEventArgs e);

    public class ExplorerBarSettings
    {
        public ExplorerBarSettings() { AppearancesLarge = new ItemAppearances(); AppearancesSmall = new ItemAppearances(); }
        public ItemAppearances AppearancesLarge { get; private set; }
        public ItemAppearances AppearancesSmall { get; private set; }
        public ItemStyle Style { get; set; }
    }

    /// <summary>Each group's items as a column of toggle buttons; the one clicked becomes the active item.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private UltraExplorerBarItem _Active;

        public event ActiveItemChangedEventHandler ActiveItemChanged;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            GroupSettings = new ExplorerBarGroupSettings();
            ItemSettings = new ExplorerBarSettings();
            Settings = new ExplorerBarSettings();
            BackColor = SystemColors.Control;
        }

        public UltraExplorerBarGroupsCollection Groups { get; private set; }
        public ExplorerBarGroupSettings GroupSettings { get; private set; }
        public ExplorerBarSettings ItemSettings { get; private set; }
        public ExplorerBarSettings Settings { get; private set; }
        public bool NavigationAllowGroupReorder { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        /// <summary>
        /// ViewStyle, Style and UseOsThemes are stored but never read, so the bar always looks like
        /// a plain panel of buttons, unlike Infragistics, where these settings change how it is
        /// drawn.
        /// </summary>
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public UltraExplorerBarItem ActiveItem
        {
            get { return _Active; }
            set
            {
                if (value == _Active) return;
                _Active = value;
                foreach (UltraExplorerBarGroup g in Groups)
                    foreach (UltraExplorerBarItem i in g.Items)
                        i.Checked = i == value;
                ActiveItemChangedEventHandler h = ActiveItemChanged;
                if (h != null && value != null) h(this, new ItemEventArgs(value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { BuildButtons(); }

        /// <summary>
        /// Draws no group headers, and every item becomes a toggle button whatever its
        /// Settings.Style. The Infragistics explorer bar shows each group under a header with its
        /// Text, and draws items by their style, for example as a separator or label.
        /// </summary>
        internal void BuildButtons()
        {
            Controls.Clear();
            int y = 4;
            foreach (UltraExplorerBarGroup g in Groups)
            {
                foreach (UltraExplorerBarItem item in g.Items)
                {
                    UltraExplorerBarItem it = item;
                    CheckBox b = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, Text = item.Text, Checked = item.Checked, TextAlign = ContentAlignment.MiddleCenter };
                    Image img = item.Settings.AppearancesLarge.Appearance.GetImage(null);
                    if (img != null) { b.Image = img; b.TextImageRelation = TextImageRelation.ImageAboveText; }
                    b.SetBounds(4, y, Math.Max(40, Width - 8), img != null ? img.Height + 28 : 30);
                    b.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    b.Click += (s, e) => { ActiveItem = it; b.Checked = true; };
                    item.Owner = this;
                    item.Button = b;
                    Controls.Add(b);
                    y += b.Height + 4;
                }
            }
        }
    }
}
