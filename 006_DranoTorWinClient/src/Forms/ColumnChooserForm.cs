using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace DranoTor.WinClient.Forms
{
    /// <summary>Shows or hides the columns of Grid's first band; a ticked column is shown.</summary>
    public class ColumnChooserForm : Form
    {
        private readonly CheckedListBox _List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public UltraGrid Grid { get; set; }

        public ColumnChooserForm()
        {
            Text = "Columns";
            ClientSize = new Size(220, 300);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Controls.Add(_List);
            // Filled on Load, so Grid must be set before the form is shown.
            Load += delegate { FillList(); };
            // ItemCheck fires before the check changes, so NewValue, not the current check state,
            // gives the visibility to apply.
            _List.ItemCheck += (s, e) => ((ColumnItem)_List.Items[e.Index]).Column.Hidden = e.NewValue != CheckState.Checked;
        }

        private void FillList()
        {
            if (Grid == null || Grid.DisplayLayout.Bands.Count == 0)
                return;
            foreach (UltraGridColumn col in Grid.DisplayLayout.Bands[0].Columns)
                if (col.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True)
                    _List.Items.Add(new ColumnItem(col), !col.Hidden);
        }

        private class ColumnItem
        {
            public readonly UltraGridColumn Column;

            public ColumnItem(UltraGridColumn column)
            {
                Column = column;
            }

            public override string ToString()
            {
                // The caption is shown, or the column key when the caption is empty.
                return string.IsNullOrEmpty(Column.Header.Caption) ? Column.Key : Column.Header.Caption;
            }
        }
    }
}
