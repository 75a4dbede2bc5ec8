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
        public string PageText { get; set; } = "";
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

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; set; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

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
        public bool AllowTransitionAnimation { get; set; }
        public int SelectedPageIndex
        {
            get { return selected == null ? -1 : Pages.IndexOf(selected); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                var cambio = new SelectedPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, cambio);
                if (cambio.Cancel) return;
                value = cambio.Page;
                var previa = selected;
                selected = value;
                if (value != null && !Pages.Contains(value)) Pages.Add(value);
                Mostrar();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(previa, value));
            }
        }

        public void LayoutChanged() { Mostrar(); PerformLayout(); }

        public void SelectNextPage() { int i = SelectedPageIndex; if (i + 1 < Pages.Count) SelectedPage = Pages[i + 1]; }
        public void SelectPrevPage() { int i = SelectedPageIndex; if (i > 0) SelectedPage = Pages[i - 1]; }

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
