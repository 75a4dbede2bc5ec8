// Stands in for DevExpress.XtraGrid.Columns (GridColumn, its option objects and the column
// collection) as src/ uses them. A column names the data field it shows (FieldName), its caption,
// whether and where it is shown (Visible, VisibleIndex), its width and its in-cell editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal event EventHandler Changed;
        private bool allowEdit = true, readOnly, allowFocus = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowSort { get; set; }

    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean FilterBySortField { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    public class GridColumn : Component
    {
        private string fieldName = "", caption = "";
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn.Changed += (s, e) => Cambio();
        }

        public string Name { get; set; } = "";
        internal ColumnView View { get; set; }
        /// <summary>The column's position in the view's Columns collection.</summary>
        public int ColumnHandle { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        internal int GroupIndex { get; set; } = -1;

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Cambio(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Cambio(); } }
        internal string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && View != null) visibleIndex = View.SiguienteIndiceVisible(this);
                if (!value) visibleIndex = -1;
                Cambio();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Cambio();
            }
        }

        public int Width { get { return width; } set { width = value; Cambio(); } }

        /// <summary>The width the column takes on screen; 0 when hidden.</summary>
        public int VisibleWidth { get { return View == null ? (visible ? width : 0) : View.AnchoVisible(this); } }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Cambio(); } }

        /// <summary>Groups the view by this column: rows are ordered by its value.</summary>
        public void Group() { GroupIndex = 0; View?.Agrupar(this); }
        public void UnGroup() { if (GroupIndex < 0) return; GroupIndex = -1; View?.Agrupar(null); }

        private void Cambio() { View?.ColumnaCambio(this); }

        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column that shows the given data field.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        internal GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (var c in this) if (c.Name == name) return c;
            return null;
        }

        public new void Add(GridColumn c)
        {
            if (Contains(c)) return;
            base.Add(c);
            c.View = view;
            view.ColumnaCambio(c);
        }

        public void AddRange(GridColumn[] cols) { foreach (var c in cols) Add(c); }


    }
}
