// Stands in for DevExpress.XtraGrid.Views.Base.ColumnView: the part of a grid view that src/
// relies on. It shows the data source's rows in a DataGridView through its GridColumns and reads
// and writes cells by row handle (the row's position as shown), raising the events the callers
// handle (focused row, clicks, cell value changes, row validation, cell styles, editor showing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        private RejillaDatos rejilla;
        private object fuente;
        private string miembro;
        private int enfocada = GridControl.InvalidRowHandle;
        private bool reconstruyendo, filaModificada;
        private GridColumn agrupada;
        private string findFilterText = "";
        private readonly HashSet<int> expandidas = new HashSet<int>();
        private readonly Dictionary<object, Dictionary<GridColumn, object>> libres = new Dictionary<object, Dictionary<GridColumn, object>>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event CancelEventHandler ShowingEditor;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;

        /// <summary>The grid this view is shown in: the main grid, or the detail grid of a level.</summary>
        internal RejillaDatos Rejilla { get { return rejilla; } }

        /// <summary>Stops showing this view (another view became the main one).</summary>
        internal void Desenlazar()
        {
            if (rejilla == null) return;
            Desconectar(rejilla);
            rejilla = null;
            fuente = null; miembro = null;
            enfocada = GridControl.InvalidRowHandle;
        }
        internal bool Iniciando { get { return iniciando > 0 || (GridControl != null && GridControl.Iniciando); } }

        #region Enlace
        /// <summary>Called by the grid control: shows the data source in the grid through this view.</summary>
        internal void Enlazar(RejillaDatos r, object dataSource, string dataMember)
        {
            if (rejilla != r)
            {
                if (rejilla != null) Desconectar(rejilla);
                rejilla = r;
                Conectar(r);
            }
            bool nuevaFuente = !ReferenceEquals(fuente, dataSource) || miembro != dataMember;
            fuente = dataSource; miembro = dataMember;
            int previa = enfocada;
            reconstruyendo = true;
            try
            {
                if (nuevaFuente || r.DataSource != dataSource || r.DataMember != dataMember)
                {
                    r.DataSource = null;
                    if (Columns.Count == 0 && dataSource != null) PoblarColumnas(dataSource, dataMember);
                    ReconstruirColumnas(r);
                    r.DataMember = dataMember ?? "";
                    r.DataSource = dataSource;
                }
                else
                {
                    ReconstruirColumnas(r);
                }
                AplicarOpciones(r);
                AplicarOrden();
            }
            finally { reconstruyendo = false; }
            enfocada = r.Rows.Count > 0 ? Math.Max(0, Math.Min(r.CurrentCell != null ? r.CurrentCell.RowIndex : 0, r.Rows.Count - 1)) : GridControl.InvalidRowHandle;
            if (previa != enfocada) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previa, enfocada));
        }

        /// <summary>With no columns, the view shows every field of the data source.</summary>
        private void PoblarColumnas(object dataSource, string dataMember)
        {
            PropertyDescriptorCollection props;
            // Mono lacks ListBindingHelper.GetListItemProperties(object, string, ...): the list is found here.
            object lista = dataSource;
            if (dataSource is System.Data.DataSet ds)
            {
                if (string.IsNullOrEmpty(dataMember) || !ds.Tables.Contains(dataMember)) return;
                lista = ds.Tables[dataMember].DefaultView;
            }
            else if (dataSource is System.Data.DataTable dt)
                lista = dt.DefaultView;
            if (lista is ITypedList tl) props = tl.GetItemProperties(null);
            else
            {
                try { props = ListBindingHelper.GetListItemProperties(lista); }
                catch (ArgumentException) { return; }
            }
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType)) continue;
                var c = new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name };
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }

        /// <summary>The visible columns ordered as shown.</summary>
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList(); }
        }

        internal int SiguienteIndiceVisible(GridColumn excepto)
        {
            int max = -1;
            foreach (var c in Columns) if (c != excepto && c.Visible) max = Math.Max(max, c.VisibleIndex);
            return max + 1;
        }

        internal int AnchoVisible(GridColumn c)
        {
            var r = Rejilla;
            if (r != null) foreach (DataGridViewColumn dc in r.Columns) if (dc.Tag == c) return dc.Visible ? dc.Width : 0;
            return c.Visible ? c.Width : 0;
        }

        /// <summary>A column setting changed: the shown columns are rebuilt.</summary>
        internal void ColumnaCambio(GridColumn c)
        {
            if (Iniciando || reconstruyendo) return;
            var r = Rejilla;
            if (r == null) return;
            reconstruyendo = true;
            try { ReconstruirColumnas(r); } finally { reconstruyendo = false; }
        }

        protected override void AlTerminarInicio()
        {
            if (GridControl != null && IsMainView) GridControl.Enlazar();
        }

        internal virtual bool SoloLectura { get { return false; } }
        internal virtual bool MostrarEncabezados { get { return true; } }
        internal virtual bool MostrarIndicador { get { return true; } }
        internal virtual bool AutoAncho { get { return true; } }
        internal virtual bool AltoAutomatico { get { return false; } }
        internal virtual bool MultiSeleccion { get { return false; } }
        internal virtual int AltoFila { get { return -1; } }
        internal virtual bool MostrarPie { get { return false; } }

        /// <summary>Draws each column's totals (its Summary items) under the column.</summary>
        internal void PintarPie(Graphics g, Rectangle area, Font fuenteBase)
        {
            var r = Rejilla;
            if (r == null) return;
            foreach (DataGridViewColumn dc in r.Columns)
            {
                var c = dc.Tag as GridColumn;
                if (c == null || !dc.Visible || c.Summary.Count == 0) continue;
                var rect = r.GetColumnDisplayRectangle(dc.Index, false);
                if (rect.Width <= 0) continue;
                var textos = new List<string>();
                foreach (var s in c.Summary)
                {
                    s.SummaryValue = CalcularResumen(s, c);
                    textos.Add(s.SummaryValue == null ? "" : string.IsNullOrEmpty(s.DisplayFormat) ? Convert.ToString(s.SummaryValue) : Formatear(s.DisplayFormat, s.SummaryValue));
                }
                TextRenderer.DrawText(g, string.Join(" ", textos), fuenteBase, new Rectangle(rect.X + 2, area.Y, rect.Width - 4, area.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>
        /// Every summary item is totalled as a sum, whatever kind of total it names; DevExpress
        /// computes the kind the item names, such as Count, Average, Min or Max. Values that do not
        /// convert to decimal are skipped. Example: 2, "x" and 3.5 give 5.5.
        /// </summary>
        private object CalcularResumen(GridSummaryItem s, GridColumn c)
        {
            string campo = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
            var valores = new List<object>();
            for (int h = 0; h < RowCount; h++)
            {
                object v = GetRowCellValue(h, campo);
                if (v != null && !(v is DBNull)) valores.Add(v);
            }
            // Sum is the only total the designers ask for.
            decimal suma = 0;
            foreach (var v in valores) { try { suma += Convert.ToDecimal(v); } catch (Exception) { } }
            return suma;
        }

        private void ReconstruirColumnas(DataGridView r)
        {
            var visibles = VisibleColumns;
            bool iguales = r.Columns.Count == visibles.Count;
            for (int i = 0; iguales && i < visibles.Count; i++)
            {
                var dc = r.Columns[i];
                var c = visibles[i];
                iguales = dc.Tag == c && dc.DataPropertyName == c.FieldName
                    && Equals(dc.HeaderCell.Tag, c.ColumnEdit) && dc.GetType() == TipoColumna(c);
            }
            if (!iguales)
            {
                r.Columns.Clear();
                foreach (var c in visibles) r.Columns.Add(CrearColumna(c));
            }
            for (int i = 0; i < visibles.Count; i++) AjustarColumna(r.Columns[i], visibles[i]);
            r.AutoSizeColumnsMode = AutoAncho ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        private static Type TipoColumna(GridColumn c)
        {
            var e = c.ColumnEdit;
            if (e is RepositoryItemCheckEdit || e is RepositoryItemToggleSwitch) return typeof(DataGridViewCheckBoxColumn);
            if (e is RepositoryItemPictureEdit) return typeof(DataGridViewImageColumn);
            // An unbound button editor whose text cannot be edited is only its button.
            if (e is RepositoryItemButtonEdit b && !(e is RepositoryItemComboBox) && !(e is RepositoryItemTimeSpanEdit) && (b.TextEditStyle == TextEditStyles.HideTextEditor
                || (b.TextEditStyle == TextEditStyles.DisableTextEditor && string.IsNullOrEmpty(c.FieldName)))) return typeof(DataGridViewButtonColumn);
            // Every other editor, combo boxes and time-span editors included, becomes a plain text
            // cell: a combo column offers no drop-down list of its Items here, as DevExpress's
            // in-cell combo does.
            return typeof(DataGridViewTextBoxColumn);
        }

        private DataGridViewColumn CrearColumna(GridColumn c)
        {
            var t = TipoColumna(c);
            DataGridViewColumn dc;
            if (t == typeof(DataGridViewCheckBoxColumn))
            {
                var cb = new DataGridViewCheckBoxColumn();
                if (c.ColumnEdit is RepositoryItemCheckEdit ce && !(ce.ValueChecked is bool))
                { cb.TrueValue = ce.ValueChecked; cb.FalseValue = ce.ValueUnchecked; }
                if (c.ColumnEdit is RepositoryItemToggleSwitch ts && !(ts.ValueOn is bool))
                { cb.TrueValue = ts.ValueOn; cb.FalseValue = ts.ValueOff; }
                dc = cb;
            }
            else if (t == typeof(DataGridViewImageColumn))
            {
                var ic = new DataGridViewImageColumn();
                var pe = (RepositoryItemPictureEdit)c.ColumnEdit;
                ic.ImageLayout = pe.SizeMode == PictureSizeMode.Stretch ? DataGridViewImageCellLayout.Stretch
                    : pe.SizeMode == PictureSizeMode.Clip ? DataGridViewImageCellLayout.Normal : DataGridViewImageCellLayout.Zoom;
                ic.DefaultCellStyle.NullValue = null;
                dc = ic;
            }
            else if (t == typeof(DataGridViewButtonColumn))
            {
                var bc = new DataGridViewButtonColumn();
                var be = (RepositoryItemButtonEdit)c.ColumnEdit;
                var boton = be.Buttons.FirstOrDefault(b => b.Visible);
                if (boton != null && !string.IsNullOrEmpty(boton.Caption)) { bc.Text = boton.Caption; bc.UseColumnTextForButtonValue = true; }
                else if (string.IsNullOrEmpty(c.FieldName)) { bc.Text = "..."; bc.UseColumnTextForButtonValue = true; }
                dc = bc;
            }
            else
            {
                dc = new DataGridViewTextBoxColumn();
                if (c.ColumnEdit is RepositoryItemTextEdit te && te.MaxLength > 0) ((DataGridViewTextBoxColumn)dc).MaxInputLength = te.MaxLength;
            }
            dc.Tag = c;
            dc.HeaderCell.Tag = c.ColumnEdit;
            dc.DataPropertyName = c.FieldName;
            dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            dc.SortMode = DataGridViewColumnSortMode.Automatic;
            return dc;
        }

        private void AjustarColumna(DataGridViewColumn dc, GridColumn c)
        {
            dc.HeaderText = c.GetCaption();
            dc.MinimumWidth = Math.Max(2, c.MinWidth);
            int ancho = c.Width;
            if (c.MaxWidth > 0) ancho = Math.Min(ancho, c.MaxWidth);
            ancho = Math.Max(ancho, dc.MinimumWidth);
            dc.Width = ancho;
            dc.FillWeight = Math.Max(1, ancho);
            if (c.MaxWidth > 0 && c.MaxWidth == c.MinWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            bool sinTexto = c.ColumnEdit is RepositoryItemButtonEdit b && b.TextEditStyle != TextEditStyles.Standard;
            // Check cells are toggled by the view itself on click (see R_CellMouseClick).
            dc.ReadOnly = !Editable(c) || sinTexto || dc is DataGridViewCheckBoxColumn;
            if (c.OptionsColumn.AllowSort == DefaultBoolean.False) dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString) && !c.DisplayFormat.FormatString.Contains("{"))
                dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
            var a = c.AppearanceCell;
            if (a.Options.UseTextOptions && a.TextOptions.HAlignment != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = Alinear(a.TextOptions);
            if ((a.Options.UseTextOptions && a.TextOptions.WordWrap == WordWrap.Wrap) || c.ColumnEdit is RepositoryItemMemoEdit) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            if (a.Options.UseFont && a.Font != null) dc.DefaultCellStyle.Font = a.Font;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = a.ForeColor;
            // Only the header's horizontal alignment is used; its font and colours, which
            // DevExpress applies, are left out.
            var h = c.AppearanceHeader;
            if (h.Options.UseTextOptions && h.TextOptions.HAlignment != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = Alinear(h.TextOptions);
        }

        private bool Editable(GridColumn c)
        {
            return !SoloLectura && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly);
        }

        internal static DataGridViewContentAlignment Alinear(TextOptions t)
        {
            switch (t.HAlignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void AplicarOpciones(DataGridView r)
        {
            r.ColumnHeadersVisible = MostrarEncabezados;
            r.RowHeadersVisible = MostrarIndicador;
            r.MultiSelect = MultiSeleccion;
            r.AutoSizeRowsMode = AltoAutomatico ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (AltoFila > 0) r.RowTemplate.Height = AltoFila;
        }

        public override void LayoutChanged()
        {
            var r = Rejilla;
            if (r == null) return;
            if (!Iniciando) { reconstruyendo = true; try { ReconstruirColumnas(r); AplicarOpciones(r); } finally { reconstruyendo = false; } }
            r.PerformLayout();
            r.Invalidate();
        }

        /// <summary>Re-reads the data source and repaints.</summary>
        public override void RefreshData()
        {
            var r = Rejilla;
            if (r == null) return;
            var cm = Administrador();
            if (cm != null && !(cm.List is IBindingList)) cm.Refresh();
            AplicarOrden();
            r.Invalidate();
            SincronizarEnfocada();
        }

        public void RefreshRow(int rowHandle) { if (EsFila(rowHandle)) Rejilla.InvalidateRow(rowHandle); }

        private CurrencyManager Administrador()
        {
            var r = Rejilla;
            if (r == null || r.DataSource == null || r.BindingContext == null) return null;
            try { return r.BindingContext[r.DataSource, r.DataMember] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }
        #endregion

        #region Orden y busqueda
        /// <summary>
        /// Grouping here only sorts the rows ascending by the column, in the grid or through the
        /// bound list's ApplySort; DevExpress also draws group rows that can be expanded and
        /// collapsed.
        /// </summary>
        internal void Agrupar(GridColumn c)
        {
            agrupada = c;
            AplicarOrden();
        }

        private void AplicarOrden()
        {
            var r = Rejilla;
            if (r == null || agrupada == null) return;
            foreach (DataGridViewColumn dc in r.Columns)
            {
                if (dc.Tag == agrupada && dc.SortMode != DataGridViewColumnSortMode.NotSortable)
                {
                    try { r.Sort(dc, ListSortDirection.Ascending); } catch (InvalidOperationException) { }
                    return;
                }
            }
            var cm = Administrador();
            if (cm != null && cm.List is IBindingList bl && bl.SupportsSorting)
            {
                var p = cm.GetItemProperties().Find(agrupada.FieldName, true);
                if (p != null) bl.ApplySort(p, ListSortDirection.Ascending);
            }
        }

        /// <summary>Shows only the rows with the text (quoted: the whole phrase) in a shown column.</summary>
        public string FindFilterText
        {
            get { return findFilterText; }
            set { findFilterText = value ?? ""; AplicarBusqueda(); }
        }

        /// <summary>
        /// Only a list reached as a DataView, directly or through nested BindingSources, is
        /// filtered; for any other source the text is held but no row is hidden, while DevExpress
        /// filters any source. Unquoted text with spaces is matched as one string here too, while
        /// DevExpress looks for each word. Example: ab over shown columns Name and Code gives
        /// CONVERT([Name], 'System.String') LIKE '%ab%' OR CONVERT([Code], 'System.String') LIKE
        /// '%ab%'. Byte-array columns are left out.
        /// </summary>
        private void AplicarBusqueda()
        {
            var cm = Administrador();
            IList lista = cm?.List;
            BindingSource bs = null;
            while (lista is BindingSource b) { bs = b; lista = b.List; }
            var dv = lista as DataView;
            if (dv == null) return;
            string t = findFilterText.Trim();
            if (t.Length > 1 && t.StartsWith("\"") && t.EndsWith("\"")) t = t.Substring(1, t.Length - 2);
            if (t.Length == 0) { if (bs != null) bs.RemoveFilter(); else dv.RowFilter = ""; SincronizarEnfocada(); return; }
            string patron = t.Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''");
            var partes = new List<string>();
            foreach (var c in VisibleColumns)
                if (dv.Table != null && dv.Table.Columns.Contains(c.FieldName) && dv.Table.Columns[c.FieldName].DataType != typeof(byte[]))
                    partes.Add("CONVERT([" + c.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + patron + "%'");
            string filtro = partes.Count == 0 ? "" : string.Join(" OR ", partes);
            if (bs != null) bs.Filter = filtro; else dv.RowFilter = filtro;
            SincronizarEnfocada();
        }
        #endregion

        #region Filas y celdas
        public int RowCount { get { var r = Rejilla; return r == null ? 0 : r.Rows.Count - (r.AllowUserToAddRows ? 1 : 0); } }
        private bool EsFila(int h) { return h >= 0 && h < RowCount; }

        /// <summary>The data item (DataRowView, object) shown in the row.</summary>
        internal object GetRow(int rowHandle)
        {
            if (!EsFila(rowHandle)) return null;
            return Rejilla.Rows[rowHandle].DataBoundItem;
        }

        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        internal object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }

        internal object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !EsFila(rowHandle)) return null;
            object item = GetRow(rowHandle);
            string campo = column.FieldName;
            if (item is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(campo))
                {
                    var ver = drv.Row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                    return drv.Row[campo, ver];
                }
            }
            else if (item != null && !string.IsNullOrEmpty(campo))
            {
                var p = TypeDescriptor.GetProperties(item).Find(campo, true);
                if (p != null) return p.GetValue(item);
            }
            // A field that the data source lacks: the value the view holds for the row.
            if (item != null && libres.TryGetValue(item, out var fila) && fila.TryGetValue(column, out var v)) return v;
            var dc = ColumnaDe(column);
            return dc != null ? Rejilla.Rows[rowHandle].Cells[dc.Index].Value : null;
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            if (v == null || v is DBNull) return "";
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return Formatear(column.DisplayFormat.FormatString, v);
            return Convert.ToString(v);
        }

        /// <summary>Formats with a plain format ("n2") or a composite one ("L.{0:#.##}").</summary>
        internal static string Formatear(string formato, object v)
        {
            try
            {
                if (formato.Contains("{")) return string.Format(formato, v);
                return v is IFormattable f ? f.ToString(formato, null) : Convert.ToString(v);
            }
            catch (FormatException) { return Convert.ToString(v); }
        }
        internal string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }

        /// <summary>Writes the value into the row's data item.</summary>
        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !EsFila(rowHandle)) return;
            object item = GetRow(rowHandle);
            string campo = column.FieldName;
            bool escrito = false;
            if (item is DataRowView drv && drv.Row.Table.Columns.Contains(campo))
            {
                drv.Row[campo] = value ?? DBNull.Value;
                escrito = true;
            }
            else if (item != null && !(item is DataRowView) && !string.IsNullOrEmpty(campo))
            {
                var p = TypeDescriptor.GetProperties(item).Find(campo, true);
                if (p != null && !p.IsReadOnly) { p.SetValue(item, value); escrito = true; }
            }
            // A value for a field the data item lacks is kept in the view's own dictionary, keyed
            // by the item and the column, and read back by GetRowCellValue; DevExpress passes such
            // unbound values through its CustomUnboundColumnData event, and no event is raised for
            // them here.
            if (!escrito && item != null)
            {
                if (!libres.TryGetValue(item, out var fila)) libres[item] = fila = new Dictionary<GridColumn, object>();
                fila[column] = value;
                var dc = ColumnaDe(column);
                if (dc != null && !dc.IsDataBound) Rejilla.Rows[rowHandle].Cells[dc.Index].Value = value;
            }
            Rejilla.InvalidateRow(rowHandle);
            filaModificada = true;
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }

        private DataGridViewColumn ColumnaDe(GridColumn c)
        {
            var r = Rejilla;
            if (r == null) return null;
            foreach (DataGridViewColumn dc in r.Columns) if (dc.Tag == c) return dc;
            return null;
        }

        /// <summary>Opens the focused cell's editor.</summary>
        public void ShowEditor()
        {
            var r = Rejilla;
            if (r == null || r.CurrentCell == null) return;
            if (!r.Focused) r.Focus();
            r.BeginEdit(true);
        }
        #endregion

        #region Foco y seleccion
        public int FocusedRowHandle
        {
            get { return EsFila(enfocada) ? enfocada : (RowCount > 0 && enfocada != GridControl.InvalidRowHandle ? 0 : GridControl.InvalidRowHandle); }
            set
            {
                int previa = FocusedRowHandle;
                // Negative handles, which DevExpress uses for group rows and the new-item row,
                // keep the previous row here; a handle past the end focuses the last row. Example:
                // with 5 rows, 9 gives 4 and -3 leaves the focus where it was.
                if (!EsFila(value)) value = RowCount == 0 ? GridControl.InvalidRowHandle : value < 0 ? previa : RowCount - 1;
                if (value == previa) return;
                enfocada = value;
                PonerCelda(value);
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previa, value));
            }
        }

        public GridColumn FocusedColumn
        {
            get { return Rejilla?.CurrentCell?.OwningColumn?.Tag as GridColumn; }
            set
            {
                var dc = ColumnaDe(value);
                if (dc == null || !EsFila(FocusedRowHandle)) return;
                try { Rejilla.CurrentCell = Rejilla.Rows[FocusedRowHandle].Cells[dc.Index]; } catch (InvalidOperationException) { }
            }
        }

        public int TopRowIndex
        {
            get { var r = Rejilla; return r == null ? 0 : Math.Max(0, r.FirstDisplayedScrollingRowIndex); }
            set
            {
                var r = Rejilla;
                if (r == null || r.Rows.Count == 0) return;
                try { r.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, r.Rows.Count - 1)); } catch (InvalidOperationException) { }
            }
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveNext() { if (EsFila(FocusedRowHandle + 1)) FocusedRowHandle = FocusedRowHandle + 1; }

        private void PonerCelda(int h)
        {
            var r = Rejilla;
            if (r == null || !EsFila(h)) return;
            int col = r.CurrentCell != null ? r.CurrentCell.ColumnIndex : -1;
            if (col < 0 || !r.Columns[col].Visible) col = r.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
            bool previo = reconstruyendo;
            reconstruyendo = true;
            try
            {
                if (col >= 0) r.CurrentCell = r.Rows[h].Cells[col];
                else { var cm = Administrador(); if (cm != null) cm.Position = h; }
                r.ClearSelection();
                r.Rows[h].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { reconstruyendo = previo; }
        }

        /// <summary>Keeps the focused handle inside the rows after the data changed.</summary>
        private void SincronizarEnfocada()
        {
            var r = Rejilla;
            if (r == null) return;
            int previa = enfocada;
            int actual = r.CurrentCell != null ? r.CurrentCell.RowIndex : (EsFila(enfocada) ? enfocada : (RowCount > 0 ? 0 : GridControl.InvalidRowHandle));
            if (!EsFila(actual)) actual = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (actual == previa) return;
            enfocada = actual;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previa, actual));
        }
        #endregion

        #region Eventos de la rejilla
        private void Conectar(RejillaDatos r)
        {
            r.CurrentCellChanged += R_CurrentCellChanged;
            r.DataBindingComplete += R_DataBindingComplete;
            r.CellMouseClick += R_CellMouseClick;
            r.CellValueChanged += R_CellValueChanged;
            r.KeyDown += R_KeyDownCheck;
            r.CellBeginEdit += R_CellBeginEdit;
            r.CellEndEdit += R_CellEndEdit;
            r.EditingControlShowing += R_EditingControlShowing;
            r.CellFormatting += R_CellFormatting;
            r.CellPainting += R_CellPainting;
            r.AntesDeDejarFila = R_DejarFila;
            r.CellContentClick += R_CellContentClick;
            r.DataError += R_DataError;
            r.Click += R_Click;
            r.DoubleClick += R_DoubleClick;
            r.KeyDown += R_KeyDown;
            r.KeyUp += R_KeyUp;
            r.KeyPress += R_KeyPress;
            r.MouseDown += R_MouseDown;
            r.MouseUp += R_MouseUp;
        }

        private void Desconectar(RejillaDatos r)
        {
            r.CurrentCellChanged -= R_CurrentCellChanged;
            r.DataBindingComplete -= R_DataBindingComplete;
            r.CellMouseClick -= R_CellMouseClick;
            r.CellValueChanged -= R_CellValueChanged;
            r.KeyDown -= R_KeyDownCheck;
            r.CellBeginEdit -= R_CellBeginEdit;
            r.CellEndEdit -= R_CellEndEdit;
            r.EditingControlShowing -= R_EditingControlShowing;
            r.CellFormatting -= R_CellFormatting;
            r.CellPainting -= R_CellPainting;
            r.AntesDeDejarFila = null;
            r.CellContentClick -= R_CellContentClick;
            r.DataError -= R_DataError;
            r.Click -= R_Click;
            r.DoubleClick -= R_DoubleClick;
            r.KeyDown -= R_KeyDown;
            r.KeyUp -= R_KeyUp;
            r.KeyPress -= R_KeyPress;
            r.MouseDown -= R_MouseDown;
            r.MouseUp -= R_MouseUp;
        }

        private bool Activa(object sender) { return sender == Rejilla; }

        private void R_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!Activa(sender) || reconstruyendo) return;
            var r = (DataGridView)sender;
            if (r.CurrentCell == null) return;
            int nueva = r.CurrentCell.RowIndex;
            if (nueva == enfocada) return;
            int previa = FocusedRowHandle;
            enfocada = nueva;
            filaModificada = false;
            if (previa != nueva) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previa, nueva));
        }

        private void R_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (!Activa(sender)) return;
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemAdded)
                SincronizarEnfocada();
        }

        private void R_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!Activa(sender) || e.RowIndex < 0) return;
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0);
            var col = e.ColumnIndex >= 0 ? Rejilla.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (col != null && e.Button == MouseButtons.Left && Rejilla.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn
                && (col.ColumnEdit is RepositoryItemCheckEdit || col.ColumnEdit is RepositoryItemToggleSwitch) && Editable(col))
            {
                if (FocusedRowHandle != e.RowIndex) FocusedRowHandle = e.RowIndex;
                AlternarCheck(e.RowIndex, col);
                if (!EsFila(e.RowIndex)) return;
            }
            // A click on an in-cell picture editor is its item's Click, on the focused row.
            if (col != null && e.Button == MouseButtons.Left && col.ColumnEdit is RepositoryItemPictureEdit pe)
            {
                if (FocusedRowHandle != e.RowIndex) FocusedRowHandle = e.RowIndex;
                pe.RaiseClick(pe);
                if (!EsFila(e.RowIndex)) return;
            }
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex));
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, col));
        }

        private void R_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Activa(sender) || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dc = Rejilla.Columns[e.ColumnIndex];
            var col = dc.Tag as GridColumn;
            if (col != null && dc is DataGridViewButtonColumn && col.ColumnEdit is RepositoryItemButtonEdit be)
            {
                if (FocusedRowHandle != e.RowIndex) FocusedRowHandle = e.RowIndex;
                be.RaiseClick(be);
            }
        }

        /// <summary>
        /// A click on an in-cell check editor: its item's events run first, while the row still
        /// holds the old value; then the new state is written to the row, unless a handler
        /// already changed the row's value or reloaded the data.
        /// </summary>
        private void AlternarCheck(int fila, GridColumn col)
        {
            var item = col.ColumnEdit;
            var ce = item as RepositoryItemCheckEdit;
            var ts = item as RepositoryItemToggleSwitch;
            object valorSi = ce != null ? ce.ValueChecked : ts.ValueOn;
            object valorNo = ce != null ? ce.ValueUnchecked : ts.ValueOff;
            object antes = GetRowCellValue(fila, col);
            bool marcado = antes != null && !(antes is DBNull) && (Equals(antes, valorSi) || (antes is bool b && b));
            object nuevo = marcado ? valorNo : valorSi;
            int filas = RowCount;
            object dato = GetRow(fila);
            var c = new ChangingEventArgs(antes, nuevo);
            if (!item.RaiseEditValueChanging(item, c)) return;
            // The sender of the check's event is the in-cell editor, holding the new state.
            if (ce != null) ce.RaiseCheckedChanged(new DevExpress.XtraEditors.CheckEdit { Checked = !marcado });
            ts?.RaiseToggled(item);
            item.RaiseEditValueChanged(item);
            if (RowCount == filas && ReferenceEquals(GetRow(fila), dato) && Equals(antes, GetRowCellValue(fila, col)))
                SetRowCellValue(fila, col, ConvertirA(nuevo, antes));
            else
                Rejilla?.InvalidateRow(Math.Min(fila, Math.Max(0, RowCount - 1)));
        }

        /// <summary>Gives a check value the type the data field holds (bool, int, string).</summary>
        private static object ConvertirA(object valor, object muestra)
        {
            if (valor == null || muestra == null || muestra is DBNull || valor.GetType() == muestra.GetType()) return valor;
            try { return Convert.ChangeType(valor, muestra.GetType()); } catch (Exception) { return valor; }
        }

        private void R_KeyDownCheck(object sender, KeyEventArgs e)
        {
            var r = Rejilla;
            if (sender != r || e.KeyCode != Keys.Space || r.CurrentCell == null) return;
            var col = r.CurrentCell.OwningColumn.Tag as GridColumn;
            if (col != null && r.CurrentCell is DataGridViewCheckBoxCell && Editable(col)) { AlternarCheck(r.CurrentCell.RowIndex, col); e.Handled = true; }
        }

        private void R_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!Activa(sender) || reconstruyendo || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            filaModificada = true;
            object v = GetRowCellValue(e.RowIndex, col);
            if (!(col.ColumnEdit is RepositoryItemCheckEdit) && !(col.ColumnEdit is RepositoryItemToggleSwitch))
                col.ColumnEdit?.RaiseEditValueChanged(col.ColumnEdit);
        }

        private void R_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!Activa(sender)) return;
            var col = Rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            if (Rejilla.Columns[e.ColumnIndex].ReadOnly || (col != null && !col.OptionsColumn.AllowFocus)) { e.Cancel = true; return; }
            var c = new CancelEventArgs();
            ShowingEditor?.Invoke(this, c);
            if (c.Cancel) e.Cancel = true;
        }

        private void R_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!Activa(sender)) return;
            Soltar();
        }

        private void R_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!Activa(sender)) return;
            var col = Rejilla.CurrentCell?.OwningColumn?.Tag as GridColumn;
            if (e.Control is TextBox tb)
            {
                var te = col?.ColumnEdit as RepositoryItemTextEdit;
                tb.CharacterCasing = te != null ? te.CharacterCasing : CharacterCasing.Normal;
                tb.MaxLength = te != null && te.MaxLength > 0 ? te.MaxLength : 32767;
                bool memo = col?.ColumnEdit is RepositoryItemMemoEdit;
                tb.Multiline = memo;
                tb.AcceptsReturn = memo;
                tb.KeyDown -= E_CursorMovido;
                tb.KeyDown += E_CursorMovido;
                tb.KeyPress -= E_Reemplazar;
                tb.KeyPress += E_Reemplazar;
                recienEntrado = true;
            }
            Soltar();
            if (col?.ColumnEdit != null)
            {
                controlEdicion = e.Control;
                itemEdicion = col.ColumnEdit;
                controlEdicion.KeyDown += E_KeyDown;
                controlEdicion.KeyUp += E_KeyUp;
                controlEdicion.KeyPress += E_KeyPress;
                controlEdicion.DoubleClick += E_DoubleClick;
            }
        }

        private Control controlEdicion;
        private RepositoryItem itemEdicion;

        /// <summary>
        /// The text typed first in a cell just entered replaces the cell's text, even where a click
        /// put the caret inside it; once the caret is moved by keys, typing edits the text in place.
        /// </summary>
        private bool recienEntrado;
        private void E_Reemplazar(object sender, KeyPressEventArgs e)
        {
            if (recienEntrado && !char.IsControl(e.KeyChar)) ((TextBox)sender).SelectAll();
            recienEntrado = false;
        }
        private void E_CursorMovido(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Home || e.KeyCode == Keys.End) recienEntrado = false;
        }

        /// <summary>Stops passing the last in-cell editor's keys and clicks to its item.</summary>
        private void Soltar()
        {
            if (controlEdicion == null) return;
            controlEdicion.KeyDown -= E_KeyDown;
            controlEdicion.KeyUp -= E_KeyUp;
            controlEdicion.KeyPress -= E_KeyPress;
            controlEdicion.DoubleClick -= E_DoubleClick;
            controlEdicion = null;
            itemEdicion = null;
        }

        private void E_KeyDown(object sender, KeyEventArgs e) { itemEdicion?.RaiseKeyDown(Editor(sender), e); }
        private void E_KeyUp(object sender, KeyEventArgs e) { itemEdicion?.RaiseKeyUp(Editor(sender), e); }
        private void E_KeyPress(object sender, KeyPressEventArgs e) { itemEdicion?.RaiseKeyPress(Editor(sender), e); }

        private DevExpress.XtraEditors.TextEdit editorTexto;

        /// <summary>
        /// The sender that an in-cell text item's handlers get: a TextEdit holding the cell's text
        /// as typed so far (the grid edits the cell in its own text box).
        /// </summary>
        private object Editor(object sender)
        {
            if (!(itemEdicion is RepositoryItemTextEdit) || !(sender is TextBox tb) || sender is DevExpress.XtraEditors.TextEdit) return sender;
            if (editorTexto == null) editorTexto = new DevExpress.XtraEditors.TextEdit();
            editorTexto.Text = tb.Text;
            return editorTexto;
        }
        private void E_DoubleClick(object sender, EventArgs e) { itemEdicion?.RaiseDoubleClick(sender, e); }

        private void R_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A picture cell whose row holds no image (DBNull) shows empty.
            if (e.Value is DBNull && e.ColumnIndex >= 0 && sender is DataGridView g && g.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
            if (!Activa(sender) || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col != null && e.Value != null && !(e.Value is DBNull) && col.DisplayFormat.FormatType != FormatType.None
                && col.DisplayFormat.FormatString.Contains("{") && !(Rejilla.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(Rejilla.Columns[e.ColumnIndex] is DataGridViewImageColumn))
            {
                e.Value = Formatear(col.DisplayFormat.FormatString, e.Value);
                e.FormattingApplied = true;
            }
            if (RowStyle == null && RowCellStyle == null) return;
            var ap = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, ap));
            if (col != null) RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, ap));
            if (!ap.BackColor.IsEmpty) { e.CellStyle.BackColor = ap.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(ap.BackColor, 0.1f); }
            if (!ap.ForeColor.IsEmpty) { e.CellStyle.ForeColor = ap.ForeColor; e.CellStyle.SelectionForeColor = ap.ForeColor; }
            if (ap.Font != null) e.CellStyle.Font = ap.Font;
        }

        private void R_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!Activa(sender) || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null) return;
            if (col.ColumnEdit is RepositoryItemCheckEdit chk && chk.CheckStyle == CheckStyles.UserDefined
                && (chk.ImageOptions.ImageChecked != null || chk.ImageOptions.ImageUnchecked != null))
            {
                // A check editor drawn with its own images for the two states.
                object v = GetRowCellValue(e.RowIndex, col);
                bool si = v != null && !(v is DBNull) && (Equals(v, chk.ValueChecked) || (v is bool b && b));
                Image img = si ? chk.ImageOptions.ImageChecked : chk.ImageOptions.ImageUnchecked;
                e.PaintBackground(e.CellBounds, true);
                if (img != null)
                {
                    int lado = Math.Max(1, Math.Min(e.CellBounds.Height - 4, Math.Min(img.Height, e.CellBounds.Width - 4)));
                    int ancho = Math.Max(1, lado * img.Width / Math.Max(1, img.Height));
                    e.Graphics.DrawImage(img, new Rectangle(e.CellBounds.X + (e.CellBounds.Width - ancho) / 2, e.CellBounds.Y + (e.CellBounds.Height - lado) / 2, ancho, lado));
                }
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// The user leaves the focused row (a key, a click on another row): what is being typed is
        /// taken, and the row the user edited is validated while it is still the focused row (the
        /// view raises no RowValidating under Mono). Refused, the user stays on it.
        /// </summary>
        private bool R_DejarFila()
        {
            if (Rejilla.IsCurrentCellInEditMode) Rejilla.EndEdit();
            if (reconstruyendo || !filaModificada) return true;
            return ValidarFila(FocusedRowHandle);
        }

        /// <summary>
        /// A refused row shows its ErrorText in a plain MessageBox, and only when that text is not
        /// empty, and the user stays on the row; by default DevExpress asks whether to correct the
        /// value and lets the user discard the row's changes instead.
        /// </summary>
        private bool ValidarFila(int h)
        {
            if (ValidateRow == null || !EsFila(h)) return true;
            var a = new ValidateRowEventArgs();
            ValidateRow(this, a);
            var r = Rejilla;
            if (!a.Valid)
            {
                r.Rows[h].ErrorText = a.ErrorText;
                if (!string.IsNullOrEmpty(a.ErrorText)) MessageBox.Show(a.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            r.Rows[h].ErrorText = "";
            filaModificada = false;
            return true;
        }

        private void R_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!Activa(sender)) return;
            if (e.Exception != null && (e.Context & DataGridViewDataErrorContexts.Commit) != 0)
                MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.ThrowException = false;
        }

        private void R_Click(object sender, EventArgs e) { if (Activa(sender)) RaiseClick(e); }
        private void R_DoubleClick(object sender, EventArgs e) { if (Activa(sender)) RaiseDoubleClick(e); }
        private void R_KeyDown(object sender, KeyEventArgs e) { if (Activa(sender)) RaiseKeyDown(e); }
        private void R_KeyUp(object sender, KeyEventArgs e) { if (Activa(sender)) RaiseKeyUp(e); }
        private void R_KeyPress(object sender, KeyPressEventArgs e) { if (Activa(sender)) RaiseKeyPress(e); }
        private void R_MouseDown(object sender, MouseEventArgs e) { if (Activa(sender)) RaiseMouseDown(e); }
        private void R_MouseUp(object sender, MouseEventArgs e) { if (Activa(sender)) RaiseMouseUp(e); }
        #endregion
    }
}
