// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the toolbars
// manager. Tools are defined once in the manager's Tools (shared properties) and placed as instances on
// toolbars, menus and context menus; the manager shows them with MenuStrip/ToolStrip/ContextMenuStrip
// in its dock areas and raises ToolClick, ToolValueChanged and the dropdown events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsXP }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText, DefaultForToolType }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }
    public enum DropDownArrowStyle { Standard, Segmented, None }
    public enum DockedPosition { Floating, Left, Right, Top, Bottom }

    public class AppearancesHolder
    {
        private readonly Appearance _Appearance = new Appearance();
        /// <summary>
        /// Only the image of an assigned appearance is copied in this stub; an Infragistics
        /// appearance also carries colors, fonts and alignment.
        /// </summary>
        public Appearance Appearance { get { return _Appearance; } set { _Appearance.Image = value != null ? value.Image : null; } }
    }

    /// <summary>Properties shared by every instance of a tool.</summary>
    public class SharedProps
    {
        private readonly ToolBase _Tool;
        private string _Caption;
        private bool _Enabled = true;
        private bool _Visible = true;

        internal SharedProps(ToolBase tool)
        {
            _Tool = tool;
            AppearancesSmall = new AppearancesHolder();
            AppearancesLarge = new AppearancesHolder();
        }

        public string Caption { get { return _Caption; } set { _Caption = value; Changed(); } }
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; Changed(); } }
        public bool Visible { get { return _Visible; } set { _Visible = value; Changed(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public Shortcut Shortcut { get; set; }
        public string Category { get; set; }
        public int Width { get; set; }
        public bool Spring { get; set; }
        public AppearancesHolder AppearancesSmall { get; private set; }
        public AppearancesHolder AppearancesLarge { get; private set; }

        private void Changed()
        {
            UltraToolbarsManager m = _Tool.Manager;
            if (m != null) m.RefreshItems();
        }
    }

    /// <summary>Properties of one placement of a tool.</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public object Tag { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps _OwnShared;
        private readonly InstanceProps _InstanceProps = new InstanceProps();
        internal UltraToolbarsManager OwnManager;
        internal object Owner;

        protected ToolBase(string key)
        {
            Key = key;
            _OwnShared = new SharedProps(this);
        }

        public string Key { get; private set; }

        /// <summary>The manager's definition of this tool (itself when it is the definition).</summary>
        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager m = Manager;
                if (m == null || OwnManager == m) return this;
                ToolBase root = m.Tools.Find(Key);
                return root ?? this;
            }
        }

        internal bool IsRoot { get { return OwnManager != null; } }

        internal UltraToolbarsManager Manager
        {
            get
            {
                if (OwnManager != null) return OwnManager;
                ToolBase ownerTool = Owner as ToolBase;
                if (ownerTool != null) return ownerTool.Manager;
                UltraToolbar ownerBar = Owner as UltraToolbar;
                return ownerBar != null ? ownerBar.Manager : null;
            }
        }

        public SharedProps SharedProps
        {
            get { ToolBase r = Root; return r == this ? _OwnShared : r.SharedProps; }
        }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get { return _InstanceProps; } }
        public UltraToolbarsManager ToolbarsManager { get { return Manager; } }

        /// <summary>A new placement of this tool (same key, shared properties, own instance properties).</summary>
        internal ToolBase CreateInstance()
        {
            ToolBase t = (ToolBase)Activator.CreateInstance(GetType(), Key);
            return t;
        }

        internal string DisplayCaption
        {
            get { return InstanceProps.Caption ?? SharedProps.Caption ?? Key; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    public class FontListTool : ToolBase
    {
        public FontListTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        private bool _Checked;
        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = string.IsNullOrEmpty(optionSetKey) ? null : optionSetKey; }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
        public string OptionSetKey { get; set; }

        public bool Checked
        {
            get { StateButtonTool r = Root as StateButtonTool; return r != null && r != this ? r.Checked : _Checked; }
            set { SetChecked(value, true); }
        }

        /// <summary>Sets the state without raising ToolClick.</summary>
        public void InitializeChecked(bool value) { SetChecked(value, false); }

        private void SetChecked(bool value, bool raise)
        {
            StateButtonTool r = Root as StateButtonTool;
            if (r != null && r != this) { r.SetChecked(value, raise); return; }
            if (_Checked == value) return;
            _Checked = value;
            UltraToolbarsManager m = Manager;
            if (m != null && value && OptionSetKey != null)
                foreach (ToolBase t in m.Tools)
                {
                    StateButtonTool other = t as StateButtonTool;
                    if (other != null && other != this && other.OptionSetKey == OptionSetKey && other._Checked)
                        other._Checked = false;
                }
            if (m != null)
            {
                m.RefreshItems();
                if (raise) m.RaiseToolClick(this);
            }
        }
    }

    public class ComboBoxTool : ToolBase
    {
        private ValueList _ValueList = new ValueList();
        private int _SelectedIndex = -1;

        public ComboBoxTool(string key) : base(key)
        {
            _ValueList.ValueListItems.Changed += OnItemsChanged;
        }

        private ComboBoxTool RootCombo { get { return (Root as ComboBoxTool) ?? this; } }

        public ValueList ValueList
        {
            get { ComboBoxTool r = RootCombo; return r == this ? _ValueList : r.ValueList; }
            set
            {
                ComboBoxTool r = RootCombo;
                if (r != this) { r.ValueList = value; return; }
                _ValueList.ValueListItems.Changed -= OnItemsChanged;
                _ValueList = value ?? new ValueList();
                _ValueList.ValueListItems.Changed += OnItemsChanged;
                OnItemsChanged(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get { ComboBoxTool r = RootCombo; return r == this ? _SelectedIndex : r.SelectedIndex; }
            set
            {
                ComboBoxTool r = RootCombo;
                if (r != this) { r.SelectedIndex = value; return; }
                if (value < -1 || value >= _ValueList.ValueListItems.Count) value = -1;
                if (value == _SelectedIndex) return;
                _SelectedIndex = value;
                UltraToolbarsManager m = Manager;
                if (m != null)
                {
                    m.SyncCombos(this);
                    m.RaiseToolValueChanged(this);
                }
            }
        }

        public ValueListItem SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                ValueListItemsCollection items = ValueList.ValueListItems;
                return i >= 0 && i < items.Count ? items[i] : null;
            }
        }

        public object Value
        {
            get { ValueListItem item = SelectedItem; return item != null ? item.DataValue : null; }
        }

        internal ValueListItem SelectedValueItem;

        private void OnItemsChanged(object sender, EventArgs e)
        {
            // The selection stays on the same item when items come and go.
            ValueListItemsCollection items = _ValueList.ValueListItems;
            ValueListItem selected = SelectedValueItem;
            _SelectedIndex = selected != null ? items.IndexOf(selected) : -1;
            UltraToolbarsManager m = Manager;
            if (m != null) m.SyncCombos(this);
        }

        internal void RememberSelection()
        {
            SelectedValueItem = SelectedItem;
        }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        public Control Control { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            OwnTools = new ToolsCollection(this, null);
        }
        internal ToolsCollection OwnTools { get; private set; }
        /// <summary>The menu's items (the definition's, for an instance placed on a toolbar).</summary>
        public ToolsCollection Tools
        {
            get { PopupMenuTool r = Root as PopupMenuTool; return r != null && r != this ? r.Tools : OwnTools; }
        }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class OptionSet
    {
        public OptionSet(string key) { Key = key; }
        public string Key { get; private set; }
        public bool AllowAllUp { get; set; }
        internal UltraToolbarsManager Manager;

        /// <summary>The checked state button of this set, or null.</summary>
        public ToolBase SelectedTool
        {
            get
            {
                if (Manager == null) return null;
                foreach (ToolBase t in Manager.Tools)
                {
                    StateButtonTool s = t as StateButtonTool;
                    if (s != null && s.OptionSetKey == Key && s.Checked) return s;
                }
                return null;
            }
        }
    }

    public class OptionSetCollection : IEnumerable
    {
        private readonly List<OptionSet> _List = new List<OptionSet>();
        private readonly UltraToolbarsManager _Manager;
        internal OptionSetCollection(UltraToolbarsManager manager) { _Manager = manager; }
        public void Add(OptionSet set) { set.Manager = _Manager; _List.Add(set); }
        public OptionSet this[string key]
        {
            get
            {
                foreach (OptionSet s in _List)
                    if (string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase)) return s;
                throw new KeyNotFoundException("No option set with the key \"" + key + "\"");
            }
        }
        public IEnumerator GetEnumerator() { return _List.GetEnumerator(); }
    }

    /// <summary>
    /// The manager's definitions (root: owner is the manager) or the placements on a toolbar or menu.
    /// A definition added to a toolbar or menu is placed as a new instance.
    /// </summary>
    public class ToolsCollection : KeyedStandInCollection<ToolBase>
    {
        private readonly object _Owner;
        private readonly UltraToolbarsManager _RootOf;

        internal ToolsCollection(object owner, UltraToolbarsManager rootOf) : base(t => t.Key, StringComparison.Ordinal, "tool")
        {
            _Owner = owner;
            _RootOf = rootOf;
        }

        public bool Exists(string key) { return Find(key) != null; }

        public int Add(ToolBase tool)
        {
            if (_RootOf != null)
            {
                tool.OwnManager = _RootOf;
                tool.Owner = _RootOf;
            }
            else
            {
                if (tool.IsRoot || tool.Owner != null)
                    tool = tool.CreateInstance();
                tool.Owner = _Owner;
            }
            Items.Add(tool);
            Changed();
            return Items.Count - 1;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) Add(t);
        }

        public void RemoveAt(int index)
        {
            ToolBase t = Items[index];
            Items.RemoveAt(index);
            if (_RootOf != null) t.OwnManager = null;
            t.Owner = null;
            Changed();
        }

        public void Clear()
        {
            foreach (ToolBase t in Items)
            {
                if (_RootOf != null) t.OwnManager = null;
                t.Owner = null;
            }
            Items.Clear();
            Changed();
        }

        /// <summary>
        /// Only a toolbar's own tools rebuild the strips: menus fill their items each time they open, and rebuilding
        /// while one is open (the client refills the quick-status menus in BeforeToolDropdown) pulls its owner away.
        /// </summary>
        private void Changed()
        {
            UltraToolbar bar = _Owner as UltraToolbar;
            if (_RootOf == null && bar != null && bar.Manager != null) bar.Manager.OnStructureChanged();
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean FillEntireRow { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
    }

    public class UltraToolbar
    {
        private bool _Visible = true;
        private int _DockedRow, _DockedColumn;
        private DockedPosition _DockedPosition = DockedPosition.Top;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(this, null);
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }
        public ToolsCollection Tools { get; private set; }
        /// <summary>
        /// In this stub NonInheritedTools is the very same collection as Tools; in Infragistics it
        /// holds only the toolbar's own tools, leaving out any that MDI merging adds.
        /// </summary>
        public ToolsCollection NonInheritedTools { get { return Tools; } }
        public ToolbarSettings Settings { get; private set; }
        public string Text { get; set; }
        public bool IsMainMenuBar { get; set; }
        public Size FloatingSize { get; set; }
        public Point FloatingLocation { get; set; }
        public bool Visible { get { return _Visible; } set { _Visible = value; Changed(); } }
        public int DockedRow { get { return _DockedRow; } set { _DockedRow = value; Changed(); } }
        public int DockedColumn { get { return _DockedColumn; } set { _DockedColumn = value; Changed(); } }
        public DockedPosition DockedPosition { get { return _DockedPosition; } set { _DockedPosition = value; Changed(); } }
        internal UltraToolbarsManager Manager { get; set; }

        private void Changed()
        {
            if (Manager != null) Manager.OnStructureChanged();
        }
    }

    public class UltraToolbarsCollection : KeyedStandInCollection<UltraToolbar>
    {
        private readonly UltraToolbarsManager _Manager;
        internal UltraToolbarsCollection(UltraToolbarsManager m) : base(t => t.Key, StringComparison.Ordinal, "toolbar") { _Manager = m; }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar t in toolbars)
            {
                t.Manager = _Manager;
                Items.Add(t);
            }
            _Manager.OnStructureChanged();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        /// <summary>
        /// The ListToolItem argument is dropped in this stub, so handlers cannot read it back; the
        /// Infragistics event arguments expose it as a ListToolItem property.
        /// </summary>
        public ToolClickEventArgs(ToolBase tool, ListToolItem item) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ListToolItem { }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool, Control sourceControl) { Tool = tool; SourceControl = sourceControl; }
        public ToolBase Tool { get; private set; }
        public Control SourceControl { get; private set; }
    }
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolDropdownEventArgs : EventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }
    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    /// <summary>One edge of the form where the manager's toolbars dock; the top area holds the menu bar and toolbars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition _DockedPosition;
        private UltraToolbarsManager _Manager;

        public DockedPosition DockedPosition
        {
            get { return _DockedPosition; }
            set
            {
                _DockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Top: Dock = DockStyle.Top; break;
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                }
                if (_Manager != null) _Manager.OnStructureChanged();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _Manager; }
            set { _Manager = value; if (value != null) value.AddDockArea(this); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control _Container;
        private readonly List<UltraToolbarsDockArea> _DockAreas = new List<UltraToolbarsDockArea>();
        private readonly List<KeyValuePair<ToolStripItem, ToolBase>> _Items = new List<KeyValuePair<ToolStripItem, ToolBase>>();
        private readonly Dictionary<string, ContextMenuStrip> _ContextMenus = new Dictionary<string, ContextMenuStrip>();
        private bool _Built;
        private int _UpdateCount;
        private bool _RebuildPending;
        private bool _Syncing;
        private bool _LockToolbars;

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event ToolDropdownEventHandler AfterToolDropdown;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this, this);
            Toolbars = new UltraToolbarsCollection(this);
            OptionSets = new OptionSetCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public ToolsCollection Tools { get; private set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public OptionSetCollection OptionSets { get; private set; }
        /// <summary>
        /// Style is stored but never read here, so every style draws as plain Windows Forms strips;
        /// in Infragistics it changes how toolbars and menus are drawn.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public string SettingsKey { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }
        public Size ImageSizeLarge { get; set; }

        /// <summary>Stored; toggling it lays the toolbars out again.</summary>
        public bool LockToolbars
        {
            get { return _LockToolbars; }
            set { _LockToolbars = value; OnStructureChanged(); }
        }

        public Control DockWithinContainer
        {
            get { return _Container; }
            set
            {
                if (_Container != null) _Container.HandleCreated -= OnContainerHandleCreated;
                _Container = value;
                if (_Container != null)
                {
                    _Container.HandleCreated += OnContainerHandleCreated;
                    Form f = _Container as Form;
                    if (f != null) f.Load += OnContainerHandleCreated;
                }
            }
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (!_DockAreas.Contains(area)) _DockAreas.Add(area);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUpdate() { _UpdateCount++; }

        public void EndUpdate()
        {
            if (_UpdateCount > 0) _UpdateCount--;
            if (_UpdateCount == 0 && _RebuildPending) Build();
        }

        /// <summary>Shows the popup menu tool with the given key as the context menu of a control or tray icon.</summary>
        public void SetContextMenuUltra(object component, string popupMenuKey)
        {
            ContextMenuStrip menu = string.IsNullOrEmpty(popupMenuKey) ? null : GetContextMenu(popupMenuKey);
            Control c = component as Control;
            if (c != null) { c.ContextMenuStrip = menu; return; }
            NotifyIcon n = component as NotifyIcon;
            if (n != null) n.ContextMenuStrip = menu;
        }

        private ContextMenuStrip GetContextMenu(string key)
        {
            ContextMenuStrip menu;
            if (!_ContextMenus.TryGetValue(key, out menu))
            {
                menu = new ContextMenuStrip();
                menu.Opening += (s, e) =>
                {
                    PopupMenuTool popup = Tools.Find(key) as PopupMenuTool;
                    if (popup == null) { e.Cancel = true; return; }
                    BeforeToolDropdownEventArgs be = new BeforeToolDropdownEventArgs(popup, menu.SourceControl);
                    BeforeToolDropdownEventHandler h = BeforeToolDropdown;
                    if (h != null) h(this, be);
                    if (be.Cancel) { e.Cancel = true; return; }
                    FillItems(menu.Items, popup.Tools, false);
                    RefreshItems();
                    if (menu.Items.Count == 0) e.Cancel = true;
                };
                menu.Opened += (s, e) => RaiseAfterDropdown(Tools.Find(key));
                _ContextMenus[key] = menu;
            }
            return menu;
        }

        private void RaiseAfterDropdown(ToolBase tool)
        {
            ToolDropdownEventHandler h = AfterToolDropdown;
            if (h != null && tool != null) h(this, new ToolDropdownEventArgs(tool));
        }

        internal void RaiseToolClick(ToolBase tool)
        {
            ToolClickEventHandler h = ToolClick;
            if (h != null) h(this, new ToolClickEventArgs(tool, null));
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            ToolEventHandler h = ToolValueChanged;
            if (h != null) h(this, new ToolEventArgs(tool));
        }

        private void OnContainerHandleCreated(object sender, EventArgs e)
        {
            if (!_Built) Build();
        }

        internal void OnStructureChanged()
        {
            if (!_Built) return;
            if (_UpdateCount > 0) { _RebuildPending = true; return; }
            Build();
        }

        #region Building the strips

        private void Build()
        {
            _RebuildPending = false;
            UltraToolbarsDockArea top = null;
            foreach (UltraToolbarsDockArea a in _DockAreas)
                if (a.DockedPosition == DockedPosition.Top) top = a;
            if (top == null && _Container == null) return;
            _Built = true;
            if (top == null)
            {
                top = new UltraToolbarsDockArea();
                top.DockedPosition = DockedPosition.Top;
                _DockAreas.Add(top);
                _Container.Controls.Add(top);
            }
            _Items.Clear();
            top.SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in top.Controls) old.Add(c);
            top.Controls.Clear();
            foreach (Control c in old)
            {
                // Hosted controls (ControlContainerTool) are given back before the strip goes.
                ToolStrip strip = c as ToolStrip;
                if (strip != null)
                    foreach (ToolStripItem item in strip.Items)
                    {
                        ToolStripControlHost host = item as ToolStripControlHost;
                        if (host != null && host.Control != null && !(host is ToolStripComboBox)) host.Control.Parent = null;
                    }
                c.Dispose();
            }
            List<UltraToolbar> bars = new List<UltraToolbar>();
            // Every visible toolbar goes into the top area as a docked strip in this stub,
            // whatever its DockedPosition, and FloatingSize and FloatingLocation are not used;
            // Infragistics docks a toolbar on the edge its DockedPosition names, or floats it.
            foreach (UltraToolbar t in Toolbars) if (t.Visible) bars.Add(t);
            bars.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));
            int height = 0;
            // Docked top controls stack in reverse order of adding: add the last row first.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                UltraToolbar bar = bars[i];
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Text = bar.Text;
                strip.ShowItemToolTips = true;
                if (ImageListSmall != null) strip.ImageList = ImageListSmall;
                FillItems(strip.Items, bar.Tools, !bar.IsMainMenuBar);
                top.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            top.Height = height;
            foreach (UltraToolbarsDockArea a in _DockAreas)
                if (a != top) { if (a.Dock == DockStyle.Left || a.Dock == DockStyle.Right) a.Width = 0; else a.Height = 0; }
            top.ResumeLayout();
            RefreshItems();
        }

        private void FillItems(ToolStripItemCollection items, ToolsCollection tools, bool onToolbar)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                ToolStripItem old = items[i];
                items.RemoveAt(i);
                _Items.RemoveAll(p => p.Key == old);
            }
            foreach (ToolBase instance in tools)
            {
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                ToolStripItem item = MakeItem(instance, onToolbar);
                if (item is ToolStripControlHost)
                {
                    // Combo and control tools show their caption in front of them.
                    string caption = instance.InstanceProps.Caption ?? instance.SharedProps.Caption;
                    if (!string.IsNullOrEmpty(caption)) items.Add(new ToolStripLabel(caption));
                }
                if (item != null)
                {
                    items.Add(item);
                    _Items.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, instance));
                }
            }
        }

        private ToolStripItem MakeItem(ToolBase instance, bool onToolbar)
        {
            ToolBase root = instance.Root;
            if (root is PopupMenuTool)
            {
                ToolStripMenuItem mi = onToolbar ? null : new ToolStripMenuItem();
                ToolStripDropDownItem dd = (ToolStripDropDownItem)mi ?? new ToolStripDropDownButton();
                PopupMenuTool popup = (PopupMenuTool)root;
                dd.DropDownItems.Add(new ToolStripMenuItem("..."));
                dd.DropDown.Opening += (s, e) =>
                {
                    BeforeToolDropdownEventArgs be = new BeforeToolDropdownEventArgs(instance, dd.Owner);
                    BeforeToolDropdownEventHandler h = BeforeToolDropdown;
                    if (h != null) h(this, be);
                    if (be.Cancel) { e.Cancel = true; return; }
                    FillItems(dd.DropDownItems, popup.Tools, false);
                    RefreshItems();
                    if (dd.DropDownItems.Count == 0) e.Cancel = true;
                };
                dd.DropDown.Opened += (s, e) => RaiseAfterDropdown(instance);
                return dd;
            }
            if (root is ComboBoxTool)
            {
                ComboBoxTool combo = (ComboBoxTool)instance;
                ToolStripComboBox cb = new ToolStripComboBox();
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                int width = instance.InstanceProps.Width > 0 ? instance.InstanceProps.Width : root.SharedProps.Width;
                cb.Width = width > 0 ? width : 150;
                cb.SelectedIndexChanged += (s, e) =>
                {
                    if (_Syncing) return;
                    combo.SelectedIndex = cb.SelectedIndex;
                    combo.RememberSelection();
                };
                FillCombo(cb, combo);
                return cb;
            }
            if (root is LabelTool)
                return new ToolStripLabel();
            if (root is ControlContainerTool)
            {
                ControlContainerTool cct = (ControlContainerTool)root;
                Control hosted = cct.Control;
                if (hosted == null && cct.ControlName != null && _Container != null)
                {
                    Control[] found = _Container.Controls.Find(cct.ControlName, true);
                    if (found.Length > 0) hosted = found[0];
                }
                if (hosted == null) return null;
                cct.Control = hosted;
                hosted.Parent = null;
                ToolStripControlHost host = new ToolStripControlHost(hosted);
                int width = instance.InstanceProps.Width > 0 ? instance.InstanceProps.Width : root.SharedProps.Width;
                if (width > 0) host.AutoSize = false;
                if (width > 0) host.Width = width;
                return host;
            }
            // A font list tool gets no item in this stub, so it does not appear at all; in
            // Infragistics it shows a combo of the installed font names.
            if (root is FontListTool)
                return null;
            ToolStripItem item;
            if (onToolbar)
                item = new ToolStripButton();
            else
                item = new ToolStripMenuItem();
            StateButtonTool state = root as StateButtonTool;
            item.Click += (s, e) =>
            {
                if (state != null)
                {
                    // Clicking the checked button of an option set keeps it checked in this stub,
                    // whatever the set's AllowAllUp says; Infragistics unchecks it when AllowAllUp
                    // is true.
                    if (state.OptionSetKey != null && state.Checked)
                        RaiseToolClick(instance);
                    else
                    {
                        state.InitializeChecked(!state.Checked);
                        RaiseToolClick(instance);
                    }
                }
                else
                    RaiseToolClick(instance);
            };
            return item;
        }

        private void FillCombo(ToolStripComboBox cb, ComboBoxTool combo)
        {
            _Syncing = true;
            try
            {
                cb.Items.Clear();
                foreach (ValueListItem vi in combo.ValueList.ValueListItems)
                    cb.Items.Add(vi.DisplayText);
                cb.SelectedIndex = combo.SelectedIndex < cb.Items.Count ? combo.SelectedIndex : -1;
            }
            finally { _Syncing = false; }
        }

        /// <summary>Shows a combo tool's items and selection in every placement of it.</summary>
        internal void SyncCombos(ComboBoxTool root)
        {
            root.RememberSelection();
            foreach (KeyValuePair<ToolStripItem, ToolBase> p in _Items)
            {
                ToolStripComboBox cb = p.Key as ToolStripComboBox;
                if (cb != null && p.Value.Root == root) FillCombo(cb, root);
            }
        }

        /// <summary>Applies captions, images, enabled and checked states to the shown items.</summary>
        internal void RefreshItems()
        {
            foreach (KeyValuePair<ToolStripItem, ToolBase> p in _Items)
            {
                ToolStripItem item = p.Key;
                ToolBase instance = p.Value;
                SharedProps sp = instance.SharedProps;
                if (!(item is ToolStripControlHost) || item is ToolStripComboBox)
                {
                    if (!(item is ToolStripComboBox))
                        item.Text = instance.DisplayCaption;
                }
                item.Enabled = sp.Enabled;
                item.Visible = sp.Visible;
                item.ToolTipText = sp.ToolTipText;
                Image img = sp.AppearancesSmall.Appearance.GetImage(ImageListSmall);
                ToolDisplayStyle style = instance.InstanceProps.DisplayStyle != ToolDisplayStyle.Default ? instance.InstanceProps.DisplayStyle : sp.DisplayStyle;
                if (item is ToolStripButton || item is ToolStripDropDownButton)
                {
                    item.Image = img;
                    item.DisplayStyle = img == null || style == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text
                        : style == ToolDisplayStyle.ImageOnlyOnToolbars ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                }
                ToolStripMenuItem mi = item as ToolStripMenuItem;
                if (mi != null)
                {
                    if (img != null) mi.Image = img;
                    if (sp.Shortcut != Shortcut.None)
                    {
                        try { mi.ShortcutKeys = (Keys)sp.Shortcut; }
                        catch (InvalidEnumArgumentException) { }
                    }
                }
                StateButtonTool state = instance.Root as StateButtonTool;
                if (state != null)
                {
                    if (mi != null) mi.Checked = state.Checked;
                    ToolStripButton b = item as ToolStripButton;
                    if (b != null) b.Checked = state.Checked;
                }
            }
        }

        #endregion

        #region Layout persistence

        /// <summary>Saves what the client reads back: each toolbar's visibility and docked row and column, and the lock.</summary>
        public void SaveAsXml(string fileName, bool saveUserCustomizations)
        {
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Toolbars");
                w.WriteAttributeString("LockToolbars", LockToolbars.ToString());
                foreach (UltraToolbar t in Toolbars)
                {
                    w.WriteStartElement("Toolbar");
                    w.WriteAttributeString("Key", t.Key);
                    w.WriteAttributeString("Visible", t.Visible.ToString());
                    w.WriteAttributeString("DockedRow", t.DockedRow.ToString());
                    w.WriteAttributeString("DockedColumn", t.DockedColumn.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void LoadFromXml(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            BeginUpdate();
            try
            {
                bool locked;
                if (bool.TryParse(doc.DocumentElement.GetAttribute("LockToolbars"), out locked)) LockToolbars = locked;
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Toolbar"))
                {
                    UltraToolbar t = null;
                    foreach (UltraToolbar candidate in Toolbars)
                        if (candidate.Key == e.GetAttribute("Key")) t = candidate;
                    if (t == null) continue;
                    bool visible;
                    int n;
                    if (bool.TryParse(e.GetAttribute("Visible"), out visible)) t.Visible = visible;
                    if (int.TryParse(e.GetAttribute("DockedRow"), out n)) t.DockedRow = n;
                    if (int.TryParse(e.GetAttribute("DockedColumn"), out n)) t.DockedColumn = n;
                }
            }
            finally { EndUpdate(); }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (ContextMenuStrip m in _ContextMenus.Values) m.Dispose();
            base.Dispose(disposing);
        }
    }
}
