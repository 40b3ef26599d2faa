// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the dock manager.
// The designer code already puts each pane's control in a DockableWindow inside a WindowDockingArea docked
// to the form; the manager finds panes by key, closes and shows their windows (and the area when all of its
// windows are closed), shows each pane's text as the window's caption, and saves which panes are closed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum WindowStyle { Default, Standard, Office2003, VisualStudio2005, Office2007, VisualStudio2008 }
    public enum DragWindowStyle { Outline, OutlineWithIndicators, LayeredWindow, LayeredWindowWithIndicators }
    public enum ChildPaneStyle { HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum PaneButton { Close, Pin, Maximize, Minimize, MenuDropDown }

    public class PaneButtonEventArgs : EventArgs
    {
        public PaneButtonEventArgs(DockableControlPane pane, PaneButton button) { Pane = pane; Button = button; }
        public DockableControlPane Pane { get; private set; }
        public PaneButton Button { get; private set; }
    }
    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);

    public class PaneSettings
    {
        public Appearance Appearance { get; set; }
        public Appearance PaneAppearance { get; set; }
    }

    public abstract class DockablePaneBase
    {
        internal UltraDockManager Manager;
        public string Key { get; set; }
        public Size Size { get; set; }
        public Point FloatingLocation { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private string _Text;

        public DockableControlPane() { Settings = new PaneSettings(); }
        /// <summary>
        /// All five arguments are ignored in this stub, so the pane gets no id and no link to a
        /// parent pane, while UltraDockManager's pane keeps them to rebuild the pane tree from
        /// designer code.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int index, Guid dockedParentId, int dockedIndex) : this() { }

        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public PaneSettings Settings { get; private set; }
        public string TextTab { get; set; }
        public string ToolTipCaption { get; set; }
        public string ToolTipTab { get; set; }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; DockableWindow w = Window; if (w != null) w.Invalidate(); }
        }

        /// <summary>The window holding the pane's control.</summary>
        internal DockableWindow Window
        {
            get
            {
                for (Control c = Control != null ? Control.Parent : null; c != null; c = c.Parent)
                    if (c is DockableWindow) return (DockableWindow)c;
                return null;
            }
        }

        public bool Closed
        {
            get { DockableWindow w = Window; return w != null ? !w.Visible : (Control == null || !Control.Visible); }
        }

        public void Close()
        {
            SetShown(false);
        }

        public void Show()
        {
            SetShown(true);
        }

        private void SetShown(bool shown)
        {
            DockableWindow w = Window;
            if (w != null)
            {
                w.Visible = shown;
                WindowDockingArea area = w.Parent as WindowDockingArea;
                if (area != null) area.UpdateVisibility();
            }
            else if (Control != null)
                Control.Visible = shown;
        }
    }

    public class DockablePanesCollection : StandInCollection<DockablePaneBase>
    {
        public void AddRange(DockablePaneBase[] panes) { Items.AddRange(panes); }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The id argument is ignored here, while UltraDockManager keeps it as the area's identity,
        /// which other panes refer to.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; Panes = new DockablePanesCollection(); }
        public DockedLocation DockedLocation { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Guid DockedBefore { get; set; }
        public int SelectedTabIndex { get; set; }
        public DockablePanesCollection Panes { get; private set; }
    }

    public class DockAreasCollection : StandInCollection<DockAreaPane>
    {
        private readonly UltraDockManager _Owner;
        internal DockAreasCollection(UltraDockManager owner) { _Owner = owner; }
        public void AddRange(DockAreaPane[] areas)
        {
            foreach (DockAreaPane a in areas)
            {
                a.Manager = _Owner;
                Items.Add(a);
            }
        }
    }

    public class ControlPanesCollection : IEnumerable
    {
        private readonly UltraDockManager _Owner;
        internal ControlPanesCollection(UltraDockManager owner) { _Owner = owner; }

        private List<DockableControlPane> All
        {
            get
            {
                List<DockableControlPane> l = new List<DockableControlPane>();
                foreach (DockAreaPane a in _Owner.DockAreas)
                    foreach (DockablePaneBase p in a.Panes)
                        if (p is DockableControlPane) l.Add((DockableControlPane)p);
                return l;
            }
        }

        public int Count { get { return All.Count; } }
        public DockableControlPane this[int index] { get { return All[index]; } }
        public DockableControlPane this[string key]
        {
            get
            {
                foreach (DockableControlPane p in All)
                    if (string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)) return p;
                throw new KeyNotFoundException("No pane with the key \"" + key + "\"");
            }
        }
        public IEnumerator GetEnumerator() { return All.GetEnumerator(); }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public event PaneButtonEventHandler AfterPaneButtonClick;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new ControlPanesCollection(this);
        }

        public UltraDockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public DockAreasCollection DockAreas { get; private set; }
        public ControlPanesCollection ControlPanes { get; private set; }
        public Control HostControl { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>No pane flies out in this stand-in: nothing to fly in.</summary>
        public void FlyIn(bool animate) { }

        internal DockableControlPane PaneFor(DockableWindow window)
        {
            foreach (DockableControlPane p in ControlPanes)
                if (p.Window == window) return p;
            return null;
        }

        internal void RaisePaneButton(DockableControlPane pane, PaneButton button)
        {
            PaneButtonEventHandler h = AfterPaneButtonClick;
            if (h != null) h(this, new PaneButtonEventArgs(pane, button));
        }

        /// <summary>Saves which panes are closed.</summary>
        public void SaveAsXML(string fileName)
        {
            // Only each pane's key and closed state are written, and a pane without a key is
            // written with an empty one; UltraDockManager instead saves the whole layout, with
            // docked positions, sizes and floating windows.
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("DockLayout");
                foreach (DockableControlPane p in ControlPanes)
                {
                    w.WriteStartElement("Pane");
                    w.WriteAttributeString("Key", p.Key ?? string.Empty);
                    w.WriteAttributeString("Closed", p.Closed.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads only what SaveAsXML writes. Each Pane element shows or closes the panes whose key
        /// matches it exactly, so case counts here, unlike the key indexer of ControlPanes. An
        /// element whose Closed is not a boolean is skipped, and positions and sizes are never
        /// restored, unlike UltraDockManager.
        /// </summary>
        public void LoadFromXML(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Pane"))
            {
                bool closed;
                if (!bool.TryParse(e.GetAttribute("Closed"), out closed)) continue;
                foreach (DockableControlPane p in ControlPanes)
                    if (p.Key == e.GetAttribute("Key"))
                    {
                        if (closed) p.Close(); else p.Show();
                    }
            }
        }
    }

    /// <summary>A docked strip of the form holding dockable windows side by side.</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }

        internal void UpdateVisibility()
        {
            bool any = false;
            foreach (Control c in Controls)
                if (c is DockableWindow && c.Visible) any = true;
            Visible = any;
            PerformLayout();
        }

        /// <summary>
        /// Shown windows get equal shares of the area, stacked for a left or right dock and side by
        /// side otherwise, and each one but the last is 3 pixels short to leave a gap. Pane Size
        /// and ChildPaneStyle are not used, so a tab group also shows side by side, unlike
        /// UltraDockManager. For example, an area 300 high with three windows gives heights 97, 97
        /// and 100 at tops 0, 100 and 200.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<Control> shown = new List<Control>();
            foreach (Control c in Controls)
                if (c is DockableWindow && c.Visible) shown.Add(c);
            if (shown.Count > 0)
            {
                bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
                Rectangle r = DisplayRectangle;
                for (int i = 0; i < shown.Count; i++)
                {
                    if (vertical)
                    {
                        int h = r.Height / shown.Count;
                        shown[i].SetBounds(r.Left, r.Top + i * h, r.Width, i == shown.Count - 1 ? r.Height - i * h : h - 3);
                    }
                    else
                    {
                        int w = r.Width / shown.Count;
                        shown[i].SetBounds(r.Left + i * w, r.Top, i == shown.Count - 1 ? r.Width - i * w : w - 3, r.Height);
                    }
                }
            }
            base.OnLayout(levent);
        }
    }

    /// <summary>Holds one pane's control under a caption with the pane's text and a close button.</summary>
    public class DockableWindow : Panel
    {
        private const int CaptionHeight = 18;

        public DockableWindow()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public UltraDockManager Owner { get; set; }

        /// <summary>The pane's control fills the window below the caption.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, cap);
            DockableControlPane pane = Owner != null ? Owner.PaneFor(this) : null;
            string text = pane != null ? pane.Text : string.Empty;
            TextRenderer.DrawText(e.Graphics, text ?? string.Empty, Font, new Rectangle(4, 0, Width - 24, CaptionHeight),
                SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, "x", Font, new Rectangle(Width - 18, 0, 16, CaptionHeight), SystemColors.ActiveCaptionText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight && e.X >= Width - 18 && Owner != null)
            {
                DockableControlPane pane = Owner.PaneFor(this);
                if (pane != null)
                {
                    pane.Close();
                    Owner.RaisePaneButton(pane, PaneButton.Close);
                }
            }
        }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        /// <summary>Shown only while an unpinned pane flies out, which no pane does here.</summary>
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }
}
