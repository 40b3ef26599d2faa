// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the list view,
// built on ListView in details view, with items by key, sub-items by column key and the selection events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Imitates the list view with a WinForms ListView in details view. Each added item gets a
    /// ListViewItem tagged with it. Changing a value or sub-item rebuilds that row's text in
    /// sub-item column order. AddRange or EndInit rebuilds the headers and every row. Selection
    /// changes are gathered through BeginInvoke into one event per message-loop turn, or raised at
    /// once before the handle exists.
    /// </summary>
    public enum UltraListViewStyle { Details, List, Icons, Thumbnails, Tiles, SingleColumn }
    public enum SelectionType { Default, None, Single, Extended }

    public class UltraListViewSubItemColumn
    {
        public UltraListViewSubItemColumn() { Width = 100; }
        public UltraListViewSubItemColumn(string key) : this() { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
    }

    public class UltraListViewMainColumn
    {
        public UltraListViewMainColumn() { Width = 150; }
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
    }

    public class UltraListViewSubItem
    {
        private readonly UltraListViewItem _Item;
        private object _Value;
        internal UltraListViewSubItem(UltraListViewItem item, string key) { _Item = item; Key = key; }
        public string Key { get; private set; }
        public object Value { get { return _Value; } set { _Value = value; _Item.Changed(); } }
    }

    public class UltraListViewSubItemsCollection
    {
        private readonly UltraListViewItem _Item;
        private readonly Dictionary<string, UltraListViewSubItem> _Items = new Dictionary<string, UltraListViewSubItem>(StringComparer.OrdinalIgnoreCase);
        internal UltraListViewSubItemsCollection(UltraListViewItem item) { _Item = item; }

        /// <summary>Keys are matched without regard to case.</summary>
        public UltraListViewSubItem this[string key]
        {
            get
            {
                UltraListViewSubItem s;
                if (!_Items.TryGetValue(key, out s)) { s = new UltraListViewSubItem(_Item, key); _Items[key] = s; }
                return s;
            }
        }
        internal object ValueOf(string key)
        {
            UltraListViewSubItem s;
            return key != null && _Items.TryGetValue(key, out s) ? s.Value : null;
        }
    }

    public class UltraListViewItem
    {
        private object _Value;
        internal UltraListView Owner;
        internal ListViewItem ViewItem;

        public UltraListViewItem(string key, object value) { Key = key; _Value = value; SubItems = new UltraListViewSubItemsCollection(this); Appearance = new Appearance(); }

        public string Key { get; private set; }
        public object Value { get { return _Value; } set { _Value = value; Changed(); } }
        public object Tag { get; set; }
        public Appearance Appearance { get; private set; }
        public UltraListViewSubItemsCollection SubItems { get; private set; }

        public bool IsSelected
        {
            get { return ViewItem != null && ViewItem.Selected; }
        }

        public void BringIntoView()
        {
            if (ViewItem != null && ViewItem.ListView != null) ViewItem.EnsureVisible();
        }

        internal void Changed()
        {
            if (Owner != null) Owner.UpdateViewItem(this);
        }
    }

    public class UltraListViewItemsCollection : KeyedStandInCollection<UltraListViewItem>
    {
        private readonly UltraListView _Owner;
        internal UltraListViewItemsCollection(UltraListView owner) : base(i => i.Key, StringComparison.OrdinalIgnoreCase, "item") { _Owner = owner; }

        public UltraListViewItem Add(string key)
        {
            return Add(key, null);
        }
        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(key, value);
            item.Owner = _Owner;
            Items.Add(item);
            _Owner.AddViewItem(item);
            return item;
        }
        public void RemoveAt(int index)
        {
            UltraListViewItem item = Items[index];
            Items.RemoveAt(index);
            if (item.ViewItem != null) item.ViewItem.Remove();
        }
        public void Clear()
        {
            Items.Clear();
            _Owner.ClearView();
        }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable
    {
        private readonly UltraListView _Owner;
        internal UltraListViewSelectedItemsCollection(UltraListView owner) { _Owner = owner; }

        private List<UltraListViewItem> Current
        {
            get
            {
                List<UltraListViewItem> l = new List<UltraListViewItem>();
                foreach (ListViewItem vi in _Owner.List.SelectedItems)
                    if (vi.Tag is UltraListViewItem) l.Add((UltraListViewItem)vi.Tag);
                return l;
            }
        }
        public int Count { get { return _Owner.List.SelectedItems.Count; } }
        public UltraListViewItem this[int index] { get { return Current[index]; } }
        public void Add(UltraListViewItem item) { if (item.ViewItem != null) item.ViewItem.Selected = true; }
        public void Clear() { foreach (ListViewItem vi in _Owner.List.SelectedItems.Cast()) vi.Selected = false; }
        public IEnumerator GetEnumerator() { return Current.GetEnumerator(); }
    }

    internal static class SelectedItemsExtensions
    {
        public static List<ListViewItem> Cast(this ListView.SelectedListViewItemCollection items)
        {
            List<ListViewItem> l = new List<ListViewItem>();
            foreach (ListViewItem i in items) l.Add(i);
            return l;
        }
    }

    public class UltraListViewItemSettings
    {
        /// <summary>
        /// AllowEdit is only stored, and the inner ListView is never put into label editing, unlike
        /// the real control, which lets items be edited in place when AllowEdit is true.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get; set; }
        public SelectionType SelectionType { get; set; }
    }

    public class UltraListViewDetailsSettings
    {
        /// <summary>
        /// This value is never read, and the inner list always selects whole rows, whereas the real
        /// control honours the setting.
        /// </summary>
        public bool FullRowSelect { get; set; }
    }

    public class UltraListViewListSettings
    {
        public bool MultiColumn { get; set; }
    }

    public class SubItemColumnsCollection : StandInCollection<UltraListViewSubItemColumn>
    {
        private readonly UltraListView _Owner;
        internal SubItemColumnsCollection(UltraListView owner) { _Owner = owner; }
        public void AddRange(UltraListViewSubItemColumn[] columns) { Items.AddRange(columns); _Owner.BuildColumns(); }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
    }
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    public class UltraListView : UserControl, ISupportInitialize
    {
        internal readonly ListView List = new ListView();
        private bool _SelectionPosted;

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            SubItemColumns = new SubItemColumnsCollection(this);
            MainColumn = new UltraListViewMainColumn();
            ItemSettings = new UltraListViewItemSettings();
            ViewSettingsDetails = new UltraListViewDetailsSettings();
            ViewSettingsList = new UltraListViewListSettings();
            List.Dock = DockStyle.Fill;
            List.View = System.Windows.Forms.View.Details;
            List.FullRowSelect = true;
            List.HideSelection = false;
            List.SelectedIndexChanged += (s, e) =>
            {
                // One event per user action, not one per item whose state changed.
                if (_SelectionPosted || !IsHandleCreated) { if (!IsHandleCreated) RaiseSelectionChanged(); return; }
                _SelectionPosted = true;
                BeginInvoke((MethodInvoker)delegate { _SelectionPosted = false; RaiseSelectionChanged(); });
            };
            List.MouseDoubleClick += (s, e) =>
            {
                ListViewItem vi = List.GetItemAt(e.X, e.Y);
                if (vi != null && vi.Tag is UltraListViewItem)
                {
                    ItemDoubleClickEventHandler h = ItemDoubleClick;
                    if (h != null) h(this, new ItemDoubleClickEventArgs((UltraListViewItem)vi.Tag));
                }
                OnDoubleClick(EventArgs.Empty);
            };
            Controls.Add(List);
            BuildColumns();
        }

        public UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
        public SubItemColumnsCollection SubItemColumns { get; private set; }
        public UltraListViewMainColumn MainColumn { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; private set; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; private set; }
        public UltraListViewListSettings ViewSettingsList { get; private set; }
        /// <summary>
        /// ShowGroups and UseFlatMode are only stored and change nothing on screen in this stub,
        /// unlike the real control, which arranges items in groups when ShowGroups is true.
        /// </summary>
        public bool ShowGroups { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public ImageList ImageList { get { return List.SmallImageList; } set { List.SmallImageList = value; } }

        private UltraListViewStyle _Style;
        public UltraListViewStyle View
        {
            get { return _Style; }
            // The style is only stored here. EndInit applies just the List style, and every other
            // value leaves a details view, whereas the real control draws icons, tiles and
            // thumbnails for those styles.
            set { _Style = value; }
        }

        public void BeginUpdate() { List.BeginUpdate(); }
        public void EndUpdate() { List.EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { BuildColumns(); View_Apply(); }


        private void View_Apply()
        {
            ListView lv = List;
            lv.MultiSelect = ItemSettings.SelectionType != SelectionType.Single;
            lv.HideSelection = ItemSettings.HideSelection;
            if (_Style == UltraListViewStyle.List) lv.View = System.Windows.Forms.View.List;
        }

        internal void BuildColumns()
        {
            ListView lv = List;
            lv.Columns.Clear();
            lv.Columns.Add(MainColumn.Text ?? string.Empty, MainColumn.Width);
            foreach (UltraListViewSubItemColumn c in SubItemColumns)
                lv.Columns.Add(c.Text ?? c.Key ?? string.Empty, c.Width);
            lv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            foreach (UltraListViewItem item in Items) UpdateViewItem(item);
        }

        internal void AddViewItem(UltraListViewItem item)
        {
            ListViewItem vi = new ListViewItem();
            vi.Tag = item;
            item.ViewItem = vi;
            UpdateViewItem(item);
            List.Items.Add(vi);
        }

        internal void UpdateViewItem(UltraListViewItem item)
        {
            ListViewItem vi = item.ViewItem;
            if (vi == null) return;
            vi.Text = item.Value != null ? item.Value.ToString() : string.Empty;
            while (vi.SubItems.Count > 1) vi.SubItems.RemoveAt(1);
            foreach (UltraListViewSubItemColumn c in SubItemColumns)
            {
                object v = item.SubItems.ValueOf(c.Key);
                vi.SubItems.Add(v != null ? v.ToString() : string.Empty);
            }
            if (item.Appearance.Image is int) vi.ImageIndex = (int)item.Appearance.Image;
        }

        internal void ClearView() { List.Items.Clear(); }

        private void RaiseSelectionChanged()
        {
            ItemSelectionChangedEventHandler h = ItemSelectionChanged;
            if (h != null) h(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }
    }
}
