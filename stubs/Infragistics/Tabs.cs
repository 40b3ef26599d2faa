// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the tab control
// and the data-bound tab strip. The tab headers are a TabControl; the pages (and the page of controls
// shared by all tabs) are panels filling the rest.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTabs
{
    public enum ScrollButtonTypes { None, NextPrevious, NextPagePreviousPage, FirstLast, All, Default }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Office2007Ribbon, VisualStudio2005 }

    public class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { Dock = DockStyle.Fill; }
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel
    {
        public UltraTabSharedControlsPage() { Dock = DockStyle.Fill; }
    }

    public class UltraTab
    {
        private string _Text;
        private UltraTabPageControl _TabPage;
        internal UltraTabControlBase Owner;

        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; _Text = text; }

        public string Key { get; set; }
        public string Text { get { return _Text; } set { _Text = value; if (Owner != null) Owner.RefreshHeaders(); } }
        public string ToolTipText { get; set; }
        public object ListObject { get; internal set; }
        public int Index { get { return Owner != null ? Owner.Tabs.IndexOf(this) : -1; } }

        public UltraTabPageControl TabPage
        {
            get { return _TabPage; }
            set { _TabPage = value; if (value != null) value.Tab = this; if (Owner != null) Owner.ShowSelectedPage(); }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : KeyedStandInCollection<UltraTab>
    {
        private readonly UltraTabControlBase _Owner;
        internal UltraTabsCollection(UltraTabControlBase owner) : base(t => t.Key, StringComparison.Ordinal, "tab") { _Owner = owner; }

        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(UltraTab tab) { return Items.IndexOf(tab); }
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) { t.Owner = _Owner; Items.Add(t); }
            _Owner.OnTabsChanged();
        }
        internal void SetAll(List<UltraTab> tabs)
        {
            Items.Clear();
            foreach (UltraTab t in tabs) { t.Owner = _Owner; Items.Add(t); }
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class TabEventManager
    {
        public TabEventManager() { AllEventsEnabled = true; }
        public bool AllEventsEnabled { get; set; }
    }

    /// <summary>What the tab control and the tab strip share: tabs by key, selection, headers and pages.</summary>
    public abstract class UltraTabControlBase : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly TabControl _Header = new TabControl();
        private UltraTab _Selected;
        private bool _SyncingHeader;
        private int _UpdateCount;
        private UltraTabSharedControlsPage _SharedPage;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        protected UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            EventManager = new TabEventManager();
            SharedControls = new SharedControlsCollection(this);
            _Header.Dock = DockStyle.Top;
            _Header.Height = 24;
            _Header.SelectedIndexChanged += (s, e) =>
            {
                if (_SyncingHeader) return;
                int i = _Header.SelectedIndex;
                if (i >= 0 && i < Tabs.Count) SelectedTab = Tabs[i];
            };
            Controls.Add(_Header);
        }

        public UltraTabsCollection Tabs { get; private set; }
        public TabEventManager EventManager { get; private set; }
        public SharedControlsCollection SharedControls { get; private set; }
        public Appearance SelectedTabAppearance { get; set; }
        /// <summary>
        /// ScrollButtonTypes, ShowTabListButton, ViewStyle, Style and SelectedTabAppearance are
        /// stored only. The header is always a stock TabControl, which the library's settings would
        /// otherwise restyle.
        /// </summary>
        public Infragistics.Win.UltraWinTabs.ScrollButtonTypes ScrollButtonTypes { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public UltraTabControlStyle Style { get; set; }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _SharedPage; }
            set { _SharedPage = value; ShowSelectedPage(); }
        }

        public UltraTab SelectedTab
        {
            get { return _Selected; }
            set
            {
                if (value == _Selected) return;
                UltraTab previous = _Selected;
                _Selected = value;
                SyncHeader();
                ShowSelectedPage();
                if (EventManager.AllEventsEnabled && value != null)
                {
                    SelectedTabChangedEventHandler h = SelectedTabChanged;
                    if (h != null) h(this, new SelectedTabChangedEventArgs(previous, value));
                }
            }
        }

        public void BeginUpdate() { _UpdateCount++; }
        public void EndUpdate() { if (_UpdateCount > 0) _UpdateCount--; if (_UpdateCount == 0) RefreshHeaders(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The header row docks first, so the pages fill what is left below it.
            if (e.Control != _Header) _Header.SendToBack();
            if (e.Control is UltraTabPageControl || e.Control is UltraTabSharedControlsPage) ShowSelectedPage();
        }

        internal void OnTabsChanged()
        {
            if (_Selected != null && Tabs.IndexOf(_Selected) < 0) _Selected = null;
            bool wasEnabled = EventManager.AllEventsEnabled;
            if (_Selected == null && Tabs.Count > 0)
            {
                // The first tab is selected quietly, as when the control starts.
                EventManager.AllEventsEnabled = false;
                try { SelectedTab = Tabs[0]; }
                finally { EventManager.AllEventsEnabled = wasEnabled; }
            }
            RefreshHeaders();
        }

        internal void RefreshHeaders()
        {
            if (_UpdateCount > 0) return;
            _SyncingHeader = true;
            try
            {
                while (_Header.TabPages.Count > Tabs.Count) _Header.TabPages.RemoveAt(_Header.TabPages.Count - 1);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    string text = Tabs[i].Text ?? Tabs[i].Key ?? string.Empty;
                    if (i < _Header.TabPages.Count)
                    {
                        if (_Header.TabPages[i].Text != text) _Header.TabPages[i].Text = text;
                        _Header.TabPages[i].ToolTipText = Tabs[i].ToolTipText ?? string.Empty;
                    }
                    else
                    {
                        TabPage page = new TabPage(text);
                        page.ToolTipText = Tabs[i].ToolTipText ?? string.Empty;
                        _Header.TabPages.Add(page);
                    }
                }
                _Header.ShowToolTips = true;
                SyncHeader();
            }
            finally { _SyncingHeader = false; }
        }

        private void SyncHeader()
        {
            bool was = _SyncingHeader;
            _SyncingHeader = true;
            try
            {
                int i = _Selected != null ? Tabs.IndexOf(_Selected) : -1;
                if (i >= 0 && i < _Header.TabPages.Count && _Header.SelectedIndex != i) _Header.SelectedIndex = i;
            }
            finally { _SyncingHeader = was; }
        }

        internal void ShowSelectedPage()
        {
            foreach (Control c in Controls)
            {
                UltraTabPageControl page = c as UltraTabPageControl;
                if (page != null) page.Visible = _Selected != null && _Selected.TabPage == page;
            }
            if (_SharedPage != null)
            {
                bool pageShown = _Selected != null && _Selected.TabPage != null;
                _SharedPage.Visible = !pageShown && _SharedPage.Controls.Count > 0;
                if (_SharedPage.Visible) _SharedPage.BringToFront();
            }
        }

        /// <summary>
        /// Keeps no list of controls, so nothing can be counted or removed through it, unlike the
        /// library's collection of shared controls.
        /// </summary>
        public class SharedControlsCollection
        {
            private readonly UltraTabControlBase _Owner;
            internal SharedControlsCollection(UltraTabControlBase owner) { _Owner = owner; }
            /// <summary>The shared controls already sit on the shared page; they show under every tab.</summary>
            public void AddRange(Control[] controls) { _Owner.ShowSelectedPage(); }
        }
    }

    public class UltraTabControl : UltraTabControlBase { }

    /// <summary>Tabs made from a data source's items: key, text and tooltip from the named members.</summary>
    public class UltraTabStripControl : UltraTabControlBase
    {
        private object _DataSource;
        private IBindingList _Watched;

        public string TabKeyMember { get; set; }
        public string TabTextMember { get; set; }
        public string ToolTipTextMember { get; set; }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                if (_Watched != null) _Watched.ListChanged -= OnListChanged;
                _DataSource = value;
                _Watched = value as IBindingList;
                if (_Watched != null) _Watched.ListChanged += OnListChanged;
                LoadTabs();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            LoadTabs();
        }

        private void LoadTabs()
        {
            IList list = _DataSource as IList;
            if (list == null && _DataSource is IListSource) list = ((IListSource)_DataSource).GetList();
            string selectedKey = SelectedTab != null ? SelectedTab.Key : null;
            List<UltraTab> tabs = new List<UltraTab>();
            PropertyDescriptorCollection props = null;
            if (list is ITypedList) props = ((ITypedList)list).GetItemProperties(null);
            if (list != null)
                foreach (object item in list)
                {
                    if (item == null) continue;
                    PropertyDescriptorCollection p = props ?? TypeDescriptor.GetProperties(item);
                    UltraTab tab = new UltraTab(Member(p, item, TabKeyMember), Member(p, item, TabTextMember));
                    tab.ToolTipText = Member(p, item, ToolTipTextMember);
                    tab.ListObject = item;
                    tabs.Add(tab);
                }
            Tabs.SetAll(tabs);
            UltraTab keep = null;
            foreach (UltraTab t in tabs)
                if (selectedKey != null && t.Key == selectedKey) keep = t;
            bool wasEnabled = EventManager.AllEventsEnabled;
            EventManager.AllEventsEnabled = false;
            try { SelectedTab = keep; }
            finally { EventManager.AllEventsEnabled = wasEnabled; }
            OnTabsChanged();
        }

        private static string Member(PropertyDescriptorCollection props, object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item.ToString();
            PropertyDescriptor pd = props.Find(member, true);
            object v = pd != null ? pd.GetValue(item) : null;
            return v != null ? v.ToString() : null;
        }
    }
}
