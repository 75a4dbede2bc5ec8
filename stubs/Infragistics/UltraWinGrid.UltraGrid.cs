// Stand-in for the vendor control Infragistics.Win.UltraWinGrid.UltraGrid (Infragistics control
// suite), built on a Windows Forms DataGridView: it shows the rows of the first band of its
// DataSource with the columns as the layout sets them (hidden, caption, width, position, value
// lists as drop-downs, check boxes, buttons, read-only activation, format), lets the user edit,
// add and delete rows, and raises the grid events at the matching moments.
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
    public class UltraGrid : UltraGridBase
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutChanged(); }
        public bool SupportThemes { get; set; }
        public bool FlatMode { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public ImageList ImageList { get; set; }
        /// <summary>
        /// The view. Under Mono, a DataGridView with a new-row placeholder adds a row of its own
        /// (OnUserAddedRow) when the grid adds or commits a row in code and the position lands on
        /// the placeholder; the empty row would then be committed too. Those nested adds are skipped.
        /// </summary>
        internal class VistaGrid : DataGridView
        {
            internal bool AgregandoFila;
            protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
            {
                if (AgregandoFila) return;
                base.OnUserAddedRow(e);
            }
        }

        internal readonly DataGridView view;
        bool syncing;
        UltraGridRow lastActiveRow;
        UltraGridCell lastActiveCell;
        Control hookedEditor;

        public UltraGrid()
        {
            view = new VistaGrid
            {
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
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += (s, e) => { if (EvOn(GridEventIds.AfterExitEditMode)) AfterExitEditMode?.Invoke(this, EventArgs.Empty); };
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
            view.UserAddedRow += View_UserAddedRow;
            view.RowValidating += View_RowValidating;
            view.RowValidated += View_RowValidated;
            view.DataError += View_DataError;
            view.DataBindingComplete += (s, e) => ApplyRowStates();
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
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
                BuildViewColumns();
                if (boundList != null) view.DataSource = boundList;
            }
            finally { syncing = false; }
        }

        bool resyncQueued;
        protected override void OnRowsChanged()
        {
            ApplyRowStates();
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
            try { view.DataSource = null; view.DataSource = boundList; }
            finally { syncing = false; }
            ApplyColumnSettings();
            ApplyRowStates();
            if (r >= 0 && r < view.Rows.Count && c >= 0) { try { view.CurrentCell = view.Rows[r].Cells[c]; } catch { } }
        }

        sealed class Pair { public object Value { get; set; } public string Text { get; set; } }

        DataGridViewColumn MakeViewColumn(UltraGridColumn c)
        {
            DataGridViewColumn vc;
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            if (c.ValueList != null && c.Style != ColumnStyle.Button && c.Style != ColumnStyle.EditButton)
            {
                var cb = new DataGridViewComboBoxColumn { DisplayMember = "Text", ValueMember = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                cb.DataSource = PairsOf(c);
                vc = cb;
            }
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
                vc = new DataGridViewTextBoxColumn();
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

        /// <summary>A value list can change after its column was made (a drop-down bound later): take its items again.</summary>
        static void RefreshPairs(DataGridViewComboBoxColumn cb, UltraGridColumn c)
        {
            var now = PairsOf(c);
            var old = cb.DataSource as List<Pair>;
            bool same = old != null && old.Count == now.Count;
            for (int i = 0; same && i < now.Count; i++) same = Equals(old[i].Value, now[i].Value) && old[i].Text == now[i].Text;
            if (!same) cb.DataSource = now;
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
            if (WantsCombo(c)) return vc is DataGridViewComboBoxColumn cb && cb.Tag == c;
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
            if (view.AllowUserToAddRows != allowAdd) { try { view.AllowUserToAddRows = allowAdd; } catch { } }
            var click = bo.CellClickAction != 0 ? bo.CellClickAction : ov.CellClickAction;
            var mode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            if (view.SelectionMode != mode) view.SelectionMode = mode;
            view.MultiSelect = ov.MaxSelectedRows != 1 && ov.SelectTypeRow != SelectType.Single && ov.SelectTypeRow != SelectType.None;
            view.ColumnHeadersVisible = Band0.ColHeadersVisible;
            view.RowHeadersVisible = ov.RowSelectors != DefaultableBoolean.False;
            view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            var ordered = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn vc in view.Columns)
            {
                var c = (UltraGridColumn)vc.Tag;
                vc.Visible = !c.Hidden;
                vc.HeaderText = c.Header.Caption ?? c.Key;
                // fill weights in tenths of the widths: the view refuses weights that add up past 65535
                if (view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) vc.FillWeight = Math.Max(1, c.Width > 0 ? c.Width : 100) / 10f;
                else if (c.Width > 0) vc.Width = c.Width;
                var act = c.CellActivation;
                vc.ReadOnly = !allowUpdate || act == Activation.NoEdit || act == Activation.ActivateOnly || act == Activation.Disabled
                    || c.Style == ColumnStyle.TextUneditable || (c.prop != null && c.prop.IsReadOnly);
                if (vc is DataGridViewButtonColumn) vc.ReadOnly = false;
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
            for (int i = 0; i < ordered.Count; i++) if (ordered[i].DisplayIndex != i) ordered[i].DisplayIndex = i;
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
            // the view cannot hide the row its data position stands on: move to the first row that stays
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
            for (int i = 0; i < want.Length; i++)
            {
                if (view.Rows[i].Visible == want[i]) continue;
                try { view.Rows[i].Visible = want[i]; } catch { }
            }
            ShowSelection();
        }

        internal override void FiltersChanged() { ApplyRowStates(); if (EvOn(GridEventIds.AfterRowFilterChanged)) AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs()); }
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
        /// raising BeforeRowUpdate (which may cancel) and AfterRowUpdate as a user's commit does.</summary>
        internal bool ConfirmarFila(UltraGridRow r)
        {
            EndGridEdit();
            bool cambio = r.DataChanged;
            if (cambio && EvOn(GridEventIds.RowUpdating) && EvOn(GridEventIds.BeforeRowUpdate) && BeforeRowUpdate != null)
            {
                var ce = new CancelableRowEventArgs(r);
                BeforeRowUpdate(this, ce);
                if (ce.Cancel) return false;
            }
            var vista = (VistaGrid)view;
            bool antes = vista.AgregandoFila;
            vista.AgregandoFila = true;
            try { if (r.ListObject is IEditableObject eo) eo.EndEdit(); }
            finally { vista.AgregandoFila = antes; }
            r.IsAddRow = false;
            r.Pendiente = false;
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
            var c = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c == null ? -1 : c.Index;
        }

        internal override UltraGridRow GetActiveRow()
        {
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
            // update events): cOrdenTrabajo recomputes the subtotal from AfterCellUpdate.
            if (!byUser && Equals(cell.Row.ReadValue(cell.Column), value)) return;
            if (EvOn(GridEventIds.BeforeCellUpdate) && BeforeCellUpdate != null)
            {
                var be = new BeforeCellUpdateEventArgs(cell, value);
                BeforeCellUpdate(this, be);
                if (be.Cancel) return;
            }
            cell.Row.WriteValue(cell.Column, value);
            if (view.Rows.Count > 0) view.InvalidateRow(Math.Max(0, Math.Min(view.Rows.Count - 1, ViewRowOf(cell.Row))));
            if (EvOn(GridEventIds.AfterCellUpdate)) AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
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
            // the list as it stands now (a handler above may have filtered the drop-down)
            if (view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cb && cell.Column.ValueList != null) RefreshPairs(cb, cell.Column);
            if (EvOn(GridEventIds.AfterEnterEditMode)) AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        object ParseEdited(UltraGridColumn c, DataGridViewCell vcell, object formatted)
        {
            var type = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
            if (vcell is DataGridViewComboBoxCell)
            {
                var text = formatted as string;
                if (string.IsNullOrEmpty(text)) return DBNull.Value;
                foreach (var kv in c.ValueList.GetPairs()) if (kv.Value == text) return kv.Key;
                return text;
            }
            if (vcell is DataGridViewCheckBoxCell) return formatted is bool b ? b : (object)(formatted is CheckState cs && cs == CheckState.Checked);
            var s = formatted as string;
            if (formatted != null && !(formatted is string)) return formatted;
            if (string.IsNullOrEmpty(s)) return type == typeof(string) ? (object)(s ?? "") : DBNull.Value;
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
                    if (EvOn(GridEventIds.AfterCellCancelUpdate)) AfterCellCancelUpdate?.Invoke(this, new CellEventArgs(cell));
                }
            }
        }

        void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn || view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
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
            if (!cell.Column.IsBound) cell.Row.unboundValues[cell.Column.Key] = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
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
            if (view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) return;
            e.Value = r.GetCell(c).FormatValue(v);
            e.FormattingApplied = true;
        }

        void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty) return;
            var cc = view.CurrentCell;
            if (cc is DataGridViewCheckBoxCell || cc is DataGridViewComboBoxCell)
            {
                var cell = CellAt(cc.RowIndex, cc.ColumnIndex);
                if (cell != null && EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(cell));
                if (cc is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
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
                if (!view.IsCurrentCellInEditMode || view.CurrentCell is DataGridViewComboBoxCell || view.CurrentCell is DataGridViewCheckBoxCell) return;
                var cell = view.CurrentCell == null ? null : CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
                if (cell != null && EvOn(GridEventIds.CellChange)) CellChange?.Invoke(this, new CellEventArgs(cell));
            };
            ctl.KeyDown += (s, a) => OnKeyDown(a);
            ctl.KeyUp += (s, a) => OnKeyUp(a);
            ctl.KeyPress += (s, a) => OnKeyPress(a);
        }

        void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && EvOn(GridEventIds.ClickCellButton)) ClickCellButton?.Invoke(this, new CellEventArgs(cell));
        }

        void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && EvOn(GridEventIds.ClickCell)) ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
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

        void View_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int i = e.Row.Index - 1;
            Rows.Invalidate();
            var r = RowAt(i);
            if (r == null || r.IsTemplate) return;
            if (EvOn(GridEventIds.BeforeRowInsert) && BeforeRowInsert != null)
            {
                var be = new BeforeRowInsertEventArgs(Band0, null);
                BeforeRowInsert(this, be);
                if (be.Cancel) { BeginInvoke((Action)(() => { try { view.CancelEdit(); (r.ListObject as IEditableObject)?.CancelEdit(); } catch { } })); return; }
            }
            r.IsAddRow = true;
            r.ApplyTemplate(Rows.TemplateAddRow);
            if (EvOn(GridEventIds.AfterRowInsert)) AfterRowInsert?.Invoke(this, new RowEventArgs(r));
        }

        void View_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            var r = RowAt(e.RowIndex);
            if (r == null || !r.DataChanged || !EvOn(GridEventIds.RowUpdating)) return;
            if (EvOn(GridEventIds.BeforeRowUpdate) && BeforeRowUpdate != null)
            {
                var ce = new CancelableRowEventArgs(r);
                BeforeRowUpdate(this, ce);
                if (ce.Cancel) e.Cancel = true;
            }
        }

        void View_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            var r = RowAt(e.RowIndex);
            if (r == null || !r.DataChanged) return;
            r.IsAddRow = false;
            r.Pendiente = false;
            if (EvOn(GridEventIds.RowUpdating) && EvOn(GridEventIds.AfterRowUpdate)) AfterRowUpdate?.Invoke(this, new RowEventArgs(r));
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
                    bool ok = view.BeginEdit(true);
                    if (ok && action == UltraGridAction.EnterEditModeAndDropdown && view.EditingControl is ComboBox cb) cb.DroppedDown = true;
                    return ok;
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
                    return AddNewRow(Band0) != null;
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
            try { view.CurrentCell = view.Rows[row].Cells[col]; return true; } catch { return false; }
        }

        bool MoveToNextCell()
        {
            var cur = view.CurrentCell;
            if (cur == null) return SetCurrent(NextVisibleRow(-1, 1), FirstVisibleColumn());
            var next = view.Columns.GetNextColumn(view.Columns[cur.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (next != null) return SetCurrent(cur.RowIndex, next.Index);
            int r = NextVisibleRow(cur.RowIndex, 1);
            return r >= 0 && SetCurrent(r, FirstVisibleColumn());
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
                var cm = BindingContext?[boundList] as CurrencyManager;
                if (cm != null) { ((VistaGrid)view).AgregandoFila = true; try { cm.AddNew(); } finally { ((VistaGrid)view).AgregandoFila = false; } item = cm.Current; }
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
            return r;
        }

    }
}
