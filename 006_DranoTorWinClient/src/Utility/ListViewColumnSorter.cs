/*
 * Compares two ListView items by the text in column SortColumn, ignoring case under the current
 * culture, and negates the result for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DranoTor.WinClient.Utility
{
    /// <summary>Sorts list view items by the text of one column.</summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            // With SortOrder.None, every pair counts as equal.
            if (Order == SortOrder.None)
                return 0;
            ListViewItem a = (ListViewItem)x, b = (ListViewItem)y;
            // Column 0 is the item's own text. An item with fewer subitems than the column needs
            // compares as empty text; for example, SortColumn 3 on an item with two subitems gives
            // "".
            string ta = SortColumn < a.SubItems.Count ? a.SubItems[SortColumn].Text : string.Empty;
            string tb = SortColumn < b.SubItems.Count ? b.SubItems[SortColumn].Text : string.Empty;
            int result = string.Compare(ta, tb, StringComparison.CurrentCultureIgnoreCase);
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
