// Stand-in for the vendor control Infragistics.Win.UltraWinGrid.UltraGrid (Infragistics control
// suite), built on a Windows Forms DataGridView: it shows the rows of the first band of its
// DataSource with the columns as the layout sets them (hidden, caption, width, position, value
// lists as drop-downs, check boxes, buttons, read-only activation, format), lets the user edit,
// add and delete rows (a row left is committed), shows the child bands of an expanded row below
// the rows, and raises the grid events at the matching moments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : UltraGridBase
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutChanged(); }
        /// <summary>The focus is inside the grid. Under Mono, the focus passing between the view and a cell's
        /// editor raises Enter on the grid again (with no Leave): the grid's Enter handlers run only when
        /// the focus comes from outside.</summary>
        bool enfocado;
        protected override void OnEnter(EventArgs e)
        {
            if (enfocado) return;
            enfocado = true;
            base.OnEnter(e);
        }
        /// <summary>Leaving the grid: the code's Leave handlers run first, with the row left still as it
        /// stands (an add row still an add row); then that row is committed, or taken out if untouched.</summary>
        protected override void OnLeave(EventArgs e)
        {
            enfocado = false;
            // the cell being edited takes what was typed first
            EndGridEdit();
            base.OnLeave(e);
            var cr = view.CurrentCell;
            UltraGridRow r = null;
            try { if (cr != null) r = RowAt(cr.RowIndex); } catch { }
            if (r != null) DejarFila(r, true);
        }
        public bool SupportThemes { get; set; }
        public bool FlatMode { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public ImageList ImageList { get; set; }
        /// <summary>A view of a band's rows (the first band's and a child band's). The view (under Mono) shows whole columns from
        /// the one its bar's value falls in, so at the bar's end the last ones could stay cut (beside a vertical bar): scrolled
        /// right to the end (arrow, track or thumb), the bar's value goes on to the first column from which all the rest fit,
        /// and the view shows from there when the bar ends its scroll.</summary>
        internal class VistaDesplazable : DataGridView
        {
            internal VistaDesplazable()
            {
                HorizontalScrollBar.Scroll += (s, e) =>
                {
                    if (e.Type == ScrollEventType.EndScroll || e.Type == ScrollEventType.SmallDecrement || e.Type == ScrollEventType.LargeDecrement
                        || e.NewValue <= HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange) return;
                    int resto = 0, izq = 0, libre = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - 2 - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
                    foreach (DataGridViewColumn c in Columns) if (c.Visible) resto += c.Width;
                    foreach (DataGridViewColumn c in Columns) { if (resto <= libre) break; izq += c.Width; if (c.Visible) resto -= c.Width; }
                    if (izq > e.NewValue) HorizontalScrollBar.Value = e.NewValue = izq;
                };
            }
        }
        /// <summary>
        /// The view. The layout's add row is not the view's own new-row placeholder (under Mono that
        /// adds and commits rows of its own): where the layout allows adding, Down on the last row, a
        /// click below the rows or the code activating the template add row opens a new row.
        /// </summary>
        internal class VistaGrid : VistaDesplazable
        {
            internal UltraGrid grid;
            /// <summary>While the grid hides a row its filters leave out: the view (under Mono) reads its data position
            /// through its BindingContext and refuses to hide the row that position stands on, even where no row passes.</summary>
            internal bool sinPosicion;
            public override BindingContext BindingContext { get => sinPosicion ? null : base.BindingContext; set => base.BindingContext = value; }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                // a key the grid's KeyDown handlers handled, or answered by moving the cell, is not the view's to act on too
                if (e.Handled) return true;
                if (EsMovimiento(e.KeyCode) && !grid.dejoEnTecla && !grid.DejarCelda(FilaDestino(e.KeyCode))) return true;
                if (e.KeyData == Keys.Down && grid.AbrirFilaNueva(true)) return true;
                if ((e.KeyData == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)) && grid.AbrirLista()) return true;
                if (e.KeyData == Keys.Escape && !IsCurrentCellInEditMode && grid.DeshacerFila()) return true;
                // Escape in a cell being edited undoes the typing; the user stays in the cell, the keyboard with the grid
                // (the view's own cancel drops the editor that holds the keyboard and gives it to no one)
                if (e.KeyData == Keys.Escape && IsCurrentCellInEditMode) { CancelEdit(); Focus(); return true; }
                if (e.KeyData == Keys.Delete && !IsCurrentCellInEditMode && grid.BorrarSeleccionadas()) return true;
                return base.ProcessDataGridViewKey(e);
            }
            /// <summary>Enter, Tab and Escape in a cell being edited reach the grid's KeyDown handlers
            /// before the view acts on them (a handler that handles the key, or moves the cell, stops the view's own move).</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                var k = keyData & Keys.KeyCode;
                grid.dejoEnTecla = grid.celdaRetenida = false;
                if (IsCurrentCellInEditMode && (k == Keys.Enter || k == Keys.Tab || k == Keys.Escape))
                {
                    var e = new KeyEventArgs(keyData);
                    var antes = CurrentCell;
                    grid.OnKeyDown(e);
                    if (e.Handled || CurrentCell != antes || grid.celdaRetenida) return true;
                }
                if (EsMovimiento(k) && (!IsCurrentCellInEditMode || k == Keys.Enter || k == Keys.Tab) && !grid.dejoEnTecla && !grid.DejarCelda(FilaDestino(k))) return true;
                return base.ProcessDialogKey(keyData);
            }
            /// <summary>A function key pressed in a cell being edited goes on to the form (KeyPreview) as from any other
            /// control; the view's own preview keeps every key for the cell's editor.</summary>
            protected override bool ProcessKeyPreview(ref Message m)
            {
                var k = (Keys)(int)m.WParam & Keys.KeyCode;
                if (m.Msg == 0x100 && IsCurrentCellInEditMode && k >= Keys.F1 && k <= Keys.F24) return grid.ProcessKeyPreview(ref m);
                return base.ProcessKeyPreview(ref m);
            }
            /// <summary>The row a move key takes the user to (-1: none, or the row it stays on).</summary>
            int FilaDestino(Keys k)
            {
                if (CurrentCell == null) return -1;
                int fila = CurrentCell.RowIndex;
                if (k == Keys.Up || k == Keys.PageUp) return grid.NextVisibleRow(fila, -1);
                if (k == Keys.Down || k == Keys.PageDown || k == Keys.Enter) return grid.NextVisibleRow(fila, 1);
                var cols = grid.VisibleColumns();
                if (k == Keys.Tab && cols.Count > 0 && cols[cols.Count - 1].Index == CurrentCell.ColumnIndex) return grid.NextVisibleRow(fila, 1);
                return -1;
            }
            static bool EsMovimiento(Keys k) => k == Keys.Enter || k == Keys.Tab || k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right
                || k == Keys.Home || k == Keys.End || k == Keys.PageUp || k == Keys.PageDown;
            /// <summary>A click on another cell first asks the cell left (BeforeCellDeactivate); refused, the click does nothing.</summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                // a click takes the focus, even where no window of the program holds it (a message box just closed)
                Focus();
                var hit = HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.Cell && CurrentCell != null
                    && (hit.RowIndex != CurrentCell.RowIndex || hit.ColumnIndex != CurrentCell.ColumnIndex))
                {
                    bool deja = grid.DejarCelda(hit.RowIndex);
                    grid.dejoEnTecla = false;
                    if (!deja) return;
                }
                base.OnMouseDown(e);
            }
            /// <summary>A move out of a cell whose typed text can't be read is refused with the data error: the user
            /// corrects the text, or Escape undoes it (the view's own failed commit would end the row's edit as it stands).</summary>
            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (IsCurrentCellInEditMode && (columnIndex != CurrentCell.ColumnIndex || rowIndex != CurrentCell.RowIndex) && !grid.TextoLegible()) { EditingControl?.Focus(); return false; }
                // a move off the untouched new row: the view leaves it and it goes before the view enters the other row
                // (the view's own move would commit it to the data, which, sorted, moves it among the rows being entered)
                var nueva = grid.filaNueva;
                if (rowIndex >= 0 && CurrentCell != null && rowIndex != CurrentCell.RowIndex && nueva != null && !nueva.EditadaPorUsuario && grid.RowAt(CurrentCell.RowIndex) == nueva)
                {
                    CurrentCell = null;
                    grid.DejarFila(nueva, true);
                }
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
        }

        internal readonly DataGridView view;
        bool syncing;
        /// <summary>BeforeCellDeactivate: raised before the user (a key, a click, a handler's move action) leaves the
        /// active cell, which is still the active cell, its edit committed; cancelled, the user stays in it. The view
        /// raises nothing before it changes cells unless a cell is being edited (CellValidating), so the stand-in asks
        /// in its own key and mouse handling. dejoEnTecla: already asked during this key; celdaRetenida: last ask refused.</summary>
        bool dejandoCelda;
        internal bool dejoEnTecla, celdaRetenida;
        internal bool DejarCelda(int filaDestino = -1)
        {
            // a move to another row first asks the row left (BeforeRowDeactivate), then checks and commits it while it is
            // still the active row (BeforeRowUpdate): a new row refused keeps the user on it
            var actual = view.CurrentCell;
            if (filaDestino >= 0 && actual != null && filaDestino != actual.RowIndex && !dejandoCelda && !syncing)
            {
                EndGridEdit();
                dejoEnTecla = true;
                var dejada = RowAt(actual.RowIndex);
                if (!SalirDeFila(dejada)) { celdaRetenida = true; return false; }
                if (dejada != null && dejada.EditadaPorUsuario && !ConfirmarFila(dejada, !dejada.IsAddRow)) { celdaRetenida = true; return false; }
            }
            celdaRetenida = false;
            if (dejandoCelda || syncing || BeforeCellDeactivate == null || !EvOn(GridEventIds.BeforeCellDeactivate)) return true;
            var cur = view.CurrentCell;
            if (cur == null || CellAt(cur.RowIndex, cur.ColumnIndex) == null) return true;
            EndGridEdit();
            if (view.IsCurrentCellInEditMode) return false;
            dejoEnTecla = true;
            var e = new CancelEventArgs();
            dejandoCelda = true;
            try { BeforeCellDeactivate(this, e); }
            finally { dejandoCelda = false; }
            celdaRetenida = e.Cancel;
            return !e.Cancel;
        }
        UltraGridRow lastActiveRow;
        UltraGridCell lastActiveCell;
        Control hookedEditor;

        public UltraGrid()
        {
            view = new VistaGrid
            {
                grid = this,
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
            };
            Controls.Add(view);
            Controls.Add(hijos);
            cajaAgregar.Controls.Add(botonAgregar);
            Controls.Add(cajaAgregar);
            // the band's totals, right under its rows
            var pie = new PieResumen(view, () => Band0, RowAt);
            Controls.Add(pie);
            Controls.SetChildIndex(pie, Controls.GetChildIndex(view) + 1);
            // the group headers lie right above the view's column headers
            var grupos = new EncabezadoGrupos(view, vc => vc.Tag as UltraGridColumn);
            Controls.Add(grupos);
            Controls.SetChildIndex(grupos, 1);
            botonAgregar.Click += (s, e) => { if (PerformAction(UltraGridAction.AddNewRow)) view.Focus(); };
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += (s, e) => { revertir = null; if (EvOn(GridEventIds.AfterExitEditMode)) AfterExitEditMode?.Invoke(this, EventArgs.Empty); };
            view.CellValidating += View_CellValidating;
            view.CellValueChanged += View_CellValueChanged;
            view.CellFormatting += View_CellFormatting;
            view.CellParsing += View_CellParsing;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.EditingControlShowing += View_EditingControlShowing;
            view.CellContentClick += View_CellContentClick;
            view.CellClick += View_CellClick;
            view.SelectionChanged += View_SelectionChanged;
            view.UserDeletingRow += View_UserDeletingRow;
            // Only a row the user deleted raises AfterRowsDeleted; rows that leave the data source
            // (a Clear or a reload) do not.
            view.UserDeletedRow += (s, e) => { Rows.Invalidate(); if (!borrandoPorUsuario) return; borrandoPorUsuario = false; if (EvOn(GridEventIds.AfterRowsDeleted)) AfterRowsDeleted?.Invoke(this, EventArgs.Empty); };
            view.RowLeave += View_RowLeave;
            view.Resize += (s, e) => Llenar();
            foreach (Control b in view.Controls) if (b is VScrollBar) b.VisibleChanged += (s, e) => Llenar();
            // back from a child band's rows, the current row of the first band is the active row again
            view.Enter += View_CurrentCellChanged;
            view.DataError += View_DataError;
            view.DataBindingComplete += (s, e) => ApplyRowStates();
            view.MouseDoubleClick += (s, e) =>
            {
                var hit = view.HitTest(e.X, e.Y);
                var r = hit.Type == DataGridViewHitTestType.RowHeader ? RowAt(hit.RowIndex) : null;
                if (r != null) { r.Activate(); Expandir(r, !r.Expanded); }
            };
            view.KeyDown += (s, e) => { var antes = view.CurrentCellAddress; OnKeyDown(e); if (view.CurrentCellAddress != antes) e.Handled = true; };
            view.KeyUp += (s, e) => { dejoEnTecla = false; OnKeyUp(e); };
            view.KeyPress += (s, e) =>
            {
                OnKeyPress(e);
                // typing on a list cell opens its list at the first item that starts with the key,
                // the first of the prefix typed on in the list (ListaValores.OnKeyPress)
                if (!e.Handled && char.IsLetterOrDigit(e.KeyChar) && SoloLista() && AbrirLista())
                {
                    int i = lista.FindString(lista.tecleado.Con(e.KeyChar, true));
                    if (i >= 0) lista.SelectedIndex = i;
                    e.Handled = true;
                }
            };
            view.MouseDown += (s, e) =>
            {
                OnMouseDown(e);
                var hit = view.HitTest(e.X, e.Y);
                // a click on a row selector makes that row the active row too
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && IsHandleCreated)
                {
                    int fila = hit.RowIndex;
                    BeginInvoke((Action)(() => ActivarDesdeSelector(fila)));
                }
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.None && e.Y > view.ColumnHeadersHeight && AbrirFilaNueva(false)) view.Focus();
            };
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        // ---------------------------------------------------------------- events
        public event CellEventHandler AfterCellUpdate, CellChange, ClickCellButton, AfterCellCancelUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event RowEventHandler AfterRowInsert, AfterRowUpdate, BeforeRowActivate;
        public event CancelableRowEventHandler BeforeRowUpdate, BeforeRowCancelUpdate, BeforeRowExpanded;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event ErrorEventHandler Error;
        public event CellDataErrorEventHandler CellDataError;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event ClickCellEventHandler ClickCell;
        public event FilterRowEventHandler FilterRow;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event EventHandler AfterRowActivate, AfterRowsDeleted, AfterCellActivate, AfterExitEditMode, AfterEnterEditMode;
        public event CancelEventHandler BeforeEnterEditMode, BeforeCellDeactivate, BeforeRowDeactivate;

        // ---------------------------------------------------------------- model <-> view
        UltraGridBand Band0 => DisplayLayout.Bands[0];

        UltraGridRow RowAt(int viewRow)
        {
            if (viewRow < 0 || viewRow >= view.Rows.Count) return null;
            if (view.Rows[viewRow].IsNewRow) return Rows.TemplateAddRow;
            var item = view.Rows[viewRow].DataBoundItem;
            return item == null ? null : Rows.RowFor(item);
        }

        UltraGridColumn ColumnAt(int viewCol) => viewCol < 0 || viewCol >= view.Columns.Count ? null : view.Columns[viewCol].Tag as UltraGridColumn;

        UltraGridCell CellAt(int viewRow, int viewCol)
        {
            var r = RowAt(viewRow); var c = ColumnAt(viewCol);
            return r == null || c == null ? null : r.GetCell(c);
        }

        int ViewRowOf(UltraGridRow row)
        {
            if (row != null && row.IsTemplate) return view.NewRowIndex;
            if (row == null || boundList == null || row.ParentCollection != Rows) return -1;
            int i = boundList.IndexOf(row.ListObject);
            return i < view.Rows.Count ? i : -1;
        }

        int ViewColOf(UltraGridColumn c)
        {
            foreach (DataGridViewColumn vc in view.Columns) if (vc.Tag == c) return vc.Index;
            return -1;
        }

        protected override void OnDataBound()
        {
            syncing = true;
            try
            {
                view.DataSource = null;
                view.Columns.Clear();
                listas.Clear();
                BuildViewColumns();
                // bound again to the same data (a fill added a column), the grid listens to it anew: the view does too, after it,
                // so the grid sees a change first (a clear drops the pending new row's cell edit before the view moves off the row)
                if (enlace == null) enlace = new Enlace(this); else enlace.DataSource = null;
                enlace.DataSource = boundList;
                if (boundList != null) view.DataSource = enlace;
            }
            finally { syncing = false; }
            MostrarHijos();
        }

        /// <summary>What the view reads the data through. A change made on another thread (a screen filling its
        /// tables in a worker) is not handed to the view there: the view takes it on its own thread, the worker
        /// waiting meanwhile, so that the view reads the data as the change left it. A new row is the data's own,
        /// as when the view was bound to the data itself.</summary>
        sealed class Enlace : BindingSource, ICancelAddNew
        {
            readonly UltraGrid grid;
            internal Enlace(UltraGrid grid) { this.grid = grid; }
            public override object AddNew() => ((IBindingList)List).AddNew();
            void ICancelAddNew.CancelNew(int i) => (List as ICancelAddNew)?.CancelNew(i);
            void ICancelAddNew.EndNew(int i) => (List as ICancelAddNew)?.EndNew(i);
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (grid != null && grid.IsHandleCreated && grid.InvokeRequired) { grid.Invoke((Action)(() => OnListChanged(e))); return; }
                base.OnListChanged(e);
                // the rows the data brings (a load) meet the band's filters once the view has them (the grid sees the
                // change first); not a row the grid adds or commits
                if ((e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded) && grid != null
                    && !grid.agregandoFila && grid.RowAt(e.NewIndex)?.IsAddRow != true) grid.ApplyRowStates();
            }
        }
        Enlace enlace;

        bool resyncQueued;
        protected override void OnRowsChanged()
        {
            // the row of the cell being edited left the data (its rows were reset): the edit ends uncommitted
            if (view.IsCurrentCellInEditMode && celdaEditada != null && !Rows.Contains(celdaEditada.Row)) view.CancelEdit();
            ApplyRowStates();
            if (filaHijos != null && !Rows.Contains(filaHijos)) MostrarHijos();
            // the view's own row list can drift from the data on adds; check once the change is through
            if (!resyncQueued && IsHandleCreated) { resyncQueued = true; BeginInvoke((Action)ResyncView); }
        }

        void ResyncView()
        {
            resyncQueued = false;
            if (boundList == null) return;
            int shown = view.Rows.Count - (view.AllowUserToAddRows ? 1 : 0);
            if (shown == boundList.Count) return;
            var cur = view.CurrentCell;
            int r = cur?.RowIndex ?? -1, c = cur?.ColumnIndex ?? -1;
            syncing = true;
            try { view.DataSource = null; view.DataSource = enlace; }
            finally { syncing = false; }
            ApplyColumnSettings();
            ApplyRowStates();
            // the cell current before is current again, the same row: the view's RowLeave for it leaves no row
            if (r >= 0 && r < view.Rows.Count && c >= 0) { syncing = true; try { view.CurrentCell = view.Rows[r].Cells[c]; } catch { } finally { syncing = false; } }
        }

        sealed class Pair { public object Value { get; set; } public string Text { get; set; } }

        /// <summary>A text cell of the view. The view (under Mono) reads the text typed with its type's converter, raising
        /// no CellParsing: an empty cell of a column that holds no text holds no value.</summary>
        sealed class CeldaTexto : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var c = OwningColumn?.Tag as UltraGridColumn;
                var type = c == null || !c.IsBound ? null : Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                if (formattedValue is string s && s.Length == 0 && type != null && type != typeof(string) && type != typeof(object)) return DBNull.Value;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        DataGridViewColumn MakeViewColumn(UltraGridColumn c)
        {
            DataGridViewColumn vc;
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            // a column with a value list shows the item's text and is edited through the list (AbrirLista)
            if (WantsCombo(c))
                vc = new DataGridViewTextBoxColumn { CellTemplate = new CeldaTexto() };
            else if (c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton)
                vc = new DataGridViewButtonColumn { UseColumnTextForButtonValue = false };
            else if (c.Style == ColumnStyle.CheckBox || type == typeof(bool))
            {
                var ck = new DataGridViewCheckBoxColumn();
                // a number held as a check: 1 is checked, 0 is not
                if (type != typeof(bool) && type.IsPrimitive) { ck.TrueValue = Convert.ChangeType(1, type); ck.FalseValue = Convert.ChangeType(0, type); }
                vc = ck;
            }
            else
                vc = new DataGridViewTextBoxColumn { CellTemplate = new CeldaTexto() };
            vc.Name = c.Key;
            vc.Tag = c;
            if (c.IsBound) vc.DataPropertyName = c.Key;
            vc.SortMode = type == typeof(byte[]) ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            return vc;
        }

        /// <summary>The value list's items as the drop-down of a column shows them, values in the column's type.</summary>
        static List<Pair> PairsOf(UltraGridColumn c)
        {
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            var pairs = new List<Pair>();
            foreach (var kv in c.ValueList.GetPairs())
            {
                object v = kv.Key;
                try { if (v != null && !(v is DBNull) && type != typeof(object) && !type.IsInstanceOfType(v)) v = Convert.ChangeType(v, type, CultureInfo.InvariantCulture); } catch { }
                pairs.Add(new Pair { Value = v, Text = kv.Value });
            }
            return pairs;
        }

        void BuildViewColumns()
        {
            foreach (var c in Band0.Columns)
            {
                if (c.DataType == typeof(byte[]) && c.Style == ColumnStyle.Default) continue;
                view.Columns.Add(MakeViewColumn(c));
            }
            ApplyColumnSettings();
        }

        static bool WantsCombo(UltraGridColumn c) => c.ValueList != null && c.Style != ColumnStyle.Button && c.Style != ColumnStyle.EditButton;

        bool ColumnTypeMatches(DataGridViewColumn vc, UltraGridColumn c)
        {
            if (WantsCombo(c)) return vc is DataGridViewTextBoxColumn;
            if (c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton) return vc is DataGridViewButtonColumn;
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            if (c.Style == ColumnStyle.CheckBox || type == typeof(bool)) return vc is DataGridViewCheckBoxColumn;
            return vc is DataGridViewTextBoxColumn;
        }

        internal override void LayoutChanged()
        {
            if (syncing || view == null) return;
            syncing = true;
            try
            {
                // columns added or restyled since the last look
                var want = new List<UltraGridColumn>(Band0.Columns);
                for (int i = view.Columns.Count - 1; i >= 0; i--)
                {
                    var vc = view.Columns[i]; var c = vc.Tag as UltraGridColumn;
                    if (c == null || !want.Contains(c) || !ColumnTypeMatches(vc, c))
                    {
                        if (view.CurrentCell != null && view.CurrentCell.ColumnIndex == i) { try { view.CurrentCell = null; } catch { } }
                        view.Columns.RemoveAt(i);
                    }
                }
                foreach (var c in want)
                    if (ViewColOf(c) < 0 && !(c.DataType == typeof(byte[]) && c.Style == ColumnStyle.Default)) view.Columns.Add(MakeViewColumn(c));
                ApplyColumnSettings();
                columnasHijos?.Invoke();
            }
            finally { syncing = false; }
            ApplyRowStates();
        }

        void ApplyColumnSettings()
        {
            var ov = DisplayLayout.Override; var bo = Band0.Override;
            bool allowUpdate = ov.AllowUpdate != DefaultableBoolean.False && bo.AllowUpdate != DefaultableBoolean.False;
            view.ReadOnly = false;
            view.AllowUserToDeleteRows = ov.AllowDelete != DefaultableBoolean.False && bo.AllowDelete != DefaultableBoolean.False && allowUpdate;
            var addNew = bo.AllowAddNew != 0 ? bo.AllowAddNew : ov.AllowAddNew;
            var tpl = Rows.TemplateAddRow;
            bool allowAdd = addNew != 0 && addNew != AllowAddNew.No && allowUpdate && boundList is IBindingList bl && bl.AllowNew
                && !tpl.Hidden && tpl.Activation == Activation.AllowEdit;
            permiteAgregar = allowAdd;
            // the add-new box, where shown, adds rows unless the layout refuses adding (No)
            cajaAgregar.Visible = !DisplayLayout.AddNewBox.Hidden && addNew != AllowAddNew.No && allowUpdate && boundList is IBindingList lb && lb.AllowNew;
            botonAgregar.Text = Band0.AddButtonCaption ?? Band0.Key;
            var click = bo.CellClickAction != 0 ? bo.CellClickAction : ov.CellClickAction;
            var mode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            if (view.SelectionMode != mode) view.SelectionMode = mode;
            view.MultiSelect = ov.MaxSelectedRows != 1 && ov.SelectTypeRow != SelectType.Single && ov.SelectTypeRow != SelectType.None;
            view.ColumnHeadersVisible = Band0.ColHeadersVisible;
            view.RowHeadersVisible = ov.RowSelectors != DefaultableBoolean.False;
            bool llenar = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
            view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            var ordered = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn vc in view.Columns)
            {
                var c = (UltraGridColumn)vc.Tag;
                vc.Visible = !c.Hidden;
                vc.HeaderText = c.Header.Caption ?? c.Key;
                // a band laid out in rows and columns gives its cells the width the layout prefers
                int ancho = (Band0.RowLayoutStyle != RowLayoutStyle.None || Band0.UseRowLayout) && c.RowLayoutColumnInfo.PreferredCellSize.Width > 0 ? c.RowLayoutColumnInfo.PreferredCellSize.Width : c.Width;
                // fill weights in tenths of the widths (the view refuses weights that add up past 65535), shared out by Llenar
                if (llenar) vc.FillWeight = Math.Max(1, ancho > 0 ? ancho : 100) / 10f;
                else if (ancho > 0) vc.Width = ancho;
                // the view (under Mono) counts hidden columns' widths in when it scrolls sideways or a clicked cell
                // into view: a hidden column takes 2 px, and a shown one the view's width where the layout gives none
                if (c.Hidden) { vc.MinimumWidth = 2; vc.Width = 2; }
                else if (!llenar && ancho <= 0 && vc.Width == 2) vc.Width = 100;
                var act = c.CellActivation;
                vc.ReadOnly = !allowUpdate || act == Activation.NoEdit || act == Activation.ActivateOnly || act == Activation.Disabled
                    || c.Style == ColumnStyle.TextUneditable || (c.prop != null && c.prop.IsReadOnly);
                if (vc is DataGridViewButtonColumn) vc.ReadOnly = false;
                // a list cell is edited through its list (AbrirLista); the DropDown style also takes typed text
                if (WantsCombo(c)) { if (!vc.ReadOnly) listas.Add(vc); else listas.Remove(vc); vc.ReadOnly = vc.ReadOnly || c.Style != ColumnStyle.DropDown; }
                vc.DefaultCellStyle.Format = c.Format;
                vc.DefaultCellStyle.NullValue = vc is DataGridViewCheckBoxColumn ? (object)false : c.NullText ?? "";
                if (vc is DataGridViewTextBoxColumn tb && c.MaxLength > 0) tb.MaxInputLength = c.MaxLength;
                ordered.Add(vc);
            }
            // a band laid out by rows and columns orders its cells by their place in that layout
            bool byLayout = Band0.RowLayoutStyle != RowLayoutStyle.None || Band0.UseRowLayout;
            Func<DataGridViewColumn, long> place = vc =>
            {
                var c = (UltraGridColumn)vc.Tag;
                if (!byLayout) return c.Header.VisiblePosition;
                return c.designed ? (long)c.RowLayoutColumnInfo.OriginY * 100000 + c.RowLayoutColumnInfo.OriginX : long.MaxValue / 2;
            };
            ordered.Sort((a, b) => place(a) != place(b) ? place(a).CompareTo(place(b)) : a.Index.CompareTo(b.Index));
            // the view (under Mono) scrolls sideways by its columns in the order it holds them, not the order it shows
            // them in: it holds them in the order shown
            for (int i = 0; i < ordered.Count; i++) if (ordered[i].Index != i) { view.Columns.Remove(ordered[i]); view.Columns.Insert(i, ordered[i]); }
            for (int i = 0; i < ordered.Count; i++) if (ordered[i].DisplayIndex != i) ordered[i].DisplayIndex = i;
            if (llenar) Llenar();
        }

        /// <summary>Columns resized to fill the grid (AutoFitStyle.ResizeAllColumns): the shown columns share the width
        /// by their weights. The view's own fill (under Mono) shares it equally among all its columns, hidden ones too.</summary>
        void Llenar()
        {
            if (DisplayLayout.AutoFitStyle != AutoFitStyle.ResizeAllColumns) return;
            var cols = VisibleColumns();
            float total = 0;
            foreach (var vc in cols) total += vc.FillWeight;
            int libre = view.ClientSize.Width - (view.RowHeadersVisible ? view.RowHeadersWidth : 0) - 2;
            foreach (Control b in view.Controls) if (b is VScrollBar && b.Visible) libre -= b.Width;
            if (total <= 0 || libre <= 0) return;
            foreach (var vc in cols) vc.Width = Math.Max(vc.MinimumWidth, (int)(libre * vc.FillWeight / total));
        }


        void ApplyRowStates()
        {
            if (boundList == null) return;
            var want = new bool[view.Rows.Count];
            for (int i = 0; i < want.Length; i++)
            {
                var r = RowAt(i);
                want[i] = r == null || r.IsTemplate || (!r.Hidden && !r.IsFilteredOut);
            }
            // the data position (the active row) moves off a row left out to the first row that stays
            CurrencyManager cm = null;
            try { cm = view.DataSource == null ? null : BindingContext?[view.DataSource] as CurrencyManager; } catch { }
            int pos = cm != null && cm.Position >= 0 ? cm.Position : view.CurrentCell?.RowIndex ?? -1;
            if (pos >= 0 && pos < want.Length && !want[pos])
            {
                int to = -1;
                for (int i = 0; i < want.Length; i++) if (want[i] && !view.Rows[i].IsNewRow) { to = i; break; }
                try
                {
                    if (to >= 0 && view.CurrentCell != null) view.CurrentCell = view.Rows[to].Cells[view.CurrentCell.ColumnIndex];
                    else if (to >= 0 && cm != null) cm.Position = to;
                }
                catch { }
            }
            var vista = (VistaGrid)view;
            for (int i = 0; i < want.Length; i++)
            {
                if (view.Rows[i].Visible == want[i]) continue;
                vista.sinPosicion = true;
                try { view.Rows[i].Visible = want[i]; } catch { }
                finally { vista.sinPosicion = false; }
            }
            ShowSelection();
            MostrarGrupos();
        }

        internal override void FiltersChanged()
        {
            ApplyRowStates();
            // the rows evaluated against the band's column filters raise FilterRow, each telling whether it passed
            if (FilterRow != null && System.Linq.Enumerable.Any(Band0.ColumnFilters.d.Values, f => f.FilterConditions.Count > 0))
                foreach (var r in Rows) FilterRow(this, new FilterRowEventArgs(r, r.IsFilteredOut));
            if (EvOn(GridEventIds.AfterRowFilterChanged)) AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs());
        }
        internal override void RowHiddenChanged(UltraGridRow row) { if (row.IsTemplate) LayoutChanged(); else ApplyRowStates(); }
        internal override void RefreshView() => view.Invalidate();


        internal override bool IsEditing(UltraGridCell cell)
        {
            var cc = view.CurrentCell;
            return view.IsCurrentCellInEditMode && cc != null && CellAt(cc.RowIndex, cc.ColumnIndex) == cell;
        }

        internal override string EditorText() => view.EditingControl != null ? view.EditingControl.Text : view.CurrentCell?.EditedFormattedValue?.ToString();

        internal override void EndGridEdit()
        {
            if (view.IsCurrentCellInEditMode) { try { view.EndEdit(); } catch { } }
        }

        /// <summary>Commits a row's pending changes from code (row Update, CommitRow, UpdateData),
        /// raising BeforeRowUpdate (which may cancel) and AfterRowUpdate as a user's commit does. A row the
        /// user leaves (alDejarla) whose update is refused has its changes undone, and the user goes on.</summary>
        internal bool ConfirmarFila(UltraGridRow r, bool alDejarla = false)
        {
            EndGridEdit();
            bool cambio = r.DataChanged;
            if (cambio && EvOn(GridEventIds.RowUpdating) && EvOn(GridEventIds.BeforeRowUpdate) && BeforeRowUpdate != null)
            {
                var ce = new CancelableRowEventArgs(r);
                BeforeRowUpdate(this, ce);
                if (ce.Cancel) return alDejarla && DeshacerFila(r);
            }
            // the handler may have reloaded the data: a row no longer in it has nothing to commit; a row
            // still in it that the data refuses is a data error (Error, else a message), the user stays on it
            try { if (r.ListObject is IEditableObject eo) eo.EndEdit(); }
            catch (Exception ex) when (Rows.Contains(r))
            {
                var ee = new ErrorEventArgs(ErrorType.Data, ex.Message, ex);
                if (Error != null && EvOn(GridEventIds.Error)) Error(this, ee);
                if (!ee.Cancel) MessageBox.Show(ee.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception) { }
            r.IsAddRow = false;
            r.Pendiente = false;
            r.EditadaPorUsuario = false;
            r.Antes = null;
            if (filaNueva == r) filaNueva = null;
            if (cambio && EvOn(GridEventIds.RowUpdating) && EvOn(GridEventIds.AfterRowUpdate)) AfterRowUpdate?.Invoke(this, new RowEventArgs(r));
            return true;
        }

        internal override void CancelGridEdit()
        {
            if (view.IsCurrentCellInEditMode) { try { view.CancelEdit(); view.EndEdit(); } catch { } }
        }

        internal override void ShowActiveRow()
        {
            var row = base.GetActiveRow();
            var cell = base.GetActiveCell();
            if (syncing) return;
            if (row != null && row.IsTemplate)
            {
                // the code activates the template add row: the user types in a new row
                if (!AbrirFilaNueva(false)) return;
                row = filaNueva;
                cell = cell == null ? null : row.GetCell(cell.Column);
                SetActiveRowField(row); SetActiveCellField(cell);
            }
            int vr = ViewRowOf(row);
            try
            {
                if (row == null) { view.CurrentCell = null; return; }
                if (vr < 0 || !view.Rows[vr].Visible) return;
                int vc = cell != null ? ViewColOf(cell.Column) : (view.CurrentCell != null ? view.CurrentCell.ColumnIndex : -1);
                if (vc < 0 || !view.Columns[vc].Visible) vc = FirstVisibleColumn();
                if (vc >= 0) view.CurrentCell = view.Rows[vr].Cells[vc];
            }
            catch { }
        }

        int FirstVisibleColumn()
        {
            var cols = VisibleColumns();
            return cols.Count == 0 ? -1 : cols[0].Index;
        }

        internal override UltraGridRow GetActiveRow()
        {
            if (lastActiveRow != null && lastActiveRow.ParentCollection != Rows && !lastActiveRow.IsTemplate && lastActiveRow == base.GetActiveRow()) return lastActiveRow;
            var cr = view.CurrentCell;
            if (cr != null) { var r = RowAt(cr.RowIndex); if (r != null) return r; }
            return base.GetActiveRow();
        }

        internal override UltraGridCell GetActiveCell()
        {
            var cr = view.CurrentCell;
            if (cr != null) { var c = CellAt(cr.RowIndex, cr.ColumnIndex); if (c != null) return c; }
            return base.GetActiveCell();
        }

        internal override void ShowSelection()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var sel = Selected.Rows.l;
                for (int i = 0; i < view.Rows.Count; i++)
                {
                    var r = RowAt(i);
                    bool want = r != null && sel.Contains(r);
                    if (view.Rows[i].Selected != want && (want || view.SelectionMode != DataGridViewSelectionMode.CellSelect)) view.Rows[i].Selected = want;
                }
            }
            catch { }
            finally { syncing = false; }
        }

        internal override void SetCellValue(UltraGridCell cell, object value, bool byUser)
        {
            if (cell.Row.IsTemplate) { cell.Row.WriteValue(cell.Column, value); return; }
            // Code that sets a cell to the value it already holds makes no update (and raises no
            // update events): cOrdenTrabajo recomputes the subtotal from AfterCellUpdate. The value
            // is taken in the cell's type (0 into a decimal cell holding 0 is the same value).
            if (!byUser && MismoValor(cell.Row.ReadValue(cell.Column), value)) return;
            if (EvOn(GridEventIds.BeforeCellUpdate) && BeforeCellUpdate != null)
            {
                var be = new BeforeCellUpdateEventArgs(cell, value);
                BeforeCellUpdate(this, be);
                if (be.Cancel) return;
            }
            if (byUser && !cell.Row.EditadaPorUsuario) cell.Row.Antes = (cell.Row.ListObject as DataRowView)?.Row.ItemArray;
            cell.Row.WriteValue(cell.Column, value);
            if (byUser || cell.Row == filaNueva) cell.Row.EditadaPorUsuario = true;
            if (view.Rows.Count > 0) view.InvalidateRow(Math.Max(0, Math.Min(view.Rows.Count - 1, ViewRowOf(cell.Row))));
            if (EvOn(GridEventIds.AfterCellUpdate)) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }

        static bool MismoValor(object actual, object value)
        {
            if (Equals(actual, value)) return true;
            if (actual == null || actual is DBNull || !(value is IConvertible) || value is DBNull) return false;
            try { return Equals(actual, Convert.ChangeType(value, actual.GetType(), CultureInfo.InvariantCulture)); }
            catch { return false; }
        }

        internal override bool DeleteRows(UltraGridRow[] toDelete, bool displayPrompt)
        {
            EndGridEdit();
            if (EvOn(GridEventIds.BeforeRowsDeleted) && BeforeRowsDeleted != null)
            {
                var e = new BeforeRowsDeletedEventArgs(toDelete, displayPrompt);
                BeforeRowsDeleted(this, e);
                if (e.Cancel) return false;
                displayPrompt = e.DisplayPromptMsg;
            }
            if (displayPrompt && MessageBox.Show(string.Format("You have selected {0} row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.", toDelete.Length),
                "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return false;
            foreach (var r in toDelete) { Selected.Rows.l.Remove(r); r.DeleteItem(); }
            Rows.Invalidate();
            if (EvOn(GridEventIds.AfterRowsDeleted)) AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        // ---------------------------------------------------------------- view events
        void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || agregandoFila) return;
            var cur = view.CurrentCell;
            var row = cur == null ? null : RowAt(cur.RowIndex);
            var cell = cur == null ? null : CellAt(cur.RowIndex, cur.ColumnIndex);
            if (row != lastActiveRow)
            {
                lastActiveRow = row;
                SetActiveRowField(row);
                if (row != null)
                {
                    if (EvOn(GridEventIds.BeforeRowActivate)) BeforeRowActivate?.Invoke(this, new RowEventArgs(row));
                    if (EvOn(GridEventIds.AfterRowActivate)) AfterRowActivate?.Invoke(this, EventArgs.Empty);
                }
                MostrarHijos();
            }
            if (cell != lastActiveCell)
            {
                lastActiveCell = cell;
                SetActiveCellField(cell);
                if (cell != null)
                {
                    if (EvOn(GridEventIds.BeforeCellActivate)) BeforeCellActivate?.Invoke(this, new CancelableCellEventArgs(cell));
                    if (EvOn(GridEventIds.AfterCellActivate)) AfterCellActivate?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (cell.Activation != Activation.AllowEdit || cell.Row.Activation != Activation.AllowEdit) { e.Cancel = true; return; }
            if (EvOn(GridEventIds.BeforeEnterEditMode) && BeforeEnterEditMode != null)
            {
                var ce = new CancelEventArgs();
                BeforeEnterEditMode(this, ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            valorAlEditar = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            celdaEditada = cell;
            if (!cell.Row.EditadaPorUsuario) cell.Row.Antes = (cell.Row.ListObject as DataRowView)?.Row.ItemArray;
            if (EvOn(GridEventIds.AfterEnterEditMode)) AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The cell being edited and its value then: leaving it unchanged is no update.</summary>
        UltraGridCell celdaEditada;
        object valorAlEditar;
        static object Vacio(object v) => v == null || v is DBNull || (v is string t && t.Length == 0) ? null : v;

        object ParseEdited(UltraGridColumn c, DataGridViewCell vcell, object formatted)
        {
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            if (vcell is DataGridViewCheckBoxCell) return formatted is bool b ? b : (object)(formatted is CheckState cs && cs == CheckState.Checked);
            var s = formatted as string;
            if (formatted != null && !(formatted is string)) return formatted;
            if (string.IsNullOrEmpty(s)) return type == typeof(string) ? (object)(s ?? "") : DBNull.Value;
            // text typed in a list cell that is an item's text stands for that item's value
            if (c.ValueList != null)
                foreach (var p in PairsOf(c)) if (string.Equals(p.Text, s.Trim(), StringComparison.CurrentCultureIgnoreCase)) return p.Value ?? DBNull.Value;
            if (type == typeof(string) || type == typeof(object)) return c.Case == Case.Upper ? s.ToUpper() : s;
            return Convert.ChangeType(s.Trim(), type, CultureInfo.CurrentCulture);
        }

        void View_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (syncing || e.RowIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var shown = view.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue;
            if (!view.IsCurrentCellDirty && Equals(Convert.ToString(shown), Convert.ToString(e.FormattedValue))) return;
            if (EvOn(GridEventIds.BeforeExitEditMode) && BeforeExitEditMode != null)
            {
                var bx = new BeforeExitEditModeEventArgs();
                BeforeExitEditMode(this, bx);
                if (bx.Cancel) { e.Cancel = true; return; }
            }
            object newValue;
            try { newValue = ParseEdited(cell.Column, view.Rows[e.RowIndex].Cells[e.ColumnIndex], e.FormattedValue); }
            catch (Exception ex)
            {
                bool stay = true;
                if (CellDataError != null && EvOn(GridEventIds.CellDataError))
                {
                    var ce = new CellDataErrorEventArgs();
                    CellDataError(this, ce);
                    if (!ce.RaiseErrorEvent) { if (stay) e.Cancel = true; else view.CancelEdit(); return; }
                }
                var ee = new ErrorEventArgs(ErrorType.Data, ex.Message, ex);
                if (Error != null && EvOn(GridEventIds.Error)) Error(this, ee);
                if (!ee.Cancel) MessageBox.Show(ee.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (stay) e.Cancel = true; else view.CancelEdit();
                return;
            }
            if (EvOn(GridEventIds.BeforeCellUpdate) && BeforeCellUpdate != null)
            {
                var be = new BeforeCellUpdateEventArgs(cell, newValue);
                BeforeCellUpdate(this, be);
                if (be.Cancel)
                {
                    view.CancelEdit();
                    // the view (under Mono) commits the refused value all the same: the cell gets back the
                    // value it held (View_CellValueChanged)
                    revertir = cell; valorRevertir = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (EvOn(GridEventIds.AfterCellCancelUpdate)) AfterCellCancelUpdate?.Invoke(this, new CellEventArgs(cell));
                }
            }
        }

        /// <summary>The text typed in the current cell reads as a value of its column; if not, the data error is
        /// reported (CellDataError, Error, else a message).</summary>
        internal bool TextoLegible()
        {
            var cur = view.CurrentCell;
            var c = cur == null ? null : ColumnAt(cur.ColumnIndex);
            if (c == null || cur is DataGridViewCheckBoxCell) return true;
            try { ParseEdited(c, cur, cur.EditedFormattedValue); return true; }
            catch (Exception ex)
            {
                var ce = new CellDataErrorEventArgs();
                if (CellDataError != null && EvOn(GridEventIds.CellDataError)) CellDataError(this, ce);
                if (!ce.RaiseErrorEvent) return false;
                var ee = new ErrorEventArgs(ErrorType.Data, ex.Message, ex);
                if (Error != null && EvOn(GridEventIds.Error)) Error(this, ee);
                if (!ee.Cancel) MessageBox.Show(ee.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>The cell whose update was refused, and the value it held.</summary>
        UltraGridCell revertir;
        object valorRevertir;

        void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            try
            {
                var v = ParseEdited(c, view.Rows[e.RowIndex].Cells[e.ColumnIndex], e.Value);
                if (v is DBNull && !c.IsBound) v = null;
                e.Value = v; e.ParsingApplied = true;
            }
            catch { }
        }

        void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (revertir != null)
            {
                var rc = revertir; revertir = null;
                if (rc == cell)
                {
                    celdaEditada = null;
                    if (!Equals(view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, valorRevertir))
                    {
                        syncing = true;
                        try { cell.Row.WriteValue(cell.Column, valorRevertir ?? DBNull.Value); } finally { syncing = false; }
                    }
                    view.InvalidateCell(e.ColumnIndex, e.RowIndex);
                    return;
                }
            }
            var valor = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            bool igual = celdaEditada == cell && Equals(Vacio(valorAlEditar), Vacio(valor));
            celdaEditada = null;
            if (igual) return;
            if (!cell.Column.IsBound) cell.Row.unboundValues[cell.Column.Key] = valor;
            cell.Row.EditadaPorUsuario = true;
            if (EvOn(GridEventIds.AfterCellUpdate)) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }

        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (c.IsBound)
            {
                // a value list shows the display text of the value
                if (c.ValueList != null && e.Value != null && !(e.Value is DBNull))
                {
                    int i = -1; var text = c.ValueList.GetText(e.Value, ref i);
                    if (text != null) { e.Value = text; e.FormattingApplied = true; }
                }
                return;
            }
            var r = RowAt(e.RowIndex);
            if (r == null) return;
            var v = r.ReadValue(c);
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { e.Value = v is bool b && b; e.FormattingApplied = true; return; }
            e.Value = r.GetCell(c).FormatValue(v);
            e.FormattingApplied = true;
        }

        void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty) return;
            var cc = view.CurrentCell;
            if (cc is DataGridViewCheckBoxCell)
            {
                var cell = CellAt(cc.RowIndex, cc.ColumnIndex);
                if (cell != null && EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(cell));
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var ctl = e.Control;
            if (ctl is TextBox tb)
            {
                var c = ColumnAt(view.CurrentCell.ColumnIndex);
                tb.CharacterCasing = c != null && c.Case == Case.Upper ? CharacterCasing.Upper : CharacterCasing.Normal;
            }
            if (hookedEditor == ctl) return;
            hookedEditor = ctl;
            ctl.TextChanged += (s, a) =>
            {
                if (!view.IsCurrentCellInEditMode || view.CurrentCell is DataGridViewCheckBoxCell) return;
                var cell = view.CurrentCell == null ? null : CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
                if (cell != null && EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(cell));
            };
            ctl.KeyDown += (s, a) => OnKeyDown(a);
            ctl.KeyUp += (s, a) => OnKeyUp(a);
            ctl.KeyPress += (s, a) => OnKeyPress(a);
        }

        void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // the view (under Mono) ticks a box without marking the cell dirty: the tick, readable in the cell's
            // Text, reaches CellChange here, and then the row
            if (e.RowIndex >= 0 && view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && view.IsCurrentCellInEditMode && !view.IsCurrentCellDirty)
            {
                var ck = CellAt(e.RowIndex, e.ColumnIndex);
                if (ck != null && EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(ck));
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                return;
            }
            if (e.RowIndex < 0 || !(view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && EvOn(GridEventIds.ClickCellButton)) ClickCellButton?.Invoke(this, new CellEventArgs(cell));
        }

        void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && EvOn(GridEventIds.ClickCell)) ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
            // a click on a drop-down cell opens its list
            var cur = view.CurrentCell;
            if (cur != null && cur.RowIndex == e.RowIndex && cur.ColumnIndex == e.ColumnIndex) AbrirLista();
        }

        // ---------------------------------------------------------------- child bands
        /// <summary>The rows of the child bands of the active row, when that row is expanded: one page per
        /// shown child band, below the rows (the user expands or collapses a row by double-clicking its header).</summary>
        readonly TabControl hijos = new TabControl { Dock = DockStyle.Bottom, Height = 150, Visible = false };
        UltraGridRow filaHijos;
        /// <summary>Shows the columns of the child bands' views as their bands set them now.</summary>
        Action columnasHijos;
        /// <summary>The add-new box above the rows: a button that adds a row to the first band.</summary>
        readonly Panel cajaAgregar = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false };
        readonly Button botonAgregar = new Button { AutoSize = true, Location = new Point(4, 2) };

        void Expandir(UltraGridRow r, bool expandir)
        {
            if (expandir && BeforeRowExpanded != null)
            {
                var ce = new CancelableRowEventArgs(r);
                BeforeRowExpanded(this, ce);
                if (ce.Cancel) return;
            }
            r.Expanded = expandir;
        }

        internal override void RowExpandedChanged(UltraGridRow row) { if (row == ActiveRow) MostrarHijos(); }

        void MostrarHijos()
        {
            var r = ActiveRow;
            var bandas = new List<UltraGridChildBand>();
            if (r != null && r.Expanded && !r.IsTemplate && DisplayLayout.ViewStyle != ViewStyle.SingleBand)
                foreach (var cb in r.ChildBands) if (!cb.Band.Hidden && cb.Rows.list != null) bandas.Add(cb);
            if (bandas.Count == 0) { filaHijos = null; hijos.Visible = false; hijos.TabPages.Clear(); columnasHijos = null; return; }
            if (filaHijos == r && hijos.Visible) return;
            filaHijos = r;
            hijos.TabPages.Clear();
            columnasHijos = null;
            foreach (var cb in bandas)
            {
                var banda = cb.Band;
                // the child band's cells take edits where the layout and the band allow updates and the column's activation does
                bool editable = DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False && banda.Override.AllowUpdate != DefaultableBoolean.False;
                var vista = new VistaDesplazable { Dock = DockStyle.Fill, ReadOnly = !editable, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
                // the columns as the band sets them, when the rows are bound and again when the layout changes (a column hidden or shown)
                Action columnas = () =>
                {
                    foreach (DataGridViewColumn vc in vista.Columns)
                    {
                        var c = banda.Columns.Find(vc.DataPropertyName);
                        vc.Visible = c != null && !c.Hidden;
                        // as in the first band's view, a hidden column takes 2 px (the view scrolls sideways by their widths too)
                        if (!vc.Visible) { vc.MinimumWidth = 2; vc.Width = 2; }
                        else if (vc.Width == 2) vc.Width = 100;
                        if (c != null) { vc.HeaderText = c.Header.Caption ?? c.Key; vc.DefaultCellStyle.Format = c.Format; }
                        if (editable) vc.ReadOnly = c == null || c.CellActivation == Activation.NoEdit || c.CellActivation == Activation.ActivateOnly || c.CellActivation == Activation.Disabled;
                    }
                };
                vista.DataBindingComplete += (s, e) => columnas();
                columnasHijos += columnas;
                // a tick is written to the row at once
                vista.CellContentClick += (s, e) => { if (vista.CurrentCell is DataGridViewCheckBoxCell && vista.IsCurrentCellInEditMode) vista.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                // the child row the user goes to becomes the grid's active row
                var filas = cb.Rows;
                EventHandler activar = (s, e) => { if (vista.ContainsFocus && vista.CurrentCell != null) ActivarHija(filas.RowFor(vista.Rows[vista.CurrentCell.RowIndex].DataBoundItem)); };
                vista.CurrentCellChanged += activar;
                vista.Enter += activar;
                // a click takes the focus, even where no window of the program holds it (a message box just closed)
                vista.MouseDown += (s, e) => vista.Focus();
                vista.CellFormatting += (s, e) =>
                {
                    var c = e.ColumnIndex < 0 ? null : banda.Columns.Find(vista.Columns[e.ColumnIndex].DataPropertyName);
                    if (c?.ValueList == null || e.Value == null || e.Value is DBNull) return;
                    int i = -1; var t = c.ValueList.GetText(e.Value, ref i);
                    if (t != null) { e.Value = t; e.FormattingApplied = true; }
                };
                var pagina = new TabPage(banda.Header.Caption ?? banda.Key);
                pagina.Controls.Add(vista);
                // the child band's totals of this row's child rows, under them
                pagina.Controls.Add(new PieResumen(vista, () => banda, i => filas.RowFor(vista.Rows[i].DataBoundItem)));
                pagina.Controls.Add(new EncabezadoGrupos(vista, vc => banda.Columns.Find(vc.DataPropertyName)));
                hijos.TabPages.Add(pagina);
                vista.DataSource = cb.Rows.list;
            }
            hijos.Visible = true;
        }

        /// <summary>A row of a child band made active by the user: BeforeRowActivate and AfterRowActivate, as for the rows of the first band.</summary>
        void ActivarHija(UltraGridRow r)
        {
            if (r == null || r == lastActiveRow) return;
            lastActiveRow = r;
            SetActiveRowField(r);
            if (EvOn(GridEventIds.BeforeRowActivate)) BeforeRowActivate?.Invoke(this, new RowEventArgs(r));
            if (EvOn(GridEventIds.AfterRowActivate)) AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        // ---------------------------------------------------------------- footer totals
        /// <summary>The footer of a band under the view that shows its rows: the band's SummaryFooterCaption, and under
        /// each column with a summary that summary's value over the rows shown, in its DisplayFormat. It is worked out
        /// again each time the view paints, so it follows the data (a load, a row added, a value changed, a filter).</summary>
        sealed class PieResumen : Panel
        {
            readonly DataGridView vista;
            readonly Func<UltraGridBand> banda;
            readonly Func<int, UltraGridRow> filaEn;
            readonly Label titulo = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            readonly List<Label> valores = new List<Label>();
            internal PieResumen(DataGridView vista, Func<UltraGridBand> banda, Func<int, UltraGridRow> filaEn)
            {
                this.vista = vista; this.banda = banda; this.filaEn = filaEn;
                Dock = DockStyle.Bottom; Height = 38; Visible = false; BackColor = SystemColors.Control;
                Controls.Add(titulo);
                vista.Paint += (s, e) => Mostrar();
            }

            void Mostrar()
            {
                var sumas = banda().Summaries.l;
                Visible = sumas.Count > 0;
                if (sumas.Count == 0) return;
                // a field named in brackets (a scroll tip field) that the band does not set shows nothing
                titulo.Text = System.Text.RegularExpressions.Regex.Replace(banda().SummaryFooterCaption ?? "", @"\s*\[[A-Z]+\]", "");
                var filas = new List<UltraGridRow>();
                for (int i = 0; i < vista.Rows.Count; i++)
                {
                    var r = vista.Rows[i].Visible && !vista.Rows[i].IsNewRow ? filaEn(i) : null;
                    if (r != null && !r.IsTemplate) filas.Add(r);
                }
                while (valores.Count < sumas.Count) { var l = new Label { AutoSize = false }; valores.Add(l); Controls.Add(l); }
                for (int i = 0; i < valores.Count; i++)
                {
                    var s = i < sumas.Count ? sumas[i] : null;
                    DataGridViewColumn vc = null;
                    if (s != null) foreach (DataGridViewColumn c in vista.Columns) if (c.Tag == s.Column || (c.Tag == null && c.DataPropertyName == s.Column.Key)) vc = c;
                    // where the view shows the column (none while it is scrolled out of sight)
                    var rc = vc == null || !vc.Visible ? Rectangle.Empty : vista.GetColumnDisplayRectangle(vc.Index, false);
                    valores[i].Visible = rc.Width > 0;
                    if (rc.Width <= 0) continue;
                    valores[i].SetBounds(rc.X, 19, rc.Width, 18);
                    var a = s.Appearance;
                    valores[i].TextAlign = a.TextHAlign == HAlign.Right ? ContentAlignment.MiddleRight : a.TextHAlign == HAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                    valores[i].BackColor = a.BackColor.IsEmpty ? SystemColors.Window : a.BackColor;
                    valores[i].Text = s.Texto(filas);
                }
            }
        }

        // ---------------------------------------------------------------- drop-down cells
        /// <summary>The view columns whose value list the user may pick from.</summary>
        readonly HashSet<DataGridViewColumn> listas = new HashSet<DataGridViewColumn>();
        ListaValores lista;

        /// <summary>The open value list: Enter or Tab picks the item, Escape closes it.</summary>
        sealed class ListaValores : ListBox
        {
            internal UltraGrid grid;
            protected override bool ProcessDialogKey(Keys keyData)
            {
                var k = keyData & Keys.KeyCode;
                if (k == Keys.Enter || k == Keys.Tab) { grid.ElegirDeLista(); return true; }
                if (k == Keys.Escape) { grid.CerrarLista(); return true; }
                return base.ProcessDialogKey(keyData);
            }
            /// <summary>Down or Up in a list opened on an empty cell goes to the first item.</summary>
            protected override void OnKeyDown(KeyEventArgs e)
            {
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && SelectedIndex < 0 && Items.Count > 0) { SelectedIndex = 0; e.Handled = true; return; }
                base.OnKeyDown(e);
            }
            /// <summary>A character typed in the open list of a DropDown cell is typed into the cell; in a
            /// pick-only list the characters typed in quick succession are taken as one prefix (Mono's
            /// list has jumped by this character alone on its key down).</summary>
            internal readonly PrefijoTecleado tecleado = new PrefijoTecleado();
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (!char.IsControl(e.KeyChar) && grid.EscribirEnCelda(e.KeyChar)) { e.Handled = true; return; }
                string t = char.IsControl(e.KeyChar) ? "" : tecleado.Con(e.KeyChar);
                int i = t.Length > 1 ? FindString(t) : -1;
                if (i >= 0) SelectedIndex = i;
                base.OnKeyPress(e);
            }
        }

        /// <summary>The current cell is a list cell that only takes a pick from its list.</summary>
        bool SoloLista()
        {
            var cur = view.CurrentCell;
            return cur != null && listas.Contains(view.Columns[cur.ColumnIndex]) && view.Columns[cur.ColumnIndex].ReadOnly;
        }

        /// <summary>Closes the open list of a DropDown cell and starts editing the cell with the character typed.</summary>
        internal bool EscribirEnCelda(char ch)
        {
            var cell = celdaLista;
            var cur = view.CurrentCell;
            if (cell == null || cur == null || view.Columns[cur.ColumnIndex].ReadOnly) return false;
            CerrarLista();
            if (!view.BeginEdit(false) || !(view.EditingControl is TextBox tb)) return true;
            tb.Text = cell.Column.Case == Case.Upper ? char.ToUpper(ch).ToString() : ch.ToString();
            tb.SelectionStart = tb.Text.Length;
            return true;
        }
        UltraGridCell celdaLista;

        /// <summary>Opens the value list of the current cell under it (click, F4 or Alt+Down); picking an
        /// item sets the cell's value to the item's data value, raising CellChange, BeforeCellUpdate
        /// and AfterCellUpdate.</summary>
        internal bool AbrirLista()
        {
            var cur = view.CurrentCell;
            if (cur == null || !listas.Contains(view.Columns[cur.ColumnIndex])) return false;
            var cell = CellAt(cur.RowIndex, cur.ColumnIndex);
            if (cell == null || cell.Activation != Activation.AllowEdit || cell.Row.Activation != Activation.AllowEdit) return false;
            if (EvOn(GridEventIds.BeforeEnterEditMode) && BeforeEnterEditMode != null)
            {
                var ce = new CancelEventArgs();
                BeforeEnterEditMode(this, ce);
                if (ce.Cancel) return false;
            }
            // text being typed in the cell is committed first
            EndGridEdit();
            // the list as it stands now (a handler above may have filtered the drop-down)
            var pairs = PairsOf(cell.Column);
            if (lista == null)
            {
                lista = new ListaValores { grid = this, DisplayMember = "Text", IntegralHeight = false, Visible = false };
                lista.MouseClick += (s, e) => ElegirDeLista();
                lista.Leave += (s, e) => CerrarLista();
                view.Controls.Add(lista);
            }
            celdaLista = cell;
            lista.DataSource = pairs;
            lista.SelectedIndex = pairs.FindIndex(p => ValueList.SameValue(p.Value, cell.Value));
            var rc = view.GetCellDisplayRectangle(cur.ColumnIndex, cur.RowIndex, false);
            int alto = Math.Min(10, Math.Max(1, pairs.Count)) * lista.ItemHeight + 4;
            int y = rc.Bottom + alto <= view.ClientSize.Height ? rc.Bottom : Math.Max(0, rc.Top - alto);
            lista.Bounds = new Rectangle(rc.Left, y, Math.Max(rc.Width, 150), alto);
            lista.Visible = true;
            lista.BringToFront();
            lista.Focus();
            if (EvOn(GridEventIds.AfterEnterEditMode)) AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
            return true;
        }

        void ElegirDeLista()
        {
            var cell = celdaLista;
            var item = lista.SelectedItem as Pair;
            CerrarLista();
            if (cell == null || item == null) return;
            if (EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(cell));
            SetCellValue(cell, item.Value ?? DBNull.Value, true);
            // a drop-down of rows tells which of its rows was picked
            if (cell.Column.ValueList is UltraDropDownBase dd) dd.FireRowSelected(dd.RowByValue(item.Value));
        }

        void CerrarLista()
        {
            if (lista == null || !lista.Visible) return;
            celdaLista = null;
            lista.Visible = false;
            view.Focus();
            if (EvOn(GridEventIds.AfterExitEditMode)) AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        }

        void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var l = Selected.Rows.l;
            l.Clear();
            foreach (DataGridViewRow vr in view.SelectedRows) { var r = RowAt(vr.Index); if (r != null) l.Add(r); }
            l.Sort((a, b) => a.Index.CompareTo(b.Index));
        }

        bool borrandoPorUsuario;

        /// <summary>Makes the row whose selector was clicked the active row, keeping the rows selected.</summary>
        void ActivarDesdeSelector(int fila)
        {
            if (fila >= view.Rows.Count || (view.CurrentCell != null && view.CurrentCell.RowIndex == fila)) return;
            var sel = new List<DataGridViewRow>();
            foreach (DataGridViewRow vr in view.SelectedRows) sel.Add(vr);
            int col = view.CurrentCell != null && view.Columns[view.CurrentCell.ColumnIndex].Visible ? view.CurrentCell.ColumnIndex : FirstVisibleColumn();
            if (col < 0) return;
            EndGridEdit();
            try { view.CurrentCell = view.Rows[fila].Cells[col]; } catch { return; }
            if (view.CurrentCell == null || view.CurrentCell.RowIndex != fila) return;
            foreach (var vr in sel) if (vr.Index >= 0 && !vr.Selected) vr.Selected = true;
        }

        /// <summary>Delete on rows chosen by their selectors: deleted as the code deletes them
        /// (BeforeRowsDeleted with the selected rows; a cancel keeps them).</summary>
        internal bool BorrarSeleccionadas()
        {
            if (!view.AllowUserToDeleteRows || Selected.Rows.Count == 0) return false;
            var filas = new List<UltraGridRow>(Selected.Rows.l).FindAll(r => !r.IsTemplate && Rows.Contains(r));
            if (filas.Count == 0) return false;
            DeleteRows(filas.ToArray(), true);
            return true;
        }

        void View_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            var r = RowAt(e.Row.Index);
            if (r == null) return;
            if (EvOn(GridEventIds.BeforeRowsDeleted) && BeforeRowsDeleted != null)
            {
                var be = new BeforeRowsDeletedEventArgs(new[] { r }, false);
                BeforeRowsDeleted(this, be);
                if (be.Cancel) { e.Cancel = true; return; }
                if (be.DisplayPromptMsg && MessageBox.Show("¿Borrar la fila?", "Borrar", MessageBoxButtons.YesNo) != DialogResult.Yes) e.Cancel = true;
            }
            if (e.Cancel) return;
            borrandoPorUsuario = true;
            Selected.Rows.l.Remove(r);
        }

        bool permiteAgregar;
        /// <summary>The row the user (or the code activating the template add row) opened and has not
        /// yet typed in: leaving it untouched takes it out again.</summary>
        UltraGridRow filaNueva;

        /// <summary>Opens a new row where the layout allows adding: from the last row (Down) or anywhere.</summary>
        internal bool AbrirFilaNueva(bool desdeUltima)
        {
            if (!permiteAgregar) return false;
            var cur = view.CurrentCell;
            if (desdeUltima && (cur == null || NextVisibleRow(cur.RowIndex, 1) >= 0)) return false;
            if (filaNueva != null && !filaNueva.EditadaPorUsuario && Rows.Contains(filaNueva)) { filaNueva.Activate(); return true; }
            // the row being left is committed first (the add itself raises no RowLeave); a BeforeRowDeactivate cancel keeps the user on it
            var dejada = cur == null ? null : RowAt(cur.RowIndex);
            EndGridEdit();
            if (!SalirDeFila(dejada)) return true;
            // a row the grid added that nobody has written in is the new row already
            if (dejada != null && dejada.Agregada && !dejada.EditadaPorUsuario && !dejada.Pendiente) { dejada.Activate(); return true; }
            if (dejada != null && (dejada.EditadaPorUsuario || dejada.IsAddRow) && !ConfirmarFila(dejada, true)) return true;
            var r = AddNewRow(Band0);
            if (r == null) return false;
            filaNueva = r;
            return true;
        }

        /// <summary>BeforeRowDeactivate: raised while the row the user leaves is still the active row; false
        /// when a handler refused to let it go. A new row nobody has written in is no row yet: nothing is raised.</summary>
        bool SalirDeFila(UltraGridRow r)
        {
            if (r == null || r.IsTemplate || !Rows.Contains(r) || (r == filaNueva && !r.EditadaPorUsuario)) return true;
            if (BeforeRowDeactivate == null || !EvOn(GridEventIds.BeforeRowDeactivate)) return true;
            var e = new CancelEventArgs();
            BeforeRowDeactivate(this, e);
            return !e.Cancel;
        }

        /// <summary>Escape on a row the user changed but did not commit (or the row whose update was refused as
        /// the user left it): its changes are dropped, and a row added and never committed goes.</summary>
        internal bool DeshacerFila(UltraGridRow r = null)
        {
            r = r ?? ActiveRow;
            if (r == null || r.IsTemplate || !(r.EditadaPorUsuario || r.IsAddRow)) return false;
            var drv = r.ListObject as DataRowView;
            if (drv != null && (drv.IsEdit || drv.IsNew)) drv.CancelEdit();
            if (r.IsAddRow && drv != null && drv.Row.RowState == DataRowState.Added) drv.Row.Delete();
            // what the user put in went to the data at once: the values the row held before come back
            else if (drv != null && r.Antes != null && drv.Row.RowState != DataRowState.Detached)
                for (int i = 0; i < r.Antes.Length; i++) if (!Equals(drv.Row[i], r.Antes[i])) drv.Row[i] = r.Antes[i];
            r.EditadaPorUsuario = false; r.IsAddRow = false;
            if (filaNueva == r) filaNueva = null;
            Rows.Invalidate();
            view.Invalidate();
            return true;
        }

        /// <summary>The view raises RowLeave also on moves inside a row: once the move is through,
        /// a row that the user really left is committed (or taken out, if it was opened and left untouched).</summary>
        void View_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || agregandoFila) return;
            var r = RowAt(e.RowIndex);
            if (r != null && IsHandleCreated) BeginInvoke((Action)(() => DejarFila(r, false)));
        }

        /// <summary>Commits a row the user leaves (another row, or the grid): BeforeRowUpdate (which may
        /// cancel: the row's changes are undone), the data source's EndEdit and AfterRowUpdate, as ConfirmarFila.</summary>
        void DejarFila(UltraGridRow r, bool saliendoDelGrid)
        {
            if (r == null || r.IsTemplate || r.ParentCollection != Rows || !Rows.Contains(r)) return;
            if (!saliendoDelGrid && ActiveRow == r && view.ContainsFocus) return;
            if (r == filaNueva && !r.EditadaPorUsuario)
            {
                filaNueva = null;
                if (r.ListObject is DataRowView drv && drv.IsNew) drv.CancelEdit(); else r.DeleteItem();
                Rows.Invalidate();
                return;
            }
            // what is being typed in the row counts; a row the grid added that nobody has written in since
            // is no row yet: it goes, uncommitted
            if (ActiveRow == r) EndGridEdit();
            if (r.Agregada && !r.EditadaPorUsuario && !r.Pendiente)
            {
                if (r.ListObject is DataRowView nueva && nueva.IsNew) nueva.CancelEdit(); else r.DeleteItem();
                Rows.Invalidate();
                return;
            }
            if (!r.EditadaPorUsuario && !r.IsAddRow) return;
            EndGridEdit();
            if (!ConfirmarFila(r, true)) { r.Activate(); if (saliendoDelGrid && IsHandleCreated) BeginInvoke((Action)(() => view.Focus())); }
        }

        void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (e.Exception == null || (e.Context & (DataGridViewDataErrorContexts.Commit | DataGridViewDataErrorContexts.Parsing)) == 0) return;
            var ee = new ErrorEventArgs(ErrorType.Data, e.Exception.Message, e.Exception);
            if (Error != null && EvOn(GridEventIds.Error)) Error(this, ee);
            if (!ee.Cancel) MessageBox.Show(ee.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
        }

        // ---------------------------------------------------------------- actions
        public bool PerformAction(UltraGridAction action) => PerformAction(action, false, false);
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            var cur = view.CurrentCell;
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                case UltraGridAction.EnterEditModeAndDropdown:
                    if (cur == null) return false;
                    if (listas.Contains(view.Columns[cur.ColumnIndex]) && (action == UltraGridAction.EnterEditModeAndDropdown || SoloLista()))
                        return action == UltraGridAction.EnterEditModeAndDropdown ? AbrirLista() : true;
                    return view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                    if (!view.IsCurrentCellInEditMode) return false;
                    return view.EndEdit();
                case UltraGridAction.CommitRow:
                    EndGridEdit();
                    ActiveRow?.Update();
                    return true;
                case UltraGridAction.NextCell:
                case UltraGridAction.NextCellByTab:
                case UltraGridAction.NextCellByTabAcrossBands:
                    return MoveToNextCell();
                case UltraGridAction.FirstCellInRow:
                    if (cur == null) return false;
                    return SetCurrent(cur.RowIndex, FirstVisibleColumn());
                case UltraGridAction.FirstRowInGrid:
                    return SetCurrent(NextVisibleRow(-1, 1), cur != null ? cur.ColumnIndex : FirstVisibleColumn());
                case UltraGridAction.NextRow:
                case UltraGridAction.BelowCell:
                    return cur != null && SetCurrent(NextVisibleRow(cur.RowIndex, 1), cur.ColumnIndex);
                case UltraGridAction.PrevRow:
                    return cur != null && SetCurrent(NextVisibleRow(cur.RowIndex, -1), cur.ColumnIndex);
                case UltraGridAction.LastRowInBand:
                case UltraGridAction.LastRowInGrid:
                    return SetCurrent(NextVisibleRow(view.Rows.Count, -1), cur != null ? cur.ColumnIndex : FirstVisibleColumn());
                case UltraGridAction.AddNew:
                case UltraGridAction.AddNewRow:
                    {
                        // as a row the user opens: the row left is committed first, and the new row
                        // is the untouched new row until something is put in it
                        if (filaNueva != null && !filaNueva.EditadaPorUsuario && Rows.Contains(filaNueva)) { filaNueva.Activate(); return true; }
                        var dejada = ActiveRow;
                        EndGridEdit();
                        if (dejada != null && dejada.Agregada && !dejada.EditadaPorUsuario && !dejada.Pendiente && Rows.Contains(dejada)) { dejada.Activate(); return true; }
                        if (dejada != null && !dejada.IsTemplate && Rows.Contains(dejada) && (dejada.EditadaPorUsuario || dejada.IsAddRow) && !ConfirmarFila(dejada, true)) return false;
                        var nueva = AddNewRow(Band0);
                        if (nueva != null) filaNueva = nueva;
                        return nueva != null;
                    }
                case UltraGridAction.CellListSelect:
                    return true;
                case UltraGridAction.ClearAllFilters:
                    foreach (var b in DisplayLayout.Bands) b.ColumnFilters.ClearAllFilters();
                    return true;
                case UltraGridAction.CollapseAllGroupByRows:
                    return true;
            }
            return false;
        }

        int NextVisibleRow(int from, int step)
        {
            for (int i = from + step; i >= 0 && i < view.Rows.Count; i += step)
                if (view.Rows[i].Visible && !view.Rows[i].IsNewRow) return i;
            return -1;
        }

        bool SetCurrent(int row, int col)
        {
            if (row < 0 || col < 0) return false;
            EndGridEdit();
            if (!DejarCelda(row)) return false;
            try { view.CurrentCell = view.Rows[row].Cells[col]; return true; } catch { return false; }
        }

        bool MoveToNextCell()
        {
            var cur = view.CurrentCell;
            if (cur == null) return SetCurrent(NextVisibleRow(-1, 1), FirstVisibleColumn());
            var cols = VisibleColumns();
            int i = cols.IndexOf(view.Columns[cur.ColumnIndex]);
            if (i >= 0 && i + 1 < cols.Count) return SetCurrent(cur.RowIndex, cols[i + 1].Index);
            int r = NextVisibleRow(cur.RowIndex, 1);
            return r >= 0 && SetCurrent(r, FirstVisibleColumn());
        }

        /// <summary>The shown columns in their order on screen (the view's own GetNextColumn/GetFirstColumn
        /// give nothing under Mono).</summary>
        List<DataGridViewColumn> VisibleColumns()
        {
            var l = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in view.Columns) if (c.Visible) l.Add(c);
            l.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return l;
        }

        private bool agregandoFila;

        internal override UltraGridRow AddNewRow(UltraGridBand band)
        {
            if (band != Band0) return base.AddNewRow(band);
            if (!(boundList is IBindingList bl) || !bl.AllowNew) return null;
            EndGridEdit();
            if (EvOn(GridEventIds.BeforeRowInsert) && BeforeRowInsert != null)
            {
                var be = new BeforeRowInsertEventArgs(Band0, null);
                BeforeRowInsert(this, be);
                if (be.Cancel) return null;
            }
            object item;
            // The new row is activated only once the template's values are in it.
            agregandoFila = true;
            try
            {
                var cm = BindingContext?[enlace] as CurrencyManager;
                if (cm != null) { cm.AddNew(); item = cm.Current; }
                else item = bl.AddNew();
            }
            catch { item = bl.AddNew(); }
            finally { agregandoFila = false; }
            Rows.Invalidate();
            var r = Rows.RowFor(item);
            if (r == null) return null;
            r.IsAddRow = true;
            foreach (var c in Band0.Columns) if (c.DefaultCellValue != null) r.WriteValue(c, c.DefaultCellValue);
            r.ApplyTemplate(Rows.TemplateAddRow);
            ActiveRow = r;
            if (lastActiveRow != r)
            {
                lastActiveRow = r;
                if (EvOn(GridEventIds.BeforeRowActivate)) BeforeRowActivate?.Invoke(this, new RowEventArgs(r));
                if (EvOn(GridEventIds.AfterRowActivate)) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
            if (EvOn(GridEventIds.AfterRowInsert)) AfterRowInsert?.Invoke(this, new RowEventArgs(r));
            // the values the add itself gives (defaults, template, AfterRowInsert) are no edit of the row
            r.Pendiente = false;
            return r;
        }

    }

    /// <summary>The group headers of a band whose columns are in its groups (Column.Group): a row above the
    /// column headers where each group's caption (its Header.Caption, else its key) spans its shown columns,
    /// one caption over each run of them side by side. It follows the columns' order, widths and shown state
    /// and the horizontal scroll; the band's GroupHeadersVisible false hides it.</summary>
    sealed class EncabezadoGrupos : Panel
    {
        readonly DataGridView vista;
        readonly Func<DataGridViewColumn, UltraGridColumn> columna;

        internal EncabezadoGrupos(DataGridView vista, Func<DataGridViewColumn, UltraGridColumn> columna)
        {
            this.vista = vista; this.columna = columna;
            Dock = DockStyle.Top; Visible = false;
            vista.Scroll += (s, e) => Rehacer();
            vista.ColumnWidthChanged += (s, e) => Rehacer();
            vista.ColumnDisplayIndexChanged += (s, e) => Rehacer();
            vista.ColumnStateChanged += (s, e) => Rehacer();
            vista.ColumnAdded += (s, e) => Rehacer();
            vista.ColumnRemoved += (s, e) => Rehacer();
            vista.DataBindingComplete += (s, e) => Rehacer();
            vista.RowHeadersWidthChanged += (s, e) => Rehacer();
            vista.Resize += (s, e) => Rehacer();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rehacer(); }

        void Rehacer()
        {
            var cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn vc in vista.Columns) if (vc.Visible) cols.Add(vc);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            // the runs of side-by-side columns of one group, each over the part of its columns the view shows
            // (the view under Mono gives whole columns past its right edge too)
            var tramos = new List<Tuple<UltraGridGroup, Rectangle>>();
            int fin = vista.ClientSize.Width;
            foreach (Control b in vista.Controls) if (b is VScrollBar && b.Visible) fin -= b.Width;
            UltraGridGroup anterior = null;
            foreach (var vc in cols)
            {
                var c = columna(vc);
                var g = c != null && c.Band != null && c.Band.GroupHeadersVisible ? c.Group : null;
                var r = vista.GetColumnDisplayRectangle(vc.Index, true);
                r.Width = Math.Min(r.Right, fin) - r.X;
                if (g != null && g != anterior) tramos.Add(Tuple.Create(g, Rectangle.Empty));
                anterior = g;
                var t = g == null ? null : tramos[tramos.Count - 1];
                if (t != null && r.Width > 0) tramos[tramos.Count - 1] = Tuple.Create(g, t.Item2.Width > 0 ? Rectangle.Union(t.Item2, r) : r);
            }
            Visible = tramos.Count > 0 && vista.ColumnHeadersVisible;
            Height = vista.ColumnHeadersHeight;
            if (!Visible || !IsHandleCreated || !vista.IsHandleCreated) return;
            SuspendLayout();
            int n = 0;
            foreach (var t in tramos)
            {
                if (t.Item2.Width <= 0) continue;
                if (n == Controls.Count) Controls.Add(new Label { BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true });
                var l = Controls[n++];
                l.Text = t.Item1.Header.Caption ?? t.Item1.Key;
                l.Bounds = new Rectangle(PointToClient(vista.PointToScreen(t.Item2.Location)).X, 0, t.Item2.Width, Height);
            }
            while (Controls.Count > n) Controls[n].Dispose();
            ResumeLayout();
        }
    }
}
