// Stand-in for the vendor namespace Infragistics.Win.UltraWinDock (Infragistics control suite):
// the dock manager is accepted and its panes hold what the Designer code gives them; the docking
// areas and dockable windows are plain panels, so the docked controls are shown docked (an
// unpinned pane is shown docked at the side of its dock area, as big as that area).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public Control HostControl { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        internal readonly List<Control> windows = new List<Control>();
        /// <summary>Hides every pane's window.</summary>
        public void HideAll()
        {
            foreach (var a in DockAreas) foreach (var p in a.Panes) if (p is DockableControlPane cp && cp.Control != null) { var w = cp.Control.Parent; if (w != null) w.Visible = false; }
            foreach (var w in windows) w.Visible = false;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }


    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        readonly List<DockAreaPane> l = new List<DockAreaPane>();
        public void AddRange(DockAreaPane[] a) => l.AddRange(a);
        public int Count => l.Count;
        public DockAreaPane this[int i] => l[i];
        public IEnumerator<DockAreaPane> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public abstract class DockablePaneBase
    {
        protected DockablePaneBase(Guid id) { Id = id; }
        public Guid Id { get; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public Size FlyoutSize { get; set; }
        public bool Pinned { get; set; } = true;
        public bool Closed { get; set; }
        public Point FloatingLocation { get; set; }
        public Guid DockedBefore { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) : base(id) { DockedLocation = location; }
        public DockedLocation DockedLocation { get; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
        public DockedState DockedState { get; set; }
    }


    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        readonly List<DockablePaneBase> l = new List<DockablePaneBase>();
        public void AddRange(DockablePaneBase[] a) => l.AddRange(a);
        public int Count => l.Count;
        public DockablePaneBase this[int i] => l[i];
        public IEnumerator<DockablePaneBase> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id) : base(id) { }
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) : base(id) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>A window that holds one docked control.</summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get => owner; set { owner = value; owner?.windows.Add(this); } }
        UltraDockManager owner;
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Dock = DockStyle.Fill; }
    }

    /// <summary>Area of the form where docked windows sit.</summary>
    public class WindowDockingArea : Panel
    {
        /// <summary>The dock area pane whose side matches where this area is docked.</summary>
        public DockAreaPane Pane
        {
        get
        {
        if (Owner == null) return null;
        var want = Dock == DockStyle.Right ? DockedLocation.DockedRight : Dock == DockStyle.Bottom ? DockedLocation.DockedBottom : (DockedLocation)(-1);
        foreach (var a in Owner.DockAreas) if (a.DockedLocation == want) return a;
        return null;
        }
        }
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Strip where unpinned panes keep their tabs: nothing to show here.</summary>
    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// Holds the windows of unpinned panes; shown docked at the side of the pane's dock area
    /// (bottom or right), as big as that area, beside the form's other controls.
    /// </summary>
    public class AutoHideControl : Panel
    {
        public UltraDockManager Owner { get => owner; set { owner = value; Colocar(); } }
        UltraDockManager owner;
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Colocar();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Placed again and docked first once the form holds all its controls (the Designer
            // sets the size last), so that a control that fills the form takes only the space left.
            Colocar();
            if (Parent != null) SendToBack();
        }
        void Colocar()
        {
            if (Controls.Count == 0) return;
            Control w = Controls[0];
            DockAreaPane area = null;
            if (owner != null)
                foreach (var a in owner.DockAreas)
                    foreach (var p in a.Panes)
                        if (p is DockableControlPane cp && cp.Control != null && cp.Control.Parent == w) area = a;
            if (area != null && area.DockedLocation == DockedLocation.DockedBottom)
            {
                Dock = DockStyle.Bottom;
                Height = area.Size.Height > 0 ? area.Size.Height : w.Height;
            }
            else
            {
                Dock = DockStyle.Right;
                Width = area != null && area.Size.Width > 0 ? area.Size.Width : w.Width;
            }
        }
    }
}
