// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: print documents
// with a header, footer and page body (on PrintDocument), the grid's print document (draws the grid's
// visible columns and rows as a text table) and the print preview dialog (on PrintPreviewDialog, printing from its
// Print button).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.Printing
{
    public class SectionMargins
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
        /// <summary>
        /// The Left and Right margins of headers, footers and the page body are never read in this
        /// stub, so sections always span the full margin width. Only the vertical margins move the
        /// body.
        /// </summary>
        public int Left { get; set; }
        public int Right { get; set; }
    }

    /// <summary>A header or footer: three texts and an optional border line; "[Page #]" is replaced by the page number.</summary>
    public class HeaderFooterSection
    {
        public HeaderFooterSection() { Margins = new SectionMargins(); }
        public string TextLeft { get; set; }
        public string TextCenter { get; set; }
        public string TextRight { get; set; }
        public SectionMargins Margins { get; private set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Border3DSide BorderSides { get; set; }
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Height and Appearance are ignored when printing: a section is always the default font's
        /// height plus 4 and is drawn in black. Infragistics uses both to size and style the
        /// section.
        /// </summary>
        public int Height { get; set; }

        internal bool IsEmpty
        {
            get { return string.IsNullOrEmpty(TextLeft) && string.IsNullOrEmpty(TextCenter) && string.IsNullOrEmpty(TextRight); }
        }
    }

    public class PageBodySection
    {
        public PageBodySection() { Margins = new SectionMargins(); }
        public SectionMargins Margins { get; private set; }
    }

    public class PagePrintingEventArgs : EventArgs
    {
        public PagePrintingEventArgs(int pageNumber) { PageNumber = pageNumber; }
        public int PageNumber { get; private set; }
        public bool Cancel { get; set; }
    }
    public delegate void PagePrintingEventHandler(object sender, PagePrintingEventArgs e);

    public class UltraPrintDocument : PrintDocument
    {
        private int _Page;

        public event PagePrintingEventHandler PagePrinting;

        public UltraPrintDocument()
        {
            Header = new HeaderFooterSection();
            Footer = new HeaderFooterSection();
            PageBody = new PageBodySection();
        }

        public UltraPrintDocument(IContainer container) : this() { if (container != null) container.Add(this); }

        public HeaderFooterSection Header { get; private set; }
        public HeaderFooterSection Footer { get; private set; }
        public PageBodySection PageBody { get; private set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _Page = 0;
            base.OnBeginPrint(e);
        }

        /// <summary>Draws the header and footer, then lets the page body be drawn in what is left of the margins.</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            _Page++;
            PagePrintingEventHandler h = PagePrinting;
            if (h != null) h(this, new PagePrintingEventArgs(_Page));
            Rectangle m = e.MarginBounds, page = e.PageBounds;
            if (!PrintController.IsPreview)
            {
                // On a printer's page Mono places text in points, whatever the page unit, and all else in the page
                // unit: the page is drawn in points, so that both meet.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                m = InPoints(m);
                page = InPoints(page);
            }
            Font font = Control.DefaultFont;
            int top = m.Top, bottom = m.Bottom;
            if (!Header.IsEmpty)
            {
                int hh = font.Height + 4;
                DrawSection(e.Graphics, Header, new Rectangle(m.Left, top, m.Width, hh), font, Border3DSide.Bottom);
                top += hh + Header.Margins.Bottom;
            }
            if (!Footer.IsEmpty)
            {
                int fh = font.Height + 4;
                DrawSection(e.Graphics, Footer, new Rectangle(m.Left, bottom - fh, m.Width, fh), font, Border3DSide.Top);
                bottom -= fh + Footer.Margins.Top;
            }
            top += PageBody.Margins.Top;
            bottom -= PageBody.Margins.Bottom;
            Rectangle body = new Rectangle(m.Left, top, m.Width, Math.Max(1, bottom - top));
            PrintPageEventArgs inner = new PrintPageEventArgs(e.Graphics, body, page, e.PageSettings);
            PrintBody(inner);
            e.HasMorePages = inner.HasMorePages;
            e.Cancel = inner.Cancel;
        }

        /// <summary>Hundredths of an inch in points.</summary>
        private static Rectangle InPoints(Rectangle r)
        {
            return Rectangle.Round(new RectangleF(r.X * 0.72f, r.Y * 0.72f, r.Width * 0.72f, r.Height * 0.72f));
        }

        /// <summary>Raises PrintPage with the page body as the margin bounds.</summary>
        protected virtual void PrintBody(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
        }

        private void DrawSection(Graphics g, HeaderFooterSection s, Rectangle r, Font font, Border3DSide defaultSide)
        {
            Func<string, string> fill = t => (t ?? string.Empty).Replace("[Page #]", _Page.ToString())
                .Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString());
            using (StringFormat f = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                f.Alignment = StringAlignment.Near; g.DrawString(fill(s.TextLeft), font, Brushes.Black, r, f);
                f.Alignment = StringAlignment.Center; g.DrawString(fill(s.TextCenter), font, Brushes.Black, r, f);
                f.Alignment = StringAlignment.Far; g.DrawString(fill(s.TextRight), font, Brushes.Black, r, f);
            }
            // Default draws no border line here. A line is drawn only for an explicit style other
            // than None, and whatever that style is, it is a plain one-pixel black line.
            if (s.BorderStyle != UIElementBorderStyle.None && s.BorderStyle != UIElementBorderStyle.Default)
            {
                Border3DSide sides = s.BorderSides != 0 ? s.BorderSides : defaultSide;
                if ((sides & Border3DSide.Top) != 0) g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Top);
                if ((sides & Border3DSide.Bottom) != 0) g.DrawLine(Pens.Black, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
        }
    }

    /// <summary>Shows a print document in the stock print preview window.</summary>
    public class UltraPrintPreviewDialog : Component
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) : this() { if (container != null) container.Add(this); }

        public PrintDocument Document { get; set; }
        public string Name { get; set; }
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // The preview leaves its own print controller on the document: the document's is put back afterwards.
            PrintController printing = Document.PrintController;
            try
            {
                using (PrintPreviewDialog d = new PrintPreviewDialog())
                {
                    d.Document = Document;
                    d.Width = 800;
                    d.Height = 600;
                    // Mono's preview window only logs a click on its Print button: the document is printed from here,
                    // on the document's printer.
                    foreach (Control c in d.Controls)
                    {
                        ToolBar bar = c as ToolBar;
                        if (bar != null)
                            bar.ButtonClick += (s, e) =>
                            {
                                if (e.Button.ToolTipText != "Print") return;
                                Document.PrintController = printing;
                                Document.Print();
                            };
                    }
                    return owner != null ? d.ShowDialog(owner) : d.ShowDialog();
                }
            }
            finally
            {
                Document.PrintController = printing;
            }
        }

        /// <summary>Nothing to redraw until the dialog is shown.</summary>
        public void Refresh() { }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Prints the grid's visible columns and rows as a table, page after page.</summary>
    public class UltraGridPrintDocument : Infragistics.Win.Printing.UltraPrintDocument
    {
        private int _NextRow;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) : base(container) { }

        public UltraGrid Grid { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _NextRow = 0;
            base.OnBeginPrint(e);
        }

        protected override void PrintBody(PrintPageEventArgs e)
        {
            base.PrintBody(e);
            if (Grid == null) return;
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = Grid.Font ?? Control.DefaultFont;
            Font bold = new Font(font, FontStyle.Bold);
            int lineHeight = font.Height + 4;
            List<UltraGridRow> rows = Grid.VisibleRowsInOrder();
            Dictionary<UltraGridBand, List<UltraGridColumn>> columns = new Dictionary<UltraGridBand, List<UltraGridColumn>>();
            Func<UltraGridBand, List<UltraGridColumn>> colsOf = b =>
            {
                List<UltraGridColumn> c;
                if (!columns.TryGetValue(b, out c)) { c = Grid.VisibleColumns(b); columns[b] = c; }
                return c;
            };
            int y = area.Top;
            UltraGridBand headerBand = null;
            using (StringFormat f = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
            {
                while (_NextRow < rows.Count)
                {
                    UltraGridRow row = rows[_NextRow];
                    List<UltraGridColumn> cols = colsOf(row.Band);
                    float[] widths = Widths(cols, area.Width - row.Band.Index * 20);
                    int indent = area.Left + row.Band.Index * 20;
                    if (headerBand != row.Band)
                    {
                        if (y + 2 * lineHeight > area.Bottom) break;
                        float hx = indent;
                        for (int i = 0; i < cols.Count; i++)
                        {
                            g.DrawString(cols[i].Caption, bold, Brushes.Black, new RectangleF(hx, y, widths[i], lineHeight), f);
                            hx += widths[i];
                        }
                        g.DrawLine(Pens.Gray, indent, y + lineHeight - 1, area.Right, y + lineHeight - 1);
                        y += lineHeight;
                        headerBand = row.Band;
                    }
                    if (y + lineHeight > area.Bottom) break;
                    float x = indent;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        g.DrawString(Grid.CellText(row, cols[i]), font, Brushes.Black, new RectangleF(x, y, widths[i], lineHeight), f);
                        x += widths[i];
                    }
                    y += lineHeight;
                    _NextRow++;
                }
            }
            bold.Dispose();
            e.HasMorePages = _NextRow < rows.Count;
        }

        private float[] Widths(List<UltraGridColumn> cols, int total)
        {
            float[] w = new float[cols.Count];
            float sum = 0;
            for (int i = 0; i < cols.Count; i++) { w[i] = Math.Max(20, Grid.ViewWidth(cols[i])); sum += w[i]; }
            if (sum > 0) for (int i = 0; i < w.Length; i++) w[i] = w[i] * total / sum;
            return w;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Writes the grid's visible columns and rows to a SpreadsheetML 2003 workbook (opens in Excel and LibreOffice).</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) : this() { if (container != null) container.Add(this); }

        public void Export(UltraGrid grid, string fileName)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings { Indent = true };
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(fileName, settings))
            {
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Styles", ss);
                w.WriteStartElement("Style", ss); w.WriteAttributeString("ss", "ID", ss, "h");
                w.WriteStartElement("Font", ss); w.WriteAttributeString("ss", "Bold", ss, "1"); w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("ss", "Name", ss, string.IsNullOrEmpty(grid.Text) ? "Sheet1" : Sanitize(grid.Text));
                w.WriteStartElement("Table", ss);
                UltraGridBand lastBand = null;
                foreach (UltraGridRow row in grid.VisibleRowsInOrder())
                {
                    List<UltraGridColumn> cols = grid.VisibleColumns(row.Band);
                    if (row.Band != lastBand)
                    {
                        w.WriteStartElement("Row", ss);
                        if (row.Band.Index > 0) WriteCell(w, ss, string.Empty, "String", null);
                        foreach (UltraGridColumn c in cols) WriteCell(w, ss, c.Caption, "String", "h");
                        w.WriteEndElement();
                        lastBand = row.Band;
                    }
                    w.WriteStartElement("Row", ss);
                    if (row.Band.Index > 0) WriteCell(w, ss, string.Empty, "String", null);
                    foreach (UltraGridColumn c in cols)
                    {
                        object v = row.GetValue(c.Key);
                        bool number = v is int || v is long || v is short || v is double || v is float || v is decimal;
                        string text = number ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : grid.CellText(row, c);
                        WriteCell(w, ss, text, number ? "Number" : "String", null);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        private static void WriteCell(System.Xml.XmlWriter w, string ss, string text, string type, string style)
        {
            w.WriteStartElement("Cell", ss);
            if (style != null) w.WriteAttributeString("ss", "StyleID", ss, style);
            w.WriteStartElement("Data", ss);
            w.WriteAttributeString("ss", "Type", ss, type);
            w.WriteString(text ?? string.Empty);
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static string Sanitize(string name)
        {
            foreach (char c in "[]:*?/\\") name = name.Replace(c, ' ');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }
    }
}
