// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the tooltip
// manager, on the stock ToolTip: one tooltip (title, text, icon) per control, shown and hidden on request.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public DefaultableBoolean Enabled { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
    }

    /// <summary>
    /// Tooltips appear only when ShowToolTip is called, and nothing shows on hover. Enabled,
    /// DisplayStyle and InitialDelay are ignored, unlike Infragistics, which shows a control's
    /// tooltip when the pointer rests on it.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> _Infos = new Dictionary<Control, UltraToolTipInfo>();
        private readonly ToolTip _Tip = new ToolTip();
        private Control _Shown;

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public int InitialDelay { get; set; }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!_Infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                _Infos[control] = info;
            }
            return info;
        }

        /// <summary>Shows the control's tooltip near the pointer.</summary>
        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info = GetUltraToolTip(control);
            _Tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            _Tip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info
                : info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning
                : info.ToolTipImage == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
            Point p = control.PointToClient(Cursor.Position);
            _Shown = control;
            _Tip.Show(info.ToolTipText ?? string.Empty, control, p.X + 12, p.Y + 18, 10000);
        }

        public void HideToolTip()
        {
            if (_Shown != null && !_Shown.IsDisposed) _Tip.Hide(_Shown);
            _Shown = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _Tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
