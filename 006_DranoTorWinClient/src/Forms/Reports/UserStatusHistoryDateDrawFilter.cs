/*
 * Draws the DueBack column of an Infragistics grid as text chosen per row: blank for
 * DateTime.MinValue, the date alone when the row's DueBackIgnoreTime cell is true, and otherwise
 * the FormatUtil date-time display. GetPhasesToFilter asks for calls only in the foreground phase
 * of text elements, and DrawElement then replaces that text for matching cells.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DranoTor.Common.Utility;

namespace DranoTor.WinClient.Forms.Reports
{
    /// <summary>
    /// Draw filter to show a datetime drawn as a server adjusted datetime
    /// if it is not ignoring the time value, and a date value only
    /// if it is ignoring the time value
    /// </summary>
    public class UserStatusHistoryDateDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Members

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // GetAncestor finds the grid cell that holds this text element; elements outside a
            // cell, or in other columns, return false and get default drawing.
            if (drawParams.Element.GetAncestor(typeof(CellUIElement)) != null)
            {
                CellUIElement cell = (CellUIElement)drawParams.Element.GetAncestor(typeof(CellUIElement));

                if (cell.Cell.Column.Key == "DueBack")
                {
                    DateTime value;
                    string displayStr = string.Empty;
                    // Parsing uses the current culture; if the value does not parse, displayStr
                    // stays empty and the cell is drawn blank.
                    if (DateTime.TryParse(cell.Cell.Value.ToString(), out value))
                    {
                        // The cast expects the row's DueBackIgnoreTime cell to hold a bool.
                        bool IgnoreTime = (bool)cell.Cell.Row.Cells["DueBackIgnoreTime"].Value;

                        if (value == DateTime.MinValue)
                        {
                            displayStr = string.Empty;
                        }
                        else if (IgnoreTime)
                        {
                            displayStr = value.ToShortDateString();
                        }
                        else
                            displayStr = FormatUtil.GetDateTimeDisplay(value);
                    }
                    drawParams.DrawString(drawParams.Element.Rect, displayStr, false, false);
                    // Returning true tells the grid this text has been drawn, so its own text for
                    // the cell is not drawn as well.
                    return true;
                }
            }
            return false;
        }

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is TextUIElement)
                return DrawPhase.BeforeDrawForeground;
            return DrawPhase.None;
        }

        #endregion
    }
}
