// Stand-in for the vendor namespace Infragistics.Win.UltraWinExplorerBar (Infragistics control
// suite): a panel that shows each group as a header with its items as buttons; clicking an item
// raises ItemClick with that item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemSettings
    {
        internal Action changed;
        DefaultableBoolean enabled;
        public DefaultableBoolean Enabled { get => enabled; set { enabled = value; changed?.Invoke(); } }
        public AppearancesSettings AppearancesSmall { get; } = new AppearancesSettings();
        public AppearancesSettings AppearancesLarge { get; } = new AppearancesSettings();
    }

    public class AppearancesSettings
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class UltraExplorerBarItem
    {
        /// <summary>
        /// Only an Enabled change or a change to the item or group collections redraws the bar in
        /// this stub, so setting Text, Visible, ToolTipText or an image afterwards shows nothing
        /// until the next Render, unlike the real control, which updates on such changes.
        /// </summary>
        public UltraExplorerBarItem() { Settings.changed = () => Group?.owner?.Render(); }
        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();
        public UltraExplorerBarGroup Group { get; internal set; }
    }

    public class UltraExplorerBarGroup
    {
        internal UltraExplorerBar owner;
        public UltraExplorerBarGroup() { Items = new ItemsCollection(this); }
        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Expanded is stored but Render ignores it and lists a visible group's items either way,
        /// whereas the real control hides the items of a collapsed group.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public ItemsCollection Items { get; }
    }

    public class ItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        readonly UltraExplorerBarGroup group;
        readonly List<UltraExplorerBarItem> l = new List<UltraExplorerBarItem>();
        internal ItemsCollection(UltraExplorerBarGroup group) { this.group = group; }
        public int Count => l.Count;
        public UltraExplorerBarItem this[int i] => l[i];
        public UltraExplorerBarItem this[string key] => l.Find(x => x.Key == key);
        public void AddRange(UltraExplorerBarItem[] items) { foreach (var i in items) { i.Group = group; l.Add(i); } group.owner?.Render(); }
        public UltraExplorerBarItem Add(UltraExplorerBarItem i) { i.Group = group; l.Add(i); group.owner?.Render(); return i; }
        public void Clear() { l.Clear(); group.owner?.Render(); }
        public IEnumerator<UltraExplorerBarItem> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public class GroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        readonly UltraExplorerBar owner;
        readonly List<UltraExplorerBarGroup> l = new List<UltraExplorerBarGroup>();
        internal GroupsCollection(UltraExplorerBar owner) { this.owner = owner; }
        public int Count => l.Count;
        public UltraExplorerBarGroup this[int i] => l[i];
        public UltraExplorerBarGroup this[string key] => l.Find(x => x.Key == key);
        public void AddRange(UltraExplorerBarGroup[] gs) { foreach (var g in gs) { g.owner = owner; l.Add(g); } owner.Render(); }
        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public class GroupSettings
    {
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        public DefaultableBoolean HeaderVisible { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBar : Control, ISupportInitialize
    {
        public ImageList ImageListLarge { get; set; }

        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        readonly ToolTip tips = new ToolTip();
        bool initializing;
        public UltraExplorerBar() { Groups = new GroupsCollection(this); Controls.Add(flow); }
        public GroupsCollection Groups { get; }
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        public event ItemClickEventHandler ItemClick;

        internal void Render()
        {
            if (initializing) return;
            flow.SuspendLayout();
            foreach (Control c in flow.Controls) tips.SetToolTip(c, null);
            flow.Controls.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                // Of GroupSettings only HeaderVisible is read, and the bar's Style, ViewStyle,
                // spacing, large images and ImageListLarge are never used, where the real control
                // lays out and draws by these settings.
                if (GroupSettings.HeaderVisible != DefaultableBoolean.False)
                    flow.Controls.Add(new Label { Text = g.Text, AutoSize = false, Width = Math.Max(20, Width - 8), Height = 20, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft });
                foreach (var item in g.Items)
                {
                    if (!item.Visible) continue;
                    var b = new Button { Text = item.Text, Width = Math.Max(20, Width - 8), Height = 36, Tag = item, FlatStyle = FlatStyle.Flat, Enabled = item.Settings.Enabled != DefaultableBoolean.False };
                    if (item.Settings.AppearancesSmall.Appearance.Image is Image img) { b.Image = img; b.TextImageRelation = TextImageRelation.ImageAboveText; b.Height = 48; }
                    if (!string.IsNullOrEmpty(item.ToolTipText)) tips.SetToolTip(b, item.ToolTipText);
                    var it = item;
                    b.Click += (s, e) => ItemClick?.Invoke(this, new ItemEventArgs(it));
                    flow.Controls.Add(b);
                }
            }
            flow.ResumeLayout();
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); foreach (Control c in flow.Controls) c.Width = Math.Max(20, Width - 8); }

        public int ColumnSpacing { get; set; }
        public int GroupSpacing { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        public DefaultableBoolean UseLargeGroupHeaderImages { get; set; }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Render(); }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
}
