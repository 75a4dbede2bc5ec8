// Stand-in for the vendor namespace Infragistics.Win.UltraWinTabControl
// (Infragistics control suite): a tab control built on the Windows Forms TabControl whose tabs
// (UltraTab) each show one page (UltraTabPageControl); selecting a tab raises the selection events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }

        /// <summary>A page that the form places at (0, 0) of its tab control covers the whole
        /// control: that tab control shows no tab strip (its screen moves between pages itself).</summary>
        internal bool CubreControl;
        public new Point Location
        {
            get => base.Location;
            set { CubreControl = value == Point.Empty; base.Location = value; (Parent as UltraTabControl)?.AjustarPaginas(); }
        }
    }

    /// <summary>The page whose controls every tab shares: kept off the tab strip.</summary>
    public class UltraTabSharedControlsPage : TabPage { }

    public class SharedControlsCollection
    {
        internal readonly List<Control> l = new List<Control>();
        public void AddRange(Control[] controls) { foreach (var c in controls) Add(c); }
        public void Add(Control c) { if (!l.Contains(c)) l.Add(c); }
    }

    public class UltraTab
    {
        internal UltraTabControl owner;
        string text; bool visible = true, enabled = true;
        public UltraTab() { }
        public UltraTab(string key) { Key = key; }
        public UltraTab(string key, string text) { Key = key; this.text = text; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value; if (TabPage != null) TabPage.Text = value; } }
        UltraTabPageControl page;
        public UltraTabPageControl TabPage { get => page; set { page = value; if (page != null) { page.Tab = this; if (text != null) page.Text = text; } owner?.Sync(); } }
        public bool Visible { get => visible; set { visible = value; owner?.Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; if (page != null) page.Enabled = value; } }
        public int Index => owner == null ? -1 : owner.Tabs.IndexOf(this);
        /// <summary>
        /// VisibleIndex equals Index here, with hidden tabs counted; in Infragistics it counts only
        /// the visible tabs.
        /// </summary>
        public int VisibleIndex => Index;
        public bool Selected { get => owner != null && owner.SelectedTab == this; set { if (value && owner != null) owner.SelectedTab = this; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        /// <summary>
        /// ToolTipText is only stored here and no tooltip is shown, while the Infragistics tab
        /// shows it on hover.
        /// </summary>
        public string ToolTipText { get; set; }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly UltraTabControl owner;
        readonly List<UltraTab> l = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public int Count => l.Count;
        public UltraTab this[int i] => l[i];
        public UltraTab this[string key] => l.Find(t => t.Key == key);
        public int IndexOf(UltraTab t) => l.IndexOf(t);
        public bool Exists(string key) => this[key] != null;
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.owner = owner; l.Add(t); } owner.Sync(); }
        public UltraTab Add(string key, string text)
        {
            var t = new UltraTab(key, text) { owner = owner };
            var page = new UltraTabPageControl();
            owner.Controls.Add(page);
            l.Add(t);
            t.TabPage = page;
            owner.Sync();
            return t;
        }
        public UltraTab Add(string key) => Add(key, key);
        public void Remove(UltraTab t) { l.Remove(t); owner.Sync(); }
        public void Clear() { l.Clear(); owner.Sync(); }
        public IEnumerator<UltraTab> GetEnumerator() => new List<UltraTab>(l).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// UseHotTracking, UseFlatMode and the Appearance, Style, ViewStyle, TabLayoutStyle,
        /// TabButtonStyle and UseOsThemes settings below are only stored here; the base TabControl
        /// draws its tabs as usual, while the Infragistics control paints by them.
        /// </summary>
        public DefaultableBoolean UseHotTracking { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }
        bool syncing;
        UltraTab current;
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }
        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>Controls shown on every tab: they move to the page of the selected tab.</summary>
        public SharedControlsCollection SharedControls { get; } = new SharedControlsCollection();

        void PlaceShared()
        {
            var page = base.SelectedTab;
            if (page == null) return;
            var all = new List<Control>(SharedControls.l);
            if (SharedControlsPage != null) foreach (Control c in SharedControlsPage.Controls) if (!all.Contains(c)) all.Add(c);
            // a docked shared control takes its edge of the page first (docking runs from the back), the page's own fill
            // takes the rest; an undocked one lies on top of the page's controls
            foreach (var c in all) if (c.Parent != page) { SharedControls.Add(c); c.Parent = page; if (c.Dock != DockStyle.None) c.SendToBack(); else c.BringToFront(); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage sp) { SharedControlsPage = sp; if (!syncing) BeginInvokeSafe(() => TabPages.Remove(sp)); }
        }
        void BeginInvokeSafe(Action a) { syncing = true; try { a(); } catch { } finally { syncing = false; } }

        /// <summary>Puts the pages of the visible tabs on the strip, in the tabs' order.</summary>
        internal void Sync()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var sel = current;
                var want = new List<TabPage>();
                foreach (var t in Tabs) if (t.Visible && t.TabPage != null) want.Add(t.TabPage);
                bool same = want.Count == TabPages.Count;
                for (int i = 0; same && i < want.Count; i++) same = TabPages[i] == want[i];
                if (!same)
                {
                    SuspendLayout();
                    TabPages.Clear();
                    foreach (var p in want) TabPages.Add(p);
                    ResumeLayout();
                    if (sel != null && sel.Visible && sel.TabPage != null && TabPages.Contains(sel.TabPage)) base.SelectedTab = sel.TabPage;
                }
            }
            finally { syncing = false; }
            UpdateCurrent();
        }

        void UpdateCurrent()
        {
            PlaceShared();
            var now = (base.SelectedTab as UltraTabPageControl)?.Tab;
            if (now == current) return;
            var prev = current;
            current = now;
            if (!syncing) SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(now, prev));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (apagado) { Enabled = true; apagado = false; }
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var tab = (e.TabPage as UltraTabPageControl)?.Tab;
            if (tab != null && !tab.Enabled) { e.Cancel = true; return; }
            if (tab != null && SelectedTabChanging != null)
            {
                var ce = new SelectedTabChangingEventArgs(tab);
                SelectedTabChanging(this, ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            if (tab != null && ActiveTabChanging != null)
            {
                var ce = new ActiveTabChangingEventArgs(tab);
                ActiveTabChanging(this, ce);
                if (ce.Cancel) e.Cancel = true;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!syncing) UpdateCurrent(); }

        public new UltraTab SelectedTab
        {
            get => (base.SelectedTab as UltraTabPageControl)?.Tab ?? current;
            set
            {
                if (value?.TabPage == null || !TabPages.Contains(value.TabPage)) return;
                enCodigo = true;
                base.SelectedTab = value.TabPage;
                enCodigo = false;
                UpdateCurrent();
            }
        }
        /// <summary>A tab picked in code leaves the focus where it is: the base control focuses itself between
        /// Deselecting and Selecting, which it cannot do while disabled (for that moment only, unannounced).</summary>
        bool enCodigo, apagado;
        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            base.OnDeselecting(e);
            if (enCodigo && !e.Cancel && Enabled && !ContainsFocus) { apagado = true; Enabled = false; }
        }
        protected override void OnEnabledChanged(EventArgs e) { if (!apagado) base.OnEnabledChanged(e); }
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }

        /// <summary>
        /// Only the four next/previous actions do anything here, moving one page without wrapping;
        /// any other action returns false, though the Infragistics control carries out many more.
        /// </summary>
        public bool PerformAction(UltraTabControlAction action)
        {
            if (TabPages.Count == 0) return false;
            int i = SelectedIndex;
            if ((action == UltraTabControlAction.SelectNextTab || action == UltraTabControlAction.GoNextTab) && i < TabPages.Count - 1) { SelectedIndex = i + 1; return true; }
            if ((action == UltraTabControlAction.SelectPreviousTab || action == UltraTabControlAction.GoPrevTab) && i > 0) { SelectedIndex = i - 1; return true; }
            return false;
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event ActiveTabChangingEventHandler ActiveTabChanging;

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
        public UltraTabControlStyle Style { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { Sync(); AjustarPaginas(); }

        bool SinPestanas
        {
            get { foreach (var t in Tabs) if (t.TabPage != null && t.TabPage.CubreControl) return true; return false; }
        }
        /// <summary>Without a tab strip the pages take the whole control.</summary>
        public override Rectangle DisplayRectangle => SinPestanas ? ClientRectangle : base.DisplayRectangle;
        internal void AjustarPaginas()
        {
            var r = DisplayRectangle;
            foreach (TabPage p in TabPages) if (p.Bounds != r) p.Bounds = r;
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (SinPestanas) AjustarPaginas(); }
        bool avisoInicial;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (avisoInicial) return;
            avisoInicial = true;
            var sel = SelectedTab;
            if (sel != null) SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(sel, null));
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous tab is dropped here; the Infragistics arguments also carry it as
        /// PreviousSelectedTab.
        /// </summary>
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class ActiveTabChangingEventArgs : CancelEventArgs
    {
        public ActiveTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void ActiveTabChangingEventHandler(object sender, ActiveTabChangingEventArgs e);
}
