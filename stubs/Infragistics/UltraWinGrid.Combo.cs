// Stand-in for the vendor controls Infragistics.Win.UltraWinGrid.UltraCombo and UltraDropDown
// (Infragistics control suite): a combo whose list is the rows of its DataSource (shown in a
// ComboBox by DisplayMember, giving back the ValueMember as Value), and an invisible drop-down
// that serves a grid column as its value list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraDropDownBase : UltraGridBase, IValueList
    {
        string valueMember, displayMember;
        public string ValueMember { get => valueMember; set { valueMember = value; OnMembersChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnMembersChanged(); } }
        /// <summary>
        /// The drop-down sizes are only stored in this stub and never size the list, unlike
        /// Infragistics, where they set how large the drop-down opens.
        /// </summary>
        public Size PreferredDropDownSize { get; set; }
        public int DropDownWidth { get; set; }
        public event RowSelectedEventHandler RowSelected;
        internal void FireRowSelected(UltraGridRow row) { if (EventManager.IsEnabled(ComboEventIds.RowSelected)) RowSelected?.Invoke(this, new RowSelectedEventArgs(row)); }
        internal virtual void OnMembersChanged() { }

        internal UltraGridColumn ValueColumn => Find(valueMember) ?? Find(displayMember) ?? FirstColumn;
        internal UltraGridColumn DisplayColumn => Find(displayMember) ?? Find(valueMember) ?? FirstColumn;
        UltraGridColumn FirstColumn => DisplayLayout.Bands.Count == 0 || DisplayLayout.Bands[0].Columns.Count == 0 ? null : DisplayLayout.Bands[0].Columns[0];
        UltraGridColumn Find(string key) => string.IsNullOrEmpty(key) || DisplayLayout.Bands.Count == 0 ? null : DisplayLayout.Bands[0].Columns.Find(key);

        internal object ValueOf(UltraGridRow r) { var c = ValueColumn; return r == null ? null : c == null ? r.ListObject : r.ReadValue(c); }
        internal string TextOf(UltraGridRow r)
        {
            if (r == null) return "";
            var c = DisplayColumn;
            var v = c == null ? r.ListObject : r.ReadValue(c);
            return v == null || v is DBNull ? "" : v.ToString();
        }
        internal UltraGridRow RowByValue(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (var r in Rows) if (ValueList.SameValue(ValueOf(r), value)) return r;
            return null;
        }
        internal UltraGridRow RowByText(string text)
        {
            foreach (var r in Rows) if (string.Equals(TextOf(r), text, StringComparison.CurrentCultureIgnoreCase)) return r;
            return null;
        }

        string IValueList.GetText(object dataValue, ref int index)
        {
            var r = RowByValue(dataValue);
            index = r == null ? -1 : r.Index;
            return r == null ? null : TextOf(r);
        }
        IList<KeyValuePair<object, string>> IValueList.GetPairs()
        {
            var l = new List<KeyValuePair<object, string>>();
            foreach (var r in Rows) if (!r.Hidden && !r.IsFilteredOut) l.Add(new KeyValuePair<object, string>(ValueOf(r), TextOf(r)));
            return l;
        }
    }

    /// <summary>Drop-down of rows used as a grid column's value list; not shown by itself.</summary>
    public class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown() { base.Visible = false; }
        public new bool Visible { get => false; set { } }
        public UltraComboStyle DropDownStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public override string Text { get; set; }
    }

    /// <summary>The characters typed in a pick-only list less than a second apart, taken as one prefix.</summary>
    sealed class PrefijoTecleado
    {
        string tecleado = ""; int hora;
        /// <summary>The prefix with this character; a new one when it starts one (or after a pause).</summary>
        internal string Con(char c, bool nuevo = false)
        {
            tecleado = !nuevo && Environment.TickCount - hora < 1000 ? tecleado + c : c.ToString();
            hora = Environment.TickCount;
            return tecleado;
        }
    }

    /// <summary>Combo of rows: a ComboBox listing the bound rows by DisplayMember; Value is the ValueMember.</summary>
    public class UltraCombo : UltraDropDownBase
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); combo.Focus(); }
        readonly ComboBox combo = new ListaCombo { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        /// <summary>A pick-only list takes the characters typed in quick succession as one prefix
        /// (Mono's list jumps by each character alone); a single character still goes to the next
        /// item starting with it.</summary>
        sealed class ListaCombo : ComboBox
        {
            readonly PrefijoTecleado tecleado = new PrefijoTecleado(); bool fijo;
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (DropDownStyle == ComboBoxStyle.DropDownList && !char.IsControl(e.KeyChar))
                {
                    string t = tecleado.Con(e.KeyChar);
                    int i = t.Length > 1 ? FindString(t) : -1;
                    if (i >= 0) { SelectedIndex = i; fijo = true; }
                }
                try { base.OnKeyPress(e); } finally { fijo = false; }
            }
            public override int SelectedIndex { get => base.SelectedIndex; set { if (!fijo) base.SelectedIndex = value; } }
        }
        /// <summary>Longest text the user may type.</summary>
        public int MaxLength { get => combo.MaxLength; set => combo.MaxLength = value; }
        /// <summary>A combo on a hidden page (e.g. a tab not shown) is not validated: only what the user can reach is.</summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e) { if (Visible) base.OnValidating(e); }
        readonly List<UltraGridRow> shown = new List<UltraGridRow>();
        object value; bool filling;
        UltraGridRow selectedRow;
        public UltraCombo()
        {
            Size = new Size(144, 21);
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (filling) return;
                var r = combo.SelectedIndex >= 0 && combo.SelectedIndex < shown.Count ? shown[combo.SelectedIndex] : null;
                if (r != null) Select(r, true);
            };
            combo.TextChanged += (s, e) =>
            {
                if (filling) return;
                base.Text = combo.Text;
                OnTextChanged(e);
                if (combo.SelectedIndex < 0 && combo.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    var r = RowByText(combo.Text);
                    if (r != null) Select(r, false);
                    else if (selectedRow != null || !ValueList.SameValue(value, combo.Text))
                    {
                        selectedRow = null;
                        SetValue(combo.Text.Length == 0 ? Vacio : combo.Text);
                    }
                }
            };
            combo.KeyDown += (s, e) => OnKeyDown(e);
            combo.KeyUp += (s, e) => OnKeyUp(e);
            combo.KeyPress += (s, e) => OnKeyPress(e);
            combo.Click += (s, e) => OnClick(e);
            combo.DropDown += (s, e) => BeforeDropDown?.Invoke(this, new CancelEventArgs());
            combo.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ValueChanged, AfterCloseUp;
        public event CancelEventHandler BeforeDropDown;

        protected override void OnDataBound() { Fill(); }
        protected override void OnRowsChanged() { Fill(); }
        internal override void OnMembersChanged() { Fill(); }
        internal override void FiltersChanged() { Fill(); }
        internal override void RowHiddenChanged(UltraGridRow row) { Fill(); }

        void Fill()
        {
            filling = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear(); shown.Clear();
                foreach (var r in Rows) if (!r.Hidden && !r.IsFilteredOut) { shown.Add(r); combo.Items.Add(TextOf(r)); }
                combo.EndUpdate();
                var keep = value;
                var row = RowByValue(keep);
                selectedRow = row;
                int i = row == null ? -1 : shown.IndexOf(row);
                combo.SelectedIndex = i;
                if (i < 0 && combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = keep == null || keep is DBNull ? "" : (row != null ? TextOf(row) : keep.ToString());
            }
            finally { filling = false; }
        }

        void Select(UltraGridRow r, bool fromList)
        {
            selectedRow = r;
            SetActiveRowField(r);
            if (!fromList)
            {
                filling = true;
                try { int i = shown.IndexOf(r); if (combo.SelectedIndex != i) combo.SelectedIndex = i; } finally { filling = false; }
            }
            SetValue(ValueOf(r));
            FireRowSelected(r);
        }

        void SetValue(object v)
        {
            bool changed = !ValueList.SameValue(v, value);
            value = v;
            if (changed && EventManager.IsEnabled(ComboEventIds.ValueChanged)) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The value of a combo with nothing chosen: DBNull for a combo bound to a data field
        /// (as the field holds it), null for an unbound one. A Value set to DBNull stays DBNull.</summary>
        object Vacio => DataBindings["Value"] != null ? (object)DBNull.Value : null;

        public object Value
        {
            get => value;
            set
            {
                var r = RowByValue(value);
                if (r != null) { Select(r, false); return; }
                selectedRow = null; SetActiveRowField(null);
                filling = true;
                try
                {
                    combo.SelectedIndex = -1;
                    combo.Text = value == null || value is DBNull ? "" : value.ToString();
                }
                finally { filling = false; }
                SetValue(value ?? Vacio);
                FireRowSelected(null);
            }
        }

        public override string Text
        {
            get => combo.Text;
            set
            {
                var r = RowByText(value);
                if (r != null) { Select(r, false); return; }
                filling = true;
                try { combo.SelectedIndex = -1; if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = value ?? ""; } finally { filling = false; }
                selectedRow = null;
                SetValue(string.IsNullOrEmpty(value) ? Vacio : value);
            }
        }

        public UltraGridRow SelectedRow
        {
            get => selectedRow;
            set { if (value == null) Value = null; else Select(value, false); }
        }
        internal override UltraGridRow GetActiveRow() => selectedRow;
        internal override void ShowActiveRow() { var r = base.GetActiveRow(); if (r != null && r != selectedRow) Select(r, false); }


        public UltraComboStyle DropDownStyle
        {
            get => combo.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
            set { combo.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; Fill(); }
        }
        /// <summary>
        /// ReadOnly here disables the inner ComboBox, which greys it out and blocks focus, unlike
        /// Infragistics, where a read-only combo stays enabled and only refuses edits.
        /// </summary>
        public bool ReadOnly { get => !combo.Enabled; set => combo.Enabled = !value; }
        /// <summary>
        /// Casing is only stored in this stub and typed text is not converted, unlike Infragistics,
        /// which upper- or lower-cases the text the user types.
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Only stored in this stub, so nothing is completed as the user types, unlike
        /// Infragistics, which suggests or appends matching items.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// CheckStateMember is only stored in this stub, so no check boxes appear and only one row
        /// can be chosen, unlike Infragistics, where it turns the list into a multi-select checked
        /// list.
        /// </summary>
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        /// <summary>
        /// NullText is only stored in this stub, and an empty value shows an empty box, unlike
        /// Infragistics, which shows this text when the value is null.
        /// </summary>
        public string NullText { get; set; }
        public void SelectAll() => combo.SelectAll();
        public new bool Focus() => combo.Focus();
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); combo.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); combo.Font = Font; }

        /// <summary>
        /// Only Enter (close the list) and Dropdown (open it) are carried out in this stub, and any
        /// other action does nothing and gives false, unlike Infragistics, which performs the other
        /// UltraComboAction values too.
        /// </summary>
        public bool PerformAction(UltraComboAction action)
        {
            if (action == UltraComboAction.Enter) { combo.DroppedDown = false; return true; }
            if (action == UltraComboAction.Dropdown) { combo.DroppedDown = true; return true; }
            return false;
        }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }
}
