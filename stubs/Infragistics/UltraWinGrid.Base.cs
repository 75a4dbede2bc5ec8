// Stand-in for the vendor class Infragistics.Win.UltraWinGrid.UltraGridBase (Infragistics control
// suite), the common part of UltraGrid, UltraCombo and UltraDropDown: it binds the DataSource
// (DataTable, DataSet + DataMember, DataView, BindingSource, lists), builds the bands and columns
// from the data (keeping the settings the Designer code gave them), keeps the rows and raises the
// grid events. Each control shows the rows its own way.
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        /// <summary>
        /// UseFlatMode, UseOsThemes and BorderStyle are only stored here and change nothing drawn,
        /// unlike the library, where they set the control's look.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }
        UltraGridLayout layout;
        object dataSource;
        string dataMember = "";
        bool initializing;
        internal IList boundList;
        IBindingList watched;
        RowsCollection rows;
        internal readonly Dictionary<UltraGridBand, PropertyDescriptor> childProps = new Dictionary<UltraGridBand, PropertyDescriptor>();
        UltraGridRow activeRow;
        UltraGridCell activeCell;

        public UltraGridLayout DisplayLayout => layout ?? (layout = new UltraGridLayout(this));
        public EventManager EventManager { get; } = new EventManager();
        public Selected Selected { get; } = new Selected();
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }
        public RowsCollection Rows { get { if (rebindQueued) { rebindQueued = false; Bind(); } return rows ?? (rows = new RowsCollection(DisplayLayout.Bands[0], null, null)); } }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (dataSource != null) Bind(); }

        public event InitializeLayoutEventHandler InitializeLayout;

        internal bool EvOn(GridEventIds id) => EventManager.IsEnabled(id);

        // ---------------------------------------------------------------- binding
        static IList ResolveList(object source, string member, out string name)
        {
            name = member ?? "";
            if (source == null) return null;
            if (source is DataSet ds)
            {
                DataTable t = null;
                if (!string.IsNullOrEmpty(member))
                {
                    var parts = member.Split('.');
                    t = ds.Tables[parts[0]];
                    // "table.relation[.relation]": the rows of the related table. The screens that bind a
                    // grid through a relation fill that table only with the rows of the one parent they
                    // show (cConfirmacionDatos, frmBusCar: one customer; cPromociones: the products of the
                    // active promotion), and the table's own view follows their later fills.
                    for (int i = 1; i < parts.Length && t != null; i++) t = t.ChildRelations.Contains(parts[i]) ? t.ChildRelations[parts[i]].ChildTable : null;
                }
                else if (ds.Tables.Count > 0) t = ds.Tables[0];
                if (t == null) return null;
                name = member != null && member.Contains(".") ? member.Substring(member.LastIndexOf('.') + 1) : t.TableName;
                return t.DefaultView;
            }
            if (source is DataTable dt) { name = dt.TableName; return dt.DefaultView; }
            if (source is DataView dv) { name = dv.Table?.TableName ?? ""; return dv; }
            if (source is BindingSource bs)
            {
                if (!string.IsNullOrEmpty(member)) return ResolveList(ListBindingHelper.GetList(bs, member), "", out name);
                name = bs.DataMember; if (string.IsNullOrEmpty(name) && bs.List is DataView v) name = v.Table?.TableName ?? "";
                return bs;
            }
            if (source is IListSource ls) return ResolveList(ls.GetList(), member, out name);
            if (source is IList l) { if (string.IsNullOrEmpty(name)) name = l.GetType().Name; return l; }
            if (source is IEnumerable en) { var l2 = new ArrayList(); foreach (var o in en) l2.Add(o); name = source.GetType().Name; return l2; }
            return null;
        }

        static PropertyDescriptorCollection ItemProps(IList list, PropertyDescriptor[] path)
        {
            if (list is ITypedList tl) return tl.GetItemProperties(path);
            if (path != null && path.Length > 0) return ListBindingHelper.GetListItemProperties(path[path.Length - 1].PropertyType);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return ListBindingHelper.GetListItemProperties(list);
        }

        static bool IsListProp(PropertyDescriptor p) => typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[]) && !p.PropertyType.IsArray;

        internal void Bind()
        {
            if (initializing) return;
            if (watched != null) { watched.ListChanged -= OnListChanged; watched = null; }
            var l = DisplayLayout;
            string member = dataMember;
            // A DataSet with no DataMember shows the table that the designed layout's first band
            // was made from (its key), else the first table.
            if (string.IsNullOrEmpty(member) && dataSource is DataSet dsLayout)
            {
                var designed = l.Bands.list.Find(b => !string.IsNullOrEmpty(b.Key) && dsLayout.Tables.Contains(b.Key));
                if (designed != null) member = designed.Key;
            }
            boundList = ResolveList(dataSource, member, out string name);
            childProps.Clear();
            if (boundList != null)
            {
                var used = new List<UltraGridBand>();
                BuildBand(used, -1, name, ItemProps(boundList, null), new PropertyDescriptor[0], null, 0);
                // The bands keep the designed order (the screens reach them by index, e.g. Bands[10]):
                // the data's first band, then the designed bands (also those the data lacks, without
                // rows), then the bands the data adds, in the data's order.
                var padres = used.ConvertAll(b => b.parentIndex < 0 ? null : used[b.parentIndex]);
                var orden = new List<UltraGridBand> { used[0] };
                foreach (var b in l.Bands.list) if (b.designed && !orden.Contains(b)) orden.Add(b);
                foreach (var b in used) if (!orden.Contains(b)) orden.Add(b);
                for (int i = 0; i < used.Count; i++) used[i].parentIndex = padres[i] == null ? -1 : orden.IndexOf(padres[i]);
                l.Bands.list.Clear();
                l.Bands.list.AddRange(orden);
            }
            rows = new RowsCollection(l.Bands[0], boundList, null);
            activeRow = null; activeCell = null; Selected.Rows.l.Clear();
            watched = boundList as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            OnDataBound();
            if (boundList != null)
            {
                if (EvOn(GridEventIds.InitializeLayout)) InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(l));
                LayoutChanged();
            }
        }

        void BuildBand(List<UltraGridBand> used, int parentIndex, string key, PropertyDescriptorCollection props, PropertyDescriptor[] path, PropertyDescriptor relation, int depth)
        {
            var existing = DisplayLayout.Bands.list;
            UltraGridBand band = existing.Find(b => !used.Contains(b) && string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
            if (band == null && used.Count < existing.Count && !used.Contains(existing[used.Count]) && (existing[used.Count].parentIndex == parentIndex)) band = existing[used.Count];
            if (band == null) band = new UltraGridBand(key, parentIndex);
            band.Key = key; band.parentIndex = parentIndex; band.Layout = DisplayLayout;
            int myIndex = used.Count;
            used.Add(band);
            if (relation != null) childProps[band] = relation;
            var cols = new List<UltraGridColumn>();
            var children = new List<PropertyDescriptor>();
            int pos = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (IsListProp(p)) { children.Add(p); continue; }
                var c = band.Columns.Find(p.Name);
                if (c == null) { c = new UltraGridColumn(p.Name) { Band = band }; c.Header.VisiblePosition = pos; }
                c.prop = p; c.unbound = false; c.Band = band;
                cols.Add(c); pos++;
            }
            foreach (var c in band.Columns.list) if (c.unbound && !cols.Contains(c)) cols.Add(c);
            band.Columns.list.Clear();
            band.Columns.list.AddRange(cols);
            // Child bands stop at four levels below the root band here, whatever the layout says,
            // while the library takes its limit from DisplayLayout.MaxBandDepth.
            if (depth < 4)
                foreach (var cp in children)
                {
                    var np = new PropertyDescriptor[path.Length + 1]; path.CopyTo(np, 0); np[path.Length] = cp;
                    PropertyDescriptorCollection cprops;
                    try { cprops = ItemProps(boundList, np); } catch { continue; }
                    BuildBand(used, myIndex, cp.Name, cprops, np, cp, depth + 1);
                }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // a change made on another thread is taken on the grid's own thread, the other thread waiting
            if (IsHandleCreated && InvokeRequired) { Invoke((ListChangedEventHandler)OnListChanged, sender, e); return; }
            switch (e.ListChangedType)
            {
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    BeginInvokeRebind(); break;
                default:
                    Rows.Invalidate();
                    OnRowsChanged();
                    break;
            }
        }

        bool rebindQueued;
        /// <summary>Columns of the data changed: build the bands again once the change is through.</summary>
        void BeginInvokeRebind()
        {
            if (!IsHandleCreated) { Bind(); return; }
            if (rebindQueued) return;
            rebindQueued = true;
            BeginInvoke((Action)(() => { rebindQueued = false; Bind(); }));
        }

        // ---------------------------------------------------------------- what each control shows
        protected virtual void OnDataBound() { }
        protected virtual void OnRowsChanged() { }
        internal virtual void LayoutChanged() { }
        internal virtual void FiltersChanged() { LayoutChanged(); }
        internal virtual void RefreshView() { Invalidate(); }
        internal virtual void RowHiddenChanged(UltraGridRow row) { }
        internal virtual void RowExpandedChanged(UltraGridRow row) { }
        internal virtual bool IsEditing(UltraGridCell cell) => false;
        internal virtual string EditorText() => null;
        internal virtual void EndGridEdit() { }
        internal virtual void CancelGridEdit() { }
        internal virtual void ShowActiveRow() { }
        internal virtual void ShowSelection() { }

        internal virtual void SetCellValue(UltraGridCell cell, object value, bool byUser)
        {
            cell.Row.WriteValue(cell.Column, value);
            RefreshView();
        }

        internal virtual UltraGridRow AddNewRow(UltraGridBand band)
        {
            // Unlike the library, which can also add rows to child bands, this stub adds new rows
            // only to the root band, and only when the bound list is an IBindingList that allows
            // new items; in any other case it returns null.
            if (band.Index != 0 || !(boundList is IBindingList bl) || !bl.AllowNew) return null;
            var item = bl.AddNew();
            Rows.Invalidate();
            var r = Rows.RowFor(item);
            if (r != null) { r.IsAddRow = true; r.ApplyTemplate(Rows.TemplateAddRow); ActiveRow = r; }
            return r;
        }

        internal virtual bool DeleteRows(UltraGridRow[] toDelete, bool displayPrompt)
        {
            // displayPrompt is not used: the rows are deleted with no confirmation asked, whereas
            // the library's deletion with a prompt asks the user first.
            foreach (var r in toDelete) r.DeleteItem();
            Rows.Invalidate();
            return true;
        }

        internal void SetRowSelected(UltraGridRow row, bool selected)
        {
            var l = Selected.Rows.l;
            if (selected && !l.Contains(row)) l.Add(row);
            else if (!selected) l.Remove(row);
            ShowSelection();
        }

        public UltraGridRow ActiveRow
        {
            get => GetActiveRow();
            set { activeRow = value; if (value == null || (activeCell != null && activeCell.Row != value)) activeCell = null; ShowActiveRow(); }
        }
        internal virtual UltraGridRow GetActiveRow()
        {
            if (activeRow != null && activeRow.IsTemplate) return activeRow;
            if (activeRow != null && activeRow.ParentCollection != null && activeRow.ParentCollection != Rows) return activeRow;
            return activeRow != null && Rows.Contains(activeRow) ? activeRow : null;
        }
        internal void SetActiveRowField(UltraGridRow r) { activeRow = r; }
        public UltraGridCell ActiveCell
        {
            get => GetActiveCell();
            set { activeCell = value; if (value != null) activeRow = value.Row; ShowActiveRow(); }
        }
        internal virtual UltraGridCell GetActiveCell() => activeCell;
        internal void SetActiveCellField(UltraGridCell c) { activeCell = c; }

        public void UpdateData()
        {
            EndGridEdit();
            foreach (var r in Rows.ToList())
                if (r.ListObject is DataRowView drv && (drv.IsEdit || drv.IsNew))
                {
                    if (this is UltraGrid g) g.ConfirmarFila(r); else drv.EndEdit();
                }
            if (boundList != null && BindingContext != null)
            {
                try { BindingContext[boundList].EndCurrentEdit(); } catch { }
            }
        }
    }

    /// <summary>Turns grid events off and on.</summary>
    public class EventManager
    {
        readonly HashSet<object> disabled = new HashSet<object>();
        bool allDisabled;
        /// <summary>
        /// One class serves both grid and combo event ids here, where the library has
        /// GridEventManager and ComboEventManager.
        /// </summary>
        public void SetEnabled(GridEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
        public void SetEnabled(ComboEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
        public void SetEnabled(EventGroups group, bool enabled) { allDisabled = !enabled; if (enabled) disabled.Clear(); }
        /// <summary>
        /// IsEnabled is internal here, while the library's event managers expose it publicly.
        /// </summary>
        internal bool IsEnabled(GridEventIds id) => !allDisabled && !disabled.Contains(id);
        internal bool IsEnabled(ComboEventIds id) => !allDisabled && !disabled.Contains(id);
        public bool AllEventsEnabled { get => !allDisabled && disabled.Count == 0; set => SetEnabled(EventGroups.AllEvents, value); }
    }
}
