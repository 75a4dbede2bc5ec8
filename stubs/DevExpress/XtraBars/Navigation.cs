// Stands in for DevExpress.XtraBars.Navigation (NavigationFrame, NavigationPage,
// NavigationPageBase, SelectedPageChanged event) as src/ uses them: a frame holds pages as child
// panels and shows only the SelectedPage, filling the frame.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; } = "";
        public bool AllowTouchScroll { get; set; }
        public Image Image { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public new void Add(NavigationPageBase p) { if (!Contains(p)) { base.Add(p); frame.Agregada(p); } }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>
    /// Carries nothing here, while DevExpress's args for this event give the old and the new page.
    /// </summary>
    public class SelectedPageChangedEventArgs : EventArgs
    {

    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    /// <summary>
    /// FrameCount and FrameInterval are only held: this stub switches pages at once, where
    /// DevExpress's NavigationFrame animates the change.
    /// </summary>
    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>A frame that shows one of its pages at a time.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase selected;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
        }

        public NavigationPageCollection Pages { get; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                if (value != null && !Pages.Contains(value)) Pages.Add(value);
                Mostrar();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs());
            }
        }

        public void LayoutChanged() { Mostrar(); PerformLayout(); }


        internal void Agregada(NavigationPageBase p)
        {
            if (p.Parent != this) Controls.Add(p);
            if (selected == null) selected = p;
            Mostrar();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p)
            {
                p.Dock = DockStyle.Fill;
                p.Visible = p == selected;
            }
        }

        private void Mostrar()
        {
            foreach (var p in Pages)
            {
                p.Dock = DockStyle.Fill;
                p.Visible = p == selected;
            }
            selected?.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { if (selected == null && Pages.Count > 0) selected = Pages[0]; Mostrar(); }
    }
}
