// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: editors, buttons,
// labels and group boxes on the stock controls (TextBox, ComboBox, CheckBox, DateTimePicker, Button, Label,
// GroupBox), the grid-style combo (UltraCombo) on ComboBox, the calendar combo on DateTimePicker, and the
// context menu classes on the classic ContextMenu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool AlwaysInEditMode { get; set; }
        public new ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        /// <summary>Stored: as-you-type checking is not drawn in this stand-in; the spell checker dialog works on it.</summary>
        public Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker SpellChecker { get; set; }
    }

    public class UltraCheckEditor : CheckBox
    {
        public bool UseMnemonics { get { return UseMnemonic; } set { UseMnemonic = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }

    /// <summary>A drop-down list of value-list items; Value is the selected item's data value (bindable through ValueChanged).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        [Bindable(true)]
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem as ValueListItem;
                return item != null ? item.DataValue : SelectedItem;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    ValueListItem item = Items[i] as ValueListItem;
                    object v = item != null ? item.DataValue : Items[i];
                    if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString()))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EventHandler h = ValueChanged;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string _MaskInput;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
        }

        public DateTime DateTime { get { return Value; } set { Value = value; } }
        public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        /// <summary>"{date}" and "{time}" placeholders pick the shown parts.</summary>
        public string MaskInput
        {
            get { return _MaskInput; }
            // Text other than the two placeholders goes into CustomFormat as it stands and is read
            // as a .NET format string, so a mask such as mm/dd/yyyy shows minutes where the
            // Infragistics editor shows the month. Without {date} the picker spins instead of
            // dropping a calendar, and an empty mask leaves the format as it was.
            set
            {
                _MaskInput = value;
                if (string.IsNullOrEmpty(value)) return;
                var f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                CustomFormat = value.Replace("{date}", f.ShortDatePattern).Replace("{time}", f.ShortTimePattern);
                ShowUpDown = !value.Contains("{date}");
            }
        }
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition { Default, TopOnBorder, TopInsideBorder, BottomOnBorder, BottomInsideBorder }

    public class UltraButton : Button
    {
        public UltraButton() { Appearance = new Appearance(); }
        public new Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// The appearance's image is copied onto the button only once, when the control is first
        /// created. Changing Appearance or its image later shows nothing new, while UltraButton
        /// redraws from its current appearance.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Image img = Appearance != null ? Appearance.GetImage(ImageList) : null;
            if (img != null)
            {
                Image = img;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class UltraLabel : Label
    {
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UltraGroupBox() { Appearance = new Appearance(); }
        public Appearance Appearance { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
        public string Caption { get; set; }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>A date picker whose Value is a DateTime, or DBNull when its check box is cleared.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UltraCalendarCombo()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
            DateButtons = new DateButtonsCollection();
        }

        public DateButtonsCollection DateButtons { get; private set; }
        public int NonAutoSizeHeight { get; set; }

        public new object Value
        {
            get { return Checked ? (object)base.Value : DBNull.Value; }
            set
            {
                if (value is DateTime) { base.Value = (DateTime)value; Checked = true; }
                else Checked = false;
            }
        }

        public class DateButtonsCollection
        {
            private readonly List<CalendarCombo.DateButton> _List = new List<CalendarCombo.DateButton>();
            /// <summary>
            /// Date buttons are kept but never shown, unlike UltraCalendarCombo, which offers them
            /// in its drop-down.
            /// </summary>
            public void Add(CalendarCombo.DateButton button) { _List.Add(button); }
        }
    }
}

namespace Infragistics.Win.IGControls
{
    public enum MenuStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007 }

    public class IGContextMenu : ContextMenu
    {
        public MenuStyle Style { get; set; }
    }

    public class IGMenuItem : MenuItem
    {
        public IGMenuItem() { }
        public IGMenuItem(string text) : base(text) { }
        public IGMenuItem(string text, EventHandler onClick) : base(text, onClick) { }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A drop-down of a bound list's rows (ComboBox with DataSource, DisplayMember, ValueMember).</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event RowSelectedEventHandler RowSelected;

        public UltraCombo()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            // The layout here only supplies the band for the Rows collection. The drop-down lists
            // one text per item through the ComboBox's DisplayMember, unlike UltraCombo, which
            // drops down a grid of the layout's columns.
            DisplayLayout = new UltraGridLayout(null);
            Rows = new UltraComboRowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public UltraComboRowsCollection Rows { get; private set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public UltraGridRow SelectedRow
        {
            get { int i = SelectedIndex; return i >= 0 && i < Rows.Count ? Rows[i] : null; }
            set { SelectedIndex = value != null ? Rows.IndexOf(value) : -1; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UltraGridRow row = SelectedRow;
            RowSelectedEventHandler h = RowSelected;
            if (h != null) h(this, new RowSelectedEventArgs(row));
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            Rows.Reset();
            base.OnDataSourceChanged(e);
        }
    }

    public class UltraComboRowsCollection : IEnumerable
    {
        private readonly UltraCombo _Owner;
        private List<UltraGridRow> _Rows;
        private object _ForList;

        internal UltraComboRowsCollection(UltraCombo owner) { _Owner = owner; }

        internal void Reset() { _Rows = null; }

        private List<UltraGridRow> List
        {
            get
            {
                IList items = null;
                if (_Owner.DataSource is IList) items = (IList)_Owner.DataSource;
                else if (_Owner.DataSource is IListSource) items = ((IListSource)_Owner.DataSource).GetList();
                if (_Rows == null || _ForList != items || (items != null && items.Count != _Rows.Count))
                {
                    _ForList = items;
                    _Rows = new List<UltraGridRow>();
                    UltraGridBand band = _Owner.DisplayLayout.Bands[0];
                    if (items != null)
                        for (int i = 0; i < items.Count; i++)
                            _Rows.Add(new UltraGridRow(null, band, items[i], null) { Index = i, ListIndex = i });
                }
                return _Rows;
            }
        }

        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }
        internal int IndexOf(UltraGridRow row) { return List.IndexOf(row); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }
}
