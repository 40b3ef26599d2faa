// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: an in-memory,
// hierarchical data source (bands with columns, rows with child rows) that the grid displays.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; DataType = typeof(string); }
        public string Key { get; set; }
        public Type DataType { get; set; }
    }

    public class UltraDataColumnsCollection : StandInCollection<UltraDataColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (object o in columns) Items.Add((UltraDataColumn)o);
        }
    }

    public class UltraDataBandsCollection : StandInCollection<UltraDataBand>
    {
        public void AddRange(object[] bands)
        {
            foreach (object o in bands) Items.Add((UltraDataBand)o);
        }
        internal UltraDataBand Find(string key)
        {
            foreach (UltraDataBand b in Items)
                if (b.Key == key) return b;
            return null;
        }
    }

    public class UltraDataBand
    {
        public UltraDataBand(string key)
        {
            Key = key;
            Columns = new UltraDataColumnsCollection();
            ChildBands = new UltraDataBandsCollection();
        }
        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public UltraDataBandsCollection ChildBands { get; private set; }
    }

    public class UltraDataRow
    {
        private readonly UltraDataSource _Owner;
        private readonly Dictionary<string, object> _Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, UltraDataRowsCollection> _Children = new Dictionary<string, UltraDataRowsCollection>();

        internal UltraDataRow(UltraDataSource owner, UltraDataBand band)
        {
            _Owner = owner;
            Band = band;
        }

        public UltraDataBand Band { get; private set; }

        public object this[string columnKey]
        {
            get
            {
                object v;
                return _Values.TryGetValue(columnKey, out v) ? v : null;
            }
            set
            {
                _Values[columnKey] = value;
                _Owner.OnChanged();
            }
        }

        internal void SetValueSilently(string key, object value) { _Values[key] = value; }

        public UltraDataRowsCollection GetChildRows(string childBandKey)
        {
            UltraDataRowsCollection rows;
            if (!_Children.TryGetValue(childBandKey, out rows))
            {
                UltraDataBand band = Band.ChildBands.Find(childBandKey);
                if (band == null)
                    throw new ArgumentException("No child band with the key \"" + childBandKey + "\"");
                rows = new UltraDataRowsCollection(_Owner, band);
                _Children[childBandKey] = rows;
            }
            return rows;
        }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly UltraDataSource _Owner;
        private readonly UltraDataBand _Band;
        private readonly List<UltraDataRow> _List = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataSource owner, UltraDataBand band)
        {
            _Owner = owner;
            _Band = band;
        }

        public int Count { get { return _List.Count; } }
        public UltraDataRow this[int index] { get { return _List[index]; } }

        /// <summary>Adds an empty row; the two flags of the real control (raise events, cells initialized) change nothing here.</summary>
        public UltraDataRow Add(bool raiseEvents, bool initialize)
        {
            UltraDataRow row = new UltraDataRow(_Owner, _Band);
            _List.Add(row);
            _Owner.OnChanged();
            return row;
        }

        public UltraDataRow Add()
        {
            return Add(true, true);
        }

        public void Clear()
        {
            _List.Clear();
            _Owner.OnChanged();
        }

        public IEnumerator GetEnumerator() { return _List.GetEnumerator(); }
    }

    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource()
        {
            Band = new UltraDataBand("Band 0");
            Rows = new UltraDataRowsCollection(this, Band);
        }

        public UltraDataSource(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }
        public bool ReadOnly { get; set; }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
