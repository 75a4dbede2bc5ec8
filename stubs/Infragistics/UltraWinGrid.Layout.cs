// Stand-in for the layout part of the vendor namespace Infragistics.Win.UltraWinGrid (Infragistics
// control suite): the layout, bands, columns, headers and override settings that the screens set
// in their Designer code and at run time. Column settings (Hidden, caption, width, position, value
// list, style, activation, format) act on the shown grid; the looks-only ones are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        public TabNavigation TabNavigation { get; set; }
        public int InterBandSpacing { get; set; }
        internal UltraGridLayout(UltraGridBase grid) { Grid = grid; Bands = new BandsCollection(this); BandsSerializer = new BandsSerializer(this); Override.Changed += (s, e) => Grid?.LayoutChanged(); }
        internal UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public ScrollRegionsCollection<RowScrollRegion> RowScrollRegions { get; } = new ScrollRegionsCollection<RowScrollRegion>();
        public ScrollRegionsCollection<ColScrollRegion> ColScrollRegions { get; } = new ScrollRegionsCollection<ColScrollRegion>();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public bool AutoFitColumns { get => AutoFitStyle == AutoFitStyle.ResizeAllColumns; set { AutoFitStyle = value ? AutoFitStyle.ResizeAllColumns : 0; } }
        AutoFitStyle autoFit;
        public AutoFitStyle AutoFitStyle { get => autoFit; set { autoFit = value; Grid?.LayoutChanged(); } }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        /// <summary>
        /// Each read in this stub gives a new element with no parent, unlike Infragistics, where
        /// this is the grid's own main UI element with its child elements.
        /// </summary>
        public UIElement UIElement => new UIElement(null);
        public object DataSource => Grid?.DataSource;
    }

    public class GroupByBox
    {
        public string Prompt { get; set; }
        /// <summary>
        /// The box starts hidden in this stub and is never drawn, unlike Infragistics, where a new
        /// grid shows the group-by box unless it is hidden.
        /// </summary>
        public bool Hidden { get; set; } = true;
        public GroupByBoxStyle Style { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
    }

    public class AddNewBox
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public string Prompt { get; set; }
        public bool Hidden { get; set; } = true;
        public AddNewBoxStyle Style { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class RowScrollRegion
    {
        public RowScrollRegion(int i) { }
        public int ScrollPosition { get; set; }
        public UltraGridRow FirstRow { get; set; }
    }
    public class ColScrollRegion { public ColScrollRegion(int i) { } }
    public class ScrollRegionsCollection<T>
    {
        readonly List<T> l = new List<T>();
        public int Count => l.Count;
        public T this[int i] => l[i];
        public void Add(T r) => l.Add(r);
        public void AddRange(T[] r) => l.AddRange(r);
    }

    /// <summary>Settings that apply to all the rows and columns of a grid or band.</summary>
    public class UltraGridOverride
    {
        public int DefaultRowHeight { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        SelectType selectTypeRow;
        public SelectType SelectTypeRow { get => selectTypeRow; set { selectTypeRow = value; Change(); } }
        public Appearance AddRowAppearance { get; set; } = new Appearance();
        public Appearance AddRowCellAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public RowSizing RowSizing { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public int RowSpacingBefore { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        internal event EventHandler Changed;
        void Change() => Changed?.Invoke(this, EventArgs.Empty);
        DefaultableBoolean allowUpdate, allowDelete, rowSelectors;
        int maxSelectedRows;
        AllowAddNew allowAddNew;
        CellClickAction cellClickAction;
        public DefaultableBoolean AllowUpdate { get => allowUpdate; set { allowUpdate = value; Change(); } }
        public DefaultableBoolean AllowDelete { get => allowDelete; set { allowDelete = value; Change(); } }
        public AllowAddNew AllowAddNew { get => allowAddNew; set { allowAddNew = value; Change(); } }
        public CellClickAction CellClickAction { get => cellClickAction; set { cellClickAction = value; Change(); } }
        public HeaderClickAction HeaderClickAction { get; set; }
        public string NullText { get; set; }
        public int MaxSelectedRows { get => maxSelectedRows; set { maxSelectedRows = value; Change(); } }
        public DefaultableBoolean RowSelectors { get => rowSelectors; set { rowSelectors = value; Change(); } }
        public int CellPadding { get; set; }
        public int RowSpacingAfter { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public TipStyle TipStyleScroll { get; set; }
        public TipStyle TipStyleRowConnector { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public Appearance SummaryFooterAppearance { get; set; } = new Appearance();
        public Appearance SummaryFooterCaptionAppearance { get; set; } = new Appearance();
    }

    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band) => layout.Bands.AddDesigned(band);
        public void AddRange(UltraGridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal readonly List<UltraGridBand> list = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        internal void AddDesigned(UltraGridBand band) { band.Layout = layout; band.designed = true; list.Add(band); }
        public int Count => list.Count;
        public UltraGridBand this[int index]
        {
            get
            {
                // An index past the end adds empty, unkeyed bands up to it in this stub, each with
                // the band before it as its parent (asking for [2] on an empty list adds bands 0,
                // 1 and 2), unlike Infragistics, whose collection throws for an index out of
                // range.
                while (list.Count <= index) { var b = new UltraGridBand("", list.Count - 1) { Layout = layout }; list.Add(b); }
                return list[index];
            }
        }
        public UltraGridBand this[string key] => list.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => this[key] != null;
        public IEnumerator<UltraGridBand> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraGridBand
    {
        /// <summary>The rows of this band (all of them, under every parent row for a child band).</summary>

        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType type)

        {
        var grid = Layout?.Grid;

        // Asking for GroupByRow yields nothing in this stub, which has no group-by rows, unlike
        // Infragistics, which enumerates the band's group-by rows.
        if (grid == null || type == GridRowType.GroupByRow) yield break;

        foreach (var r in Walk(grid.Rows)) if (r.Band == this) yield return r;

        }

        static IEnumerable<UltraGridRow> Walk(RowsCollection rows)

        {
        foreach (var r in rows)

        {
        yield return r;

        if (r.Band != null && r.Band.Layout != null && r.Band.Layout.Bands.Count > 1)

        foreach (var cb in r.ChildBands) foreach (var c in Walk(cb.Rows)) yield return c;

        }

        }

        public bool UseRowLayout { get; set; }

        public string AddButtonCaption { get; set; }

        public string AddButtonToolTipText { get; set; }

        public bool GroupHeadersVisible { get; set; } = true;

        public RowLayoutsCollection RowLayouts { get; } = new RowLayoutsCollection();

        public int LevelCount { get; set; } = 1;

        public int Indentation { get; set; }

        /// <summary>Adds a row to this band's data and makes it the active row.</summary>

        public UltraGridRow AddNew() => Layout?.Grid?.AddNewRow(this);
        internal int parentIndex;
        internal bool designed;
        public UltraGridBand(string key, int parentBandIndex) { Key = key; parentIndex = parentBandIndex; Columns = new ColumnsCollection(this); ColumnFilters = new UltraGridColumnFilters { band = this }; Override.Changed += (s, e) => Layout?.Grid?.LayoutChanged(); }
        public string Key { get; internal set; }
        internal UltraGridLayout Layout { get; set; }
        public int Index => Layout == null ? 0 : Layout.Bands.list.IndexOf(this);
        internal UltraGridBand ParentBand => parentIndex >= 0 && Layout != null && parentIndex < Layout.Bands.Count ? Layout.Bands[parentIndex] : null;
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupsCollection Groups { get; } = new GroupsCollection();
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public UltraGridColumnFilters ColumnFilters { get; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public CardSettings CardSettings { get; } = new CardSettings();
        public bool Hidden { get; set; }
        public bool CardView { get; set; }
        public bool HeaderVisible { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public string SummaryFooterCaption { get; set; }
        public Header Header { get; } = new Header();
    }


    public class CardSettings
    {
        public CardStyle Style { get; set; }
        public int LabelWidth { get; set; }
    }

    /// <summary>Saved arrangements of a band's cells: stored.</summary>
    public class RowLayout
    {
        public RowLayout(string key) { Key = key; }
        public string Key { get; }
        public RowLayoutColumnInfosCollection ColumnInfos { get; } = new RowLayoutColumnInfosCollection();
        public RowLayoutStyle RowLayoutStyle { get; set; }
    }

    public class RowLayoutColumnInfosCollection
    {
        readonly List<RowLayoutColumnInfo> l = new List<RowLayoutColumnInfo>();
        public void AddRange(RowLayoutColumnInfo[] a) => l.AddRange(a);
    }

    public class RowLayoutsCollection
    {
        readonly List<RowLayout> l = new List<RowLayout>();
        public void AddRange(RowLayout[] a) => l.AddRange(a);
    }


    /// <summary>Per-column row filters: rows whose cells do not meet them are filtered out (hidden).</summary>
    public class UltraGridColumnFilters
    {
        internal UltraGridBand band;
        internal readonly Dictionary<string, ColumnFilter> d = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        public ColumnFilter this[string key] { get { if (!d.TryGetValue(key, out var f)) d[key] = f = new ColumnFilter(this, key); return f; } }
        public void ClearAllFilters() { foreach (var f in d.Values) f.FilterConditions.l.Clear(); Changed(); }
        internal void Changed() => band?.Layout?.Grid?.FiltersChanged();
        internal bool Passes(UltraGridRow row)
        {
            foreach (var f in d.Values)
            {
                if (f.FilterConditions.l.Count == 0) continue;
                var col = band.Columns.Find(f.key);
                if (col == null) continue;
                var v = row.ReadValue(col);
                bool any = false;
                foreach (var c in f.FilterConditions.l) if (c.Meets(v)) { any = true; break; }
                if (!any) return false;
            }
            return true;
        }
    }

    public class ColumnFilter
    {
        readonly UltraGridColumnFilters owner; internal readonly string key;
        internal ColumnFilter(UltraGridColumnFilters owner, string key) { this.owner = owner; this.key = key; FilterConditions = new FilterConditionsCollection(owner); }
        public FilterConditionsCollection FilterConditions { get; }
    }

    public class FilterConditionsCollection
    {
        readonly UltraGridColumnFilters owner;
        internal readonly List<FilterCondition> l = new List<FilterCondition>();
        internal FilterConditionsCollection(UltraGridColumnFilters owner) { this.owner = owner; }
        public int Count => l.Count;
        public FilterCondition Add(FilterComparisionOperator op, object value) { var c = new FilterCondition(op, value); l.Add(c); owner.Changed(); return c; }
        public void Clear() { l.Clear(); owner.Changed(); }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
        internal readonly FilterComparisionOperator ComparisionOperator;
        internal readonly object CompareValue;
        internal bool Meets(object v)
        {
            // Only Equals is compared as a value in this stub. Every other operator is read as a
            // wildcard pattern over the text ("*" any run, "?" one character, case ignored, whole
            // text), so GreaterThan 5 matches only the text "5". Infragistics applies each
            // operator with its own meaning.
            if (ComparisionOperator == FilterComparisionOperator.Equals) return Infragistics.Win.ValueList.SameValue(v, CompareValue);
            string text = v == null || v is DBNull ? "" : v.ToString();
            string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(CompareValue?.ToString() ?? "").Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        public UltraGridColumn Add(UltraGridColumn c) { c.Band = band; c.designed = true; if (Find(c.Key) == null) list.Add(c); band.Layout?.Grid?.LayoutChanged(); return c; }
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count => list.Count;
        public UltraGridColumn this[int index] => list[index];
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        public UltraGridColumn this[UltraGridColumn column] => column;
        internal UltraGridColumn Find(string key) => list.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => Find(key) != null;
        public int IndexOf(string key) => list.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) { c.Band = band; c.designed = true; list.Add(c); } }
        /// <summary>Adds an unbound column (its values live in the grid rows, not in the data).</summary>
        public UltraGridColumn Add(string key) => Add(key, key);
        public UltraGridColumn Add(string key, string caption)
        {
            var c = Find(key);
            if (c == null) { c = new UltraGridColumn(key) { Band = band, unbound = true }; c.Header.VisiblePosition = list.Count; list.Add(c); }
            c.Header.Caption = caption;
            band.Layout?.Grid?.LayoutChanged();
            return c;
        }
        public void Remove(string key) { list.RemoveAll(c => c.Key == key); band.Layout?.Grid?.LayoutChanged(); }
        public ColumnEnumerator GetEnumerator() => new ColumnEnumerator(list.ToList());
        IEnumerator<UltraGridColumn> IEnumerable<UltraGridColumn>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnEnumerator : IEnumerator<UltraGridColumn>
    {
        readonly List<UltraGridColumn> l; int i = -1;
        internal ColumnEnumerator(List<UltraGridColumn> l) { this.l = l; }
        public UltraGridColumn Current => l[i];
        object IEnumerator.Current => l[i];
        public bool MoveNext() => ++i < l.Count;
        public void Reset() { i = -1; }
        public void Dispose() { }
    }

    static class ListExt { public static List<T> ToList<T>(this List<T> l) => new List<T>(l); }

    public class ColumnHeader : Header
    {
        internal UltraGridColumn column;
        public UltraGridColumn Column => column;
    }

    public class Header
    {
        internal event EventHandler Changed;
        string caption; int visiblePosition;
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int VisiblePosition { get => visiblePosition; set { visiblePosition = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public bool Fixed { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        /// <summary>
        /// The context, key, index and sizing passed in are dropped by this stub, and every
        /// placement property starts at zero, unlike Infragistics, which builds the info for the
        /// named column from them.
        /// </summary>
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key, int index, DefaultableBoolean allowCellSizing) { }

        public RowLayoutSizing AllowCellSizing { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public RowLayoutColumnInfo() { }
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key) { }
    }


    public class UltraGridGroup
    {
        public Appearance CellAppearance { get; set; } = new Appearance();
        public UltraGridGroup() { }
        public UltraGridGroup(string key, int index) { Key = key; Id = index; }
        // the number the designer gives the group; a column made with the same number belongs to it
        internal int Id;
        public string Key { get; set; }
        public Header Header { get; } = new Header();
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        public UltraGridGroup Add(UltraGridGroup g) { l.Add(g); return g; }
        readonly List<UltraGridGroup> l = new List<UltraGridGroup>();
        public void AddRange(UltraGridGroup[] g) => l.AddRange(g);
        public UltraGridGroup Add(string key) { var g = new UltraGridGroup(key, l.Count); l.Add(g); return g; }
        public int Count => l.Count;
        public UltraGridGroup this[int i] => l[i];
        public UltraGridGroup this[string k] => l.Find(g => g.Key == k);
        public IEnumerator<UltraGridGroup> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    /// <summary>A footer total of a column: the grid shows it under the band's rows, in the column (UltraGrid.PieResumen).</summary>
    public class SummarySettings
    {
        internal SummarySettings(SummaryType type, UltraGridColumn column) { SummaryType = type; Column = column; }
        public SummaryType SummaryType { get; }
        internal UltraGridColumn Column { get; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>The total of the rows given (Count: how many; Sum: their values, empty ones left out) in the DisplayFormat.</summary>
        internal string Texto(IEnumerable<UltraGridRow> filas)
        {
            int cuenta = 0; decimal suma = 0;
            foreach (var r in filas)
            {
                cuenta++;
                var v = SummaryType == SummaryType.Sum ? r.ReadValue(Column) : null;
                if (v != null && !(v is DBNull)) suma += Convert.ToDecimal(v);
            }
            // Only Count and Sum are computed in this stub. Any other type, such as Average,
            // Minimum or Maximum, reads no values and shows 0 in the format. Infragistics computes
            // each of these types.
            return string.Format(DisplayFormat ?? "{0}", SummaryType == SummaryType.Count ? (object)cuenta : suma);
        }
    }

    public class SummarySettingsCollection
    {
        internal readonly List<SummarySettings> l = new List<SummarySettings>();
        public SummarySettings Add(SummaryType type, UltraGridColumn column) { var s = new SummarySettings(type, column); l.Add(s); return s; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key, int index) : this(key) { }

        public UltraGridColumn(string key, int index, object valueList) : this(key) { valueListKey = valueList; }

        // the string names the drop-down on the form that is the column's list
        public UltraGridColumn(string key, int index, object valueList, string dropDown) : this(key) { valueListKey = valueList ?? dropDown; }

        public UltraGridColumn(string key, int index, object valueList, int groupId, int levelIndex, int hidden) : this(key) { valueListKey = valueList; this.hidden = hidden != 0; this.groupId = groupId; }

        public int FieldLen { get => MaxLength; set => MaxLength = value; }

        public Case Case { get => charCase; set { charCase = value; Changed(); } }

        public ColumnAutoSizeMode AutoSizeMode { get; set; }

        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }

        public bool TabStop { get; set; } = true;

        // The group set here, else the group of the band that the designer's group number names.
        public UltraGridGroup Group
        {
            get { return group ?? (groupId != 0 && Band != null ? System.Linq.Enumerable.FirstOrDefault(Band.Groups, g => g.Id == groupId) : null); }
            set { group = value; }
        }
        UltraGridGroup group;
        readonly int groupId;

        public DefaultableBoolean HiddenWhenGroupBy { get; set; }

        public bool ProportionalResize { get; set; }
        internal bool designed, unbound;
        internal PropertyDescriptor prop;
        public UltraGridColumn(string key) { Key = key; Header.column = this; Header.Changed += (s, e) => Changed(); }
        public UltraGridColumn(string key, int index, bool hidden) : this(key) { this.hidden = hidden; }
        /// <summary>A designed column that the band groups its rows by (ViewStyleBand OutlookGroupBy shows a group
        /// row per value); the screens that group hide it (GroupByColumnsHidden).</summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool isGroupByColumn) : this(key) { valueListKey = valueList; this.hidden = agrupa = isGroupByColumn; }
        internal bool agrupa;
        internal object valueListKey;
        internal void Changed() => Band?.Layout?.Grid?.LayoutChanged();
        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public int Index => Band == null ? -1 : Band.Columns.list.IndexOf(this);
        public ColumnHeader Header { get; } = new ColumnHeader();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public Type DataType { get => prop != null ? prop.PropertyType : dataType ?? typeof(string); set => dataType = value; }
        Type dataType;
        internal bool IsBound => prop != null;
        bool hidden; int width; IValueList valueList; ColumnStyle style; Activation activation; string format; Case charCase; object nullText; int maxLength;
        DefaultableBoolean allowEdit;
        public bool Hidden { get => hidden; set { hidden = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public IValueList ValueList
        {
            get
            {
                if (valueList == null && valueListKey != null) valueList = ResolveValueList();
                return valueList ?? editorComponent as IValueList ?? (editorComponent as Infragistics.Win.UltraWinEditors.UltraComboEditor)?.ValueList;
            }
            set { valueList = value; valueListKey = null; Changed(); }
        }

        /// <summary>A value list named in the Designer code: one of the layout's lists, or a drop-down on the form.</summary>
        IValueList ResolveValueList()
        {
            if (valueListKey is IValueList v) return v;
            var key = valueListKey as string;
            var layout = Band?.Layout;
            if (key == null || layout == null) return null;
            var vl = layout.ValueLists[key];
            if (vl != null) return vl;
            System.Windows.Forms.Control top = layout.Grid;
            while (top?.Parent != null) top = top.Parent;
            return top == null ? null : FindControl(top, key) as IValueList;
        }

        static System.Windows.Forms.Control FindControl(System.Windows.Forms.Control parent, string name)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                if (c.Name == name && c is IValueList) return c;
                var f = FindControl(c, name);
                if (f != null) return f;
            }
            return null;
        }
        public ColumnStyle Style { get => style; set { style = value; Changed(); } }
        public Activation CellActivation { get => activation; set { activation = value; Changed(); } }
        public string Format { get => format; set { format = value; Changed(); } }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get => charCase == Case.Upper ? System.Windows.Forms.CharacterCasing.Upper : System.Windows.Forms.CharacterCasing.Normal; set { charCase = value == System.Windows.Forms.CharacterCasing.Upper ? Case.Upper : Case.Unknown; Changed(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public string NullText { get => nullText as string; set { nullText = value; Changed(); } }
        public SortIndicator SortIndicator { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public object DefaultCellValue { get; set; }
        public object Tag { get; set; }
        public string MaskInput { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        object editorComponent;
        /// <summary>A combo put on the column as its editor: its list becomes the column's value list.</summary>
        public object EditorComponent { get => editorComponent; set { editorComponent = value; Changed(); } }
        public object EditorControl { get => EditorComponent; set => EditorComponent = value; }
        public override string ToString() => Key;
    }
}
