// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the grid's
// layout objects (bands, columns, overrides, rows, cells), enums and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum CellDisplayStyle { Default, PlainText, FormattedText, FullEditorDisplay }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, DateTimeWithoutDropDown, DateTimeWithSpin, URL, Image }
    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, PrefixWithEmptyCell, HideRowSelector, ExtendRowSelector }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum FixedRowIndicator { Default, None, Button }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum HeaderPlacement { Default, RepeatOnBreak, FixedOnTop, OncePerGroupedRowIsland, OncePerRowIsland }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum SummaryDisplayAreas { Default = 0, None = 1 }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum TipStyle { Default, Show, Hide }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public class UltraGridOverride
    {
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance FilterRowAppearance { get; set; }
        public Appearance SelectedCellAppearance { get; set; }
        public Appearance FilterRowPromptAppearance { get; set; }
        public Appearance FilterClearButtonAppearance { get; set; }
        public Appearance FilterCellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowColSizing { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public TipStyle TipStyleHeader { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
    }

    public class ColumnHeader
    {
        internal ColumnHeader(UltraGridColumn column) { Column = column; VisiblePosition = -1; }
        public UltraGridColumn Column { get; private set; }
        public string Caption { get; set; }
        public Appearance Appearance { get; set; }
        public int VisiblePosition { get; set; }
        public bool Enabled { get; set; }
        public bool Fixed { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        public RowLayoutSizing AllowCellSizing { get; set; }
        public RowLayoutSizing AllowLabelSizing { get; set; }
    }

    public class UltraGridColumn
    {
        private bool _Hidden;
        private int _Width;

        public UltraGridColumn(string key) : this(key, -1, null, 0, false) { }
        public UltraGridColumn(string key, int index) : this(key, index, null, 0, false) { }
        public UltraGridColumn(string key, int index, int? valueList, int sortIndicatorIndex, SortIndicator sortIndicator, bool isGroupBy)
            : this(key, index, valueList, sortIndicatorIndex, isGroupBy)
        {
            SortIndicator = sortIndicator;
        }
        /// <summary>
        /// The index, valueList, sortIndicatorIndex and isGroupBy arguments are ignored in this
        /// stub, while the grid's column constructor applies them. Here a column's place in Columns
        /// is only the order in which it was added.
        /// </summary>
        public UltraGridColumn(string key, int index, int? valueList, int sortIndicatorIndex, bool isGroupBy)
        {
            Key = key;
            Header = new ColumnHeader(this);
            RowLayoutColumnInfo = new RowLayoutColumnInfo();
            Width = 0;
        }

        public string Key { get; set; }
        public ColumnHeader Header { get; private set; }
        public UltraGridBand Band { get; internal set; }
        internal event EventHandler Changed;

        public bool Hidden
        {
            get { return _Hidden; }
            set { _Hidden = value; OnChanged(); }
        }
        public int Width
        {
            get { return _Width; }
            set { _Width = value; OnChanged(); }
        }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Activation CellActivation { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public string ColumnChooserCaption { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public object DefaultCellValue { get; set; }
        public string Format { get; set; }
        public string MaskInput { get; set; }
        public bool LockedWidth { get; set; }
        public int MaxLength { get; set; }
        public Nullable Nullable { get; set; }
        public ColumnStyle Style { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        public Type DataType { get; internal set; }
        public int ColSpan { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance FilterCellAppearance { get; set; }

        internal string Caption
        {
            get { return Header.Caption ?? Key; }
        }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> _Columns = new List<UltraGridColumn>();
        private readonly UltraGridBand _Band;
        internal ColumnsCollection(UltraGridBand band) { _Band = band; }

        public int Count { get { return _Columns.Count; } }
        public UltraGridColumn this[int index] { get { return _Columns[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null)
                    throw new ArgumentException("No column with the key \"" + key + "\"");
                return c;
            }
        }
        public bool Exists(string key) { return Find(key) != null; }
        public void AddRange(object[] columns)
        {
            foreach (object o in columns)
                Add((UltraGridColumn)o);
        }
        public UltraGridColumn Add(string key)
        {
            return Add(new UltraGridColumn(key));
        }
        internal UltraGridColumn Add(UltraGridColumn column)
        {
            column.Band = _Band;
            _Columns.Add(column);
            column.Changed += (s, e) => _Band.OnLayoutChanged();
            _Band.OnLayoutChanged();
            return column;
        }
        internal UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn c in _Columns)
                if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }
        public IEnumerator GetEnumerator() { return _Columns.GetEnumerator(); }
        internal List<UltraGridColumn> List { get { return _Columns; } }
    }

    public class ColumnFiltersCollection
    {
        /// <summary>The stand-in grid has no row filter row, so there is never a filter to clear.</summary>
        public void ClearAllFilters() { }
    }

    public class SortedColumnsCollection
    {
        private readonly UltraGridBand _Band;
        internal SortedColumnsCollection(UltraGridBand band) { _Band = band; }
        /// <summary>Drops the sort: the rows go back to the data source's order.</summary>
        public void Clear() { _Band.OnSortCleared(); }
    }

    public class CardSettings
    {
        public string CaptionField { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection(this);
            Override = new UltraGridOverride();
            CardSettings = new CardSettings();
            ColumnFilters = new ColumnFiltersCollection();
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; set; }
        internal int ParentIndex { get; private set; }
        internal bool AutoCreated { get; set; }
        public int Index { get; internal set; }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public CardSettings CardSettings { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        /// <summary>Stored only: the stand-in shows rows, never cards.</summary>
        public bool CardView { get; set; }
        internal UltraGridLayout Layout { get; set; }

        internal void OnLayoutChanged()
        {
            if (Layout != null) Layout.OnLayoutChanged();
        }
        internal void OnSortCleared()
        {
            if (Layout != null) Layout.OnSortCleared();
        }
    }

    public class BandsCollection : IEnumerable
    {
        private readonly List<UltraGridBand> _Bands = new List<UltraGridBand>();
        private readonly UltraGridLayout _Layout;
        internal BandsCollection(UltraGridLayout layout) { _Layout = layout; }

        public int Count { get { return _Bands.Count; } }
        public UltraGridBand this[int index]
        {
            // An index past the end makes placeholder bands up to it instead of throwing, as the
            // grid's band collection does. For example, with no bands, this[1] adds AutoCreated
            // "Band 0" with parent index -1 and then "Band 1" with parent index 0, raising a
            // layout change for each.
            get
            {
                while (index >= _Bands.Count)
                    Add(new UltraGridBand("Band " + _Bands.Count, _Bands.Count - 1) { AutoCreated = true });
                return _Bands[index];
            }
        }
        public UltraGridBand this[string key]
        {
            get
            {
                foreach (UltraGridBand b in _Bands)
                    if (b.Key == key) return b;
                throw new ArgumentException("No band with the key \"" + key + "\"");
            }
        }
        public void Add(UltraGridBand band)
        {
            // A declared root band replaces the one made up before it was declared (binding comes first in designer code).
            if (band.ParentIndex < 0 && _Bands.Count > 0 && _Bands[0].AutoCreated)
                _Bands.RemoveAt(0);
            band.Index = _Bands.Count;
            band.Layout = _Layout;
            if (band.Override == null) { }
            _Bands.Add(band);
            _Layout.OnLayoutChanged();
        }
        internal UltraGridBand Find(string key)
        {
            foreach (UltraGridBand b in _Bands)
                if (b.Key == key) return b;
            return null;
        }
        public IEnumerator GetEnumerator() { return _Bands.GetEnumerator(); }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle ButtonBorderStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>Stored only: the stand-in grid has no group-by area.</summary>
        public bool Hidden { get; set; }
    }

    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public EmptyRowStyle Style { get; set; }
    }

    public class AddNewBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color ButtonConnectorColor { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Appearance ButtonAppearance { get; set; }
        public Appearance Appearance { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow _Row;
        private readonly UltraGridColumn _Column;
        private string _ToolTipText;
        private readonly Appearance _Appearance = new Appearance();

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            _Row = row;
            _Column = column;
        }

        public UltraGridRow Row { get { return _Row; } }
        public UltraGridColumn Column { get { return _Column; } }
        public Appearance Appearance { get { return _Appearance; } }

        public object Value
        {
            get { return _Row.GetValue(_Column.Key); }
            set { _Row.SetValue(_Column.Key, value); }
        }

        public string Text
        {
            // Text is the value's ToString, or empty for null and DBNull. The column's Format and
            // MaskInput are not applied, unlike the grid, whose cell Text is the text as shown.
            get
            {
                object v = Value;
                return v == null || v == DBNull.Value ? string.Empty : v.ToString();
            }
        }

        public string ToolTipText
        {
            get { return _ToolTipText; }
            set { _ToolTipText = value; _Row.OnCellToolTipChanged(this); }
        }
    }

    public class CellsCollection : IEnumerable
    {
        private readonly UltraGridRow _Row;
        private readonly Dictionary<string, UltraGridCell> _Cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        internal CellsCollection(UltraGridRow row) { _Row = row; }

        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell cell;
                if (!_Cells.TryGetValue(key, out cell))
                {
                    UltraGridColumn col = _Row.Band.Columns.Find(key);
                    if (col == null)
                        throw new ArgumentException("No column with the key \"" + key + "\"");
                    cell = new UltraGridCell(_Row, col);
                    _Cells[key] = cell;
                }
                return cell;
            }
        }
        public UltraGridCell this[UltraGridColumn column] { get { return this[column.Key]; } }
        public int Count { get { return _Row.Band.Columns.Count; } }
        internal bool TryGet(string key, out UltraGridCell cell) { return _Cells.TryGetValue(key, out cell); }
        public IEnumerator GetEnumerator()
        {
            foreach (UltraGridColumn c in _Row.Band.Columns)
                yield return this[c.Key];
        }
    }

    public class UltraGridRow
    {
        private bool _Hidden;
        private bool _Expanded;
        private readonly Appearance _Appearance = new Appearance();
        internal readonly Dictionary<string, object> UnboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject, UltraGridRow parent)
        {
            Grid = grid;
            Band = band;
            ListObject = listObject;
            ParentRow = parent;
            Cells = new CellsCollection(this);
            ChildRows = new List<UltraGridRow>();
        }

        internal UltraGrid Grid { get; private set; }
        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public CellsCollection Cells { get; private set; }
        public Appearance Appearance { get { return _Appearance; } }
        internal List<UltraGridRow> ChildRows { get; private set; }
        internal Func<string, object> ValueGetter { get; set; }
        internal Action<string, object> ValueSetter { get; set; }
        internal int ListIndex { get; set; }
        internal System.Windows.Forms.DataGridViewRow ViewRow { get; set; }
        /// <summary>Position among its sibling rows as the grid shows them.</summary>
        public int Index { get; internal set; }

        public bool Hidden
        {
            get { return _Hidden; }
            set { _Hidden = value; if (Grid != null) Grid.OnRowVisibilityChanged(this); }
        }

        public bool Expanded
        {
            get { return _Expanded; }
            set { _Expanded = value; if (Grid != null) Grid.OnRowVisibilityChanged(this); }
        }

        public bool Selected { get; set; }
        /// <summary>
        /// Always true in this stub, while the grid gives false for rows that show no list item,
        /// such as group-by rows.
        /// </summary>
        public bool IsDataRow { get { return true; } }

        public void ExpandAll()
        {
            _Expanded = true;
            foreach (UltraGridRow r in ChildRows) r.ExpandAll();
            if (Grid != null) Grid.OnRowVisibilityChanged(this);
        }

        public void CollapseAll()
        {
            _Expanded = false;
            foreach (UltraGridRow r in ChildRows) r.CollapseAll();
            if (Grid != null) Grid.OnRowVisibilityChanged(this);
        }

        internal object GetValue(string key)
        {
            object v;
            if (UnboundValues.TryGetValue(key, out v))
                return v;
            return ValueGetter != null ? ValueGetter(key) : null;
        }

        internal void SetValue(string key, object value)
        {
            if (ValueSetter != null && ValueGetter != null && Grid != null && Grid.IsBoundColumn(this, key))
                ValueSetter(key, value);
            else
                UnboundValues[key] = value;
            if (Grid != null) Grid.OnCellValueChanged(this, key);
        }

        internal void OnCellToolTipChanged(UltraGridCell cell)
        {
            if (Grid != null) Grid.OnCellToolTipChanged(cell);
        }
    }

    /// <summary>Shown below the data rows by the real grid; the stand-in never shows one.</summary>
    public class UltraGridEmptyRow : UltraGridRow
    {
        internal UltraGridEmptyRow(UltraGrid grid, UltraGridBand band) : base(grid, band, null, null) { }
    }

    public class RowsCollection : IEnumerable
    {
        private readonly UltraGrid _Grid;
        internal RowsCollection(UltraGrid grid) { _Grid = grid; }

        private List<UltraGridRow> List { get { return _Grid.TopRows; } }
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }

        public int VisibleRowCount
        {
            get
            {
                int n = 0;
                foreach (UltraGridRow r in List)
                    if (!r.Hidden) n++;
                return n;
            }
        }

        /// <summary>
        /// The recursive argument is ignored and the whole expanding is left to the grid's
        /// SetAllExpanded, while the grid expands only this collection's own rows when recursive is
        /// false.
        /// </summary>
        public void ExpandAll(bool recursive)
        {
            _Grid.SetAllExpanded(true);
        }

        /// <summary>
        /// As with ExpandAll, recursive is ignored here, unlike the grid, which collapses only this
        /// collection's own rows when it is false.
        /// </summary>
        public void CollapseAll(bool recursive)
        {
            _Grid.SetAllExpanded(false);
        }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class CellUIElement : UIElement
    {
        internal CellUIElement(UIElement parent, Rectangle rect, UltraGridCell cell) : base(parent, rect, cell)
        {
            Cell = cell;
        }
        public UltraGridCell Cell { get; private set; }
    }

    internal class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, Rectangle rect, UltraGridRow row) : base(parent, rect, row) { }
    }

    internal class HeaderUIElement : UIElement
    {
        internal HeaderUIElement(UIElement parent, Rectangle rect, ColumnHeader header) : base(parent, rect, header) { }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
