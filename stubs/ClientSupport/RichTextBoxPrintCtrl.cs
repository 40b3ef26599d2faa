// Stand-in for the printing rich text box that the desktop client (006) uses, written from its calls:
// a RichTextBox whose Print(from, to, e) draws its text on a printed page and returns where the next page starts.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the characters from charFrom (up to charTo) that fit into e.MarginBounds, with word wrap,
        /// and returns the offset of the first character that did not fit (charTo when all fit).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text ?? string.Empty;
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo)
                return charTo;
            string rest = text.Substring(charFrom, charTo - charFrom);
            RectangleF area = e.MarginBounds;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.FormatFlags |= StringFormatFlags.LineLimit;
                format.Trimming = StringTrimming.Word;
                int chars, lines;
                e.Graphics.MeasureString(rest, Font, area.Size, format, out chars, out lines);
                if (chars <= 0)
                    chars = Math.Min(rest.Length, 1);
                using (Brush brush = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(rest.Substring(0, chars), Font, brush, area, format);
                return charFrom + chars;
            }
        }
    }
}
