// Stand-in for the rows and cells of the vendor namespace Infragistics.Win.UltraWinGrid
// (Infragistics control suite): a row wraps one item of the bound list (for a DataTable, its
// DataRowView) and each cell reads and writes that item's field, so that what the screens read
// back is what the data holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        internal readonly Dictionary<string, object> unboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        internal UltraGridRow(UltraGridBand band, object listObject, RowsCollection parentCollection)
        { Band = band; ListObject = listObject; ParentCollection = parentCollection; }
        public UltraGridBand Band { get; }
        internal object ListObject { get; set; }
        internal RowsCollection ParentCollection { get; }
        internal UltraGridBase Grid => Band?.Layout?.Grid;
        public UltraGridRow ParentRow => ParentCollection?.parentRow;
        public int Index => ParentCollection == null ? -1 : ParentCollection.IndexOf(this);
        /// <summary>
        /// Both this and VisibleIndex return the row's position in its rows collection, which holds
        /// no pending new items, unlike Infragistics, where ListIndex is the item's index in the
        /// bound list and VisibleIndex counts only visible rows.
        /// </summary>
        public int ListIndex => Index;
        public int VisibleIndex => Index;
        bool isAddRow;
        /// <summary>Added through the grid (AddNew or the user's new row), not only pending in the list.</summary>
        internal bool Agregada => isAddRow;
        public bool IsAddRow { get => isAddRow || (ListObject as DataRowView)?.IsNew == true; internal set => isAddRow = value; }
        internal bool DataChanged => Pendiente || EditadaPorUsuario || isAddRow || (ListObject as DataRowView)?.IsEdit == true || (ListObject as DataRowView)?.IsNew == true;
        /// <summary>A cell was written since the row was last committed.</summary>
        internal bool Pendiente;
        /// <summary>The user changed a cell of the row in the grid since it was last committed.</summary>
        internal bool EditadaPorUsuario;
        /// <summary>The row's values before the user's first change since it was last committed.</summary>
        internal object[] Antes;
        public object Tag { get; set; }
        public string Description { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public int Height { get; set; }
        bool hidden;
        public bool Hidden { get => hidden; set { hidden = value; Grid?.RowHiddenChanged(this); } }
        public bool IsFilteredOut => Band != null && !Band.ColumnFilters.Passes(this);
        public Activation Activation { get; set; } = Activation.AllowEdit;
        bool expanded;
        /// <summary>An expanded row shows its child bands' rows (the grid shows those of its active row).</summary>
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; Grid?.RowExpandedChanged(this); } }
        public bool Selected
        {
            get => Grid != null && Grid.Selected.Rows.Contains(this);
            set { Grid?.SetRowSelected(this, value); }
        }
        public CellsCollection Cells => new CellsCollection(this);
        internal UltraGridCell GetCell(UltraGridColumn c)
        {
            if (!cells.TryGetValue(c.Key, out var cell) || cell.Column != c) cells[c.Key] = cell = new UltraGridCell(this, c);
            return cell;
        }
        public ChildBandsCollection ChildBands => new ChildBandsCollection(this);

        public bool Activate() { if (Grid == null) return false; Grid.ActiveRow = this; return Grid.ActiveRow == this; }
        public bool Update()
        {
            if (Grid is UltraGrid g) return g.ConfirmarFila(this);
            Grid?.EndGridEdit();
            if (ListObject is IEditableObject eo) eo.EndEdit();
            return true;
        }
        public void CancelUpdate()
        {
            Grid?.CancelGridEdit();
            if (ListObject is IEditableObject eo) eo.CancelEdit();
            Grid?.RefreshView();
        }
        public bool Delete() => Delete(true);
        public bool Delete(bool displayPrompt)
        {
            var g = Grid;
            if (g != null) return g.DeleteRows(new[] { this }, displayPrompt);
            DeleteItem();
            return true;
        }
        internal void DeleteItem()
        {
            if (ListObject is DataRowView drv) drv.Delete();
            else ParentCollection?.list?.Remove(ListObject);
        }
        public void Refresh() => Grid?.RefreshView();
        /// <summary>
        /// This stub only sets this row's own Expanded, unlike Infragistics, where ExpandAll also
        /// expands the row's descendant rows.
        /// </summary>
        public void ExpandAll() { Expanded = true; }
        /// <summary>The template add row: its cells hold the values a new row starts with.</summary>
        internal bool IsTemplate { get; set; }

        /// <summary>Gives a row just added to the data the values put in the template add row.</summary>
        internal void ApplyTemplate(UltraGridRow template)
        {
            if (template == null) return;
            foreach (var kv in template.unboundValues)
            {
                var c = Band.Columns.Find(kv.Key);
                if (c != null) { try { WriteValue(c, kv.Value); } catch { } }
            }
            template.unboundValues.Clear();
        }

        internal object ReadValue(UltraGridColumn c)
        {
            if (IsTemplate) return unboundValues.TryGetValue(c.Key, out var t) ? t : c.DefaultCellValue;
            if (c.unbound || c.prop == null)
            {
                if (unboundValues.TryGetValue(c.Key, out var v)) return v;
                var p = FindProp(c.Key);
                if (p != null) return p.GetValue(ListObject);
                return c.DefaultCellValue;
            }
            return c.prop.GetValue(ListObject);
        }
        internal void WriteValue(UltraGridColumn c, object value)
        {
            if (IsTemplate) { unboundValues[c.Key] = value; return; }
            var p = c.prop ?? (c.unbound ? null : FindProp(c.Key));
            if (p == null) { unboundValues[c.Key] = value; return; }
            if (value == null) value = DBNull.Value;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is DBNull && !(ListObject is DataRowView)) value = null;
            else if (!(value is DBNull) && t != typeof(object) && !t.IsInstanceOfType(value))
            {
                if (value is string s && s.Length == 0 && t != typeof(string)) value = ListObject is DataRowView ? (object)DBNull.Value : null;
                else value = t.IsEnum ? Enum.Parse(t, value.ToString()) : Convert.ChangeType(value, t);
            }
            p.SetValue(ListObject, value);
            Pendiente = true;
        }
        PropertyDescriptor FindProp(string key)
        {
            if (ListObject == null) return null;
            var props = ListObject is ICustomTypeDescriptor ctd ? ctd.GetProperties() : TypeDescriptor.GetProperties(ListObject);
            return props.Find(key, true);
        }
    }


    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow() : base(null, null, null) { }
        /// <summary>
        /// In this stub a group-by row always gives null here, unlike Infragistics, which gives the
        /// value that the group's rows share.
        /// </summary>
        public object Value => null;
        /// <summary>
        /// In this stub the rows of a group are always an empty collection, unlike Infragistics,
        /// which gives the data rows in the group.
        /// </summary>
        public RowsCollection Rows => new RowsCollection(null, new object[0], null);
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key]
        {
            get
            {
                var c = row.Band.Columns.Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return row.GetCell(c);
            }
        }
        public UltraGridCell this[int index] => row.GetCell(row.Band.Columns[index]);
        public UltraGridCell this[UltraGridColumn column] => row.GetCell(column);
        public int Count => row.Band.Columns.Count;
        public bool Exists(string key) => row.Band.Columns.Exists(key);
        public IEnumerator<UltraGridCell> GetEnumerator() { foreach (var c in row.Band.Columns) yield return row.GetCell(c); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridCell
    {
        public void CancelUpdate() { Row.Grid?.CancelGridEdit(); }
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        UltraGridBand Band => Row.Band;
        public object Value
        {
            get => Row.ReadValue(Column);
            set
            {
                var g = Row.Grid;
                if (g != null) g.SetCellValue(this, value, false);
                else Row.WriteValue(Column, value);
            }
        }
        public string Text
        {
            get
            {
                var g = Row.Grid;
                if (g != null && g.IsEditing(this)) return g.EditorText();
                return FormatValue(Row.ReadValue(Column));
            }
        }
        internal string FormatValue(object v)
        {
            if (v == null || v is DBNull) return "";
            var vl = ValueList ?? Column.ValueList;
            if (vl != null) { int i = -1; var t = vl.GetText(v, ref i); if (t != null) return t; }
            if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f) return f.ToString(Column.Format, null);
            return v.ToString();
        }
        public object OriginalValue
        {
            get
            {
                if (Row.ListObject is DataRowView drv && Column.IsBound)
                {
                    var r = drv.Row;
                    if (r.HasVersion(DataRowVersion.Original)) return r[Column.Key, DataRowVersion.Original];
                    return r[Column.Key, DataRowVersion.Current];
                }
                return Row.ReadValue(Column);
            }
        }
        public Activation Activation { get; set; } = Activation.AllowEdit;
        public ColumnStyle Style { get; set; }
        public IValueList ValueList { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>
        /// In this stub this only stores a flag and leaves the grid's Selected.Cells unchanged,
        /// unlike Infragistics, where selecting a cell adds it to that collection.
        /// </summary>
        public bool Selected { get; set; }
        public bool Hidden => Column.Hidden;
        public bool Activate() { var g = Row.Grid; if (g == null) return false; g.ActiveCell = this; return g.ActiveCell == this; }
        public void Refresh() => Row.Grid?.RefreshView();
        public override string ToString() => Text;
    }

    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        internal readonly UltraGridBand band;
        internal IList list;
        internal readonly UltraGridRow parentRow;
        List<UltraGridRow> rows;
        readonly Dictionary<object, UltraGridRow> cache = new Dictionary<object, UltraGridRow>();
        internal RowsCollection(UltraGridBand band, IList list, UltraGridRow parentRow) { this.band = band; this.list = list; this.parentRow = parentRow; }
        internal void Invalidate() { rows = null; }
        static object KeyOf(object item) => item is DataRowView drv ? (object)drv.Row : item ?? new object();
        internal List<UltraGridRow> Rows
        {
            get
            {
                if (rows == null)
                {
                    rows = new List<UltraGridRow>();
                    if (list != null)
                    {
                        var seen = new Dictionary<object, UltraGridRow>();
                        foreach (var item in list)
                        {
                            var k = KeyOf(item);
                            // A new item that the list holds only pending (a bound view's add row
                            // that nobody filled) is not a row of the grid until the grid adds it.
                            if (item is DataRowView pendiente && pendiente.IsNew && !(cache.TryGetValue(k, out var ya) && ya.Agregada)) continue;
                            if (!cache.TryGetValue(k, out var r)) r = new UltraGridRow(band, item, this);
                            r.ListObject = item;
                            seen[k] = r; rows.Add(r);
                        }
                        cache.Clear();
                        foreach (var kv in seen) cache[kv.Key] = kv.Value;
                    }
                }
                return rows;
            }
        }
        internal UltraGridRow RowFor(object item)
        {
            if (item == null) return null;
            var k = KeyOf(item);
            var all = Rows; // builds the rows (and their index by item) when the list changed
            if (cache.TryGetValue(k, out var r)) return r;
            if (item is DataRowView drv && drv.IsNew && list != null && list.Contains(item))
            {
                // the grid is adding this pending item: it becomes a row at the end
                r = new UltraGridRow(band, item, this) { ListObject = item };
                cache[k] = r; all.Add(r);
                return r;
            }
            return null;
        }
        public UltraGridBand Band => band;
        public UltraGridRow ParentRow => parentRow;
        public int Count => Rows.Count;
        public UltraGridRow this[int index] => Rows[index];
        public int IndexOf(UltraGridRow row) => Rows.IndexOf(row);
        public bool Contains(UltraGridRow row) => Rows.Contains(row);
        UltraGridRow template;
        /// <summary>The row where a new row is typed; values put in its cells go to the next row added.</summary>
        public UltraGridRow TemplateAddRow => template ?? (template = new UltraGridRow(band, null, this) { IsTemplate = true });
        public IEnumerator<UltraGridRow> GetEnumerator() => new List<UltraGridRow>(Rows).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public UltraGridRow[] All => Rows.ToArray();
        public UltraGridRow[] GetFilteredInNonGroupByRows() => Rows.FindAll(r => !r.IsFilteredOut).ToArray();
        /// <summary>
        /// The recursive argument is ignored, so only the rows of this collection are expanded,
        /// unlike Infragistics, which expands their descendants too when it is true.
        /// </summary>
        public void ExpandAll(bool recursive) { foreach (var r in Rows) r.Expanded = true; }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        readonly UltraGridRow row;
        readonly List<UltraGridChildBand> l = new List<UltraGridChildBand>();
        internal ChildBandsCollection(UltraGridRow row)
        {
            this.row = row;
            var grid = row.Grid;
            if (grid == null || row.Band == null) return;
            foreach (var b in grid.DisplayLayout.Bands)
                if (b.ParentBand == row.Band && grid.childProps.TryGetValue(b, out var p))
                    l.Add(new UltraGridChildBand(row, b, p.GetValue(row.ListObject) as IList));
        }
        internal bool HasRows() { foreach (var c in l) if (c.Rows.Count > 0) return true; return false; }
        public int Count => l.Count;
        public UltraGridChildBand this[int index] => l[index];
        public UltraGridChildBand this[string key] => l.Find(c => string.Equals(c.Band.Key, key, StringComparison.OrdinalIgnoreCase));
        public UltraGridChildBand this[UltraGridBand band] => l.Find(c => c.Band == band);
        public IEnumerator<UltraGridChildBand> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band, IList list) { ParentRow = parent; Band = band; Rows = new RowsCollection(band, list, parent); }
        public UltraGridRow ParentRow { get; }
        public UltraGridBand Band { get; }
        public RowsCollection Rows { get; }
        public string Key => Band.Key;
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> l = new List<UltraGridRow>();
        public int Count => l.Count;
        public UltraGridRow this[int index] => l[index];
        public bool Contains(UltraGridRow r) => l.Contains(r);
        public void Add(UltraGridRow r) { r.Selected = true; }
        public void AddRange(UltraGridRow[] rows) { foreach (var r in rows) r.Selected = true; }
        public void Remove(UltraGridRow r) { r.Selected = false; }
        public void Clear() { foreach (var r in l.ToArray()) r.Selected = false; l.Clear(); }
        public UltraGridRow[] All => l.ToArray();
        public IEnumerator<UltraGridRow> GetEnumerator() => new List<UltraGridRow>(l).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        internal readonly List<UltraGridCell> l = new List<UltraGridCell>();
        public int Count => l.Count;
        public UltraGridCell this[int index] => l[index];
        public IEnumerator<UltraGridCell> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }

    public class Selected
    {
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
        public SelectedCellsCollection Cells { get; } = new SelectedCellsCollection();
    }
}
