// Stand-in for the vendor namespace Infragistics.Win.UltraWinEditors (Infragistics control suite):
// the editors built on the nearest Windows Forms controls (text box, numeric text box, date box,
// combo box of value-list items, check box, option buttons, picture box, colour button). Value and
// Text hold and return what the code and the user put in; looks-only settings are stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Text editor: a TextBox with Value (no value, DBNull, until something is put in).</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        bool valorNulo = true;
        public object Value
        {
            get => valorNulo && Text.Length == 0 ? (object)DBNull.Value : Text;
            set { bool nulo = value == null || value is DBNull; Text = nulo ? "" : value.ToString(); valorNulo = nulo; }
        }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { if (Text.Length > 0) valorNulo = false; base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // A box the user can't be in (disabled or hidden) is not validated; Mono's form close validates every box.
        protected override void OnValidating(CancelEventArgs e) { if (Enabled && Visible) base.OnValidating(e); }
    }

    /// <summary>Numeric editor: a TextBox that takes numbers and gives them back as Value.</summary>
    public class UltraNumericEditorBase : TextBox, ISupportInitialize
    {
        public IFormatProvider FormatProvider { get; set; }
        public string NullText { get; set; }
        internal virtual Type ValueType => typeof(int);
        public UltraNumericEditorBase() { TextAlign = HorizontalAlignment.Right; base.Text = "0"; }
        /// <summary>
        /// MinValue and MaxValue are stored but never checked in this stub. The vendor numeric
        /// editor keeps its value within them.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public string FormatString { get; set; }
        /// <summary>
        /// The mask is stored but not applied, so the key filter in OnKeyPress is all the input
        /// control there is. The vendor editor restricts input to the mask.
        /// </summary>
        public string MaskInput { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string PromptChar { get; set; }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            var s = e.KeyChar.ToString();
            if (s == "-" || (ValueType != typeof(int) && (s == nf.NumberDecimalSeparator || s == "."))) return;
            e.Handled = true;
        }
        protected override void OnLeave(EventArgs e)
        {
            var v = Value;
            if (!(v is DBNull) && v != null) ShowValue(v);
            base.OnLeave(e);
        }
        void ShowValue(object v)
        {
            var f = v as IFormattable;
            base.Text = f != null && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
        }
        internal decimal? Number
        {
            get
            {
                var t = (base.Text ?? "").Trim();
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                t = t.Replace(nf.CurrencySymbol, "").Replace(nf.NumberGroupSeparator == "." ? "\u0000" : nf.NumberGroupSeparator, "").Trim();
                if (t.Length == 0 || t == "-") return null;
                if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out var d)) return d;
                if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
        }
        public object Value
        {
            get
            {
                var n = Number;
                if (n == null) return Convert.ChangeType(0, ValueType);
                return Convert.ChangeType(ValueType == typeof(int) ? Math.Round(n.Value) : n.Value, ValueType);
            }
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) { base.Text = "0"; return; }
                ShowValue(Convert.ChangeType(value is string str ? decimal.Parse(str, CultureInfo.CurrentCulture) : value, ValueType, CultureInfo.CurrentCulture));
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraNumericEditor : UltraNumericEditorBase
    {
        NumericType numericType = NumericType.Integer;
        internal override Type ValueType => numericType == NumericType.Double ? typeof(double) : numericType == NumericType.Decimal ? typeof(decimal) : typeof(int);
        public NumericType NumericType { get => numericType; set { var v = Value; numericType = value; Value = v; } }
    }

    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public new decimal Value { get => (decimal)base.Value; set => base.Value = value; }
        internal override Type ValueType => typeof(decimal);
        public UltraCurrencyEditor() { base.Text = "0.00"; FormatString = "N2"; }
    }

    /// <summary>Combo editor: a ComboBox of ValueListItems (or of a bound list's rows).</summary>
    public class UltraComboEditor : Control, ISupportInitialize
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); combo.Focus(); }
        public DefaultableBoolean UseFlatMode { get; set; }
        internal readonly ValueCombo combo = new ValueCombo { Dock = DockStyle.Fill };
        readonly ValueList list = new ValueList();
        object dataSource; string displayMember, valueMember, dataMember;
        object pendingValue; bool hasPending;
        public UltraComboEditor()
        {
            Size = new Size(144, 21);
            Controls.Add(combo);
            list.ValueListItems.Changed += (s, e) => Refill();
            combo.SelectedIndexChanged += (s, e) => { hasPending = false; SelectionChanged?.Invoke(this, EventArgs.Empty); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); OnValueChanged(); };
            combo.TextChanged += (s, e) => { if (tecleado) Completar(); base.Text = combo.Text; if (combo.SelectedIndex < 0) { hasPending = false; OnValueChanged(); } OnTextChanged(e); };
            combo.KeyDown += (s, e) => OnKeyDown(e);
            combo.KeyUp += (s, e) => OnKeyUp(e);
            combo.KeyPress += (s, e) => { OnKeyPress(e); tecleado = !e.Handled && !char.IsControl(e.KeyChar); if (tecleado && combo.DropDownStyle == ComboBoxStyle.DropDownList) e.Handled = Buscar(e.KeyChar); };
            combo.Click += (s, e) => OnClick(e);
            combo.DropDown += (s, e) => BeforeDropDown?.Invoke(this, new CancelEventArgs());
            combo.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }
        void Refill()
        {
            var items = new List<ValueListItem>(list.ValueListItems);
            if (SortStyle == ValueListSortStyle.Ascending) items.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture));
            else if (SortStyle == ValueListSortStyle.Descending) items.Sort((a, b) => string.Compare(b.DisplayText, a.DisplayText, StringComparison.CurrentCulture));
            combo.Fill(items);
            if (hasPending) { var v = pendingValue; Value = v; }
        }
        object lastValue;
        void OnValueChanged()
        {
            var v = Value;
            if (ValueList.SameValue(v, lastValue) && (v == null) == (lastValue == null)) return;
            lastValue = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler ValueChanged, SelectionChanged, SelectedIndexChanged, AfterCloseUp;
        public event CancelEventHandler BeforeDropDown;
        public ValueListItemsCollection Items => list.ValueListItems;
        public ValueList ValueList => list;
        ValueListSortStyle sortStyle;
        public ValueListSortStyle SortStyle { get => sortStyle; set { sortStyle = value; Refill(); } }
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Rebind(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Rebind(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Rebind(); } }
        void Rebind()
        {
            if (dataSource == null) return;
            list.ValueListItems.Clear();
            list.ValueListItems.AddRange(BindingItems.From(dataSource, dataMember, valueMember, displayMember).ToArray());
            if (dataSource is IBindingList bl && !hookedLists.Contains(bl)) { hookedLists.Add(bl); bl.ListChanged += (s, e) => { if (s == ListBindingHelper.GetList(dataSource, dataMember ?? "")) Rebind(); }; }
        }
        readonly List<IBindingList> hookedLists = new List<IBindingList>();
        public DropDownStyle DropDownStyle
        {
            get => combo.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown;
            set => combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        /// <summary>Empties the editor: no value, no text.</summary>
        public void Clear() { Value = null; Text = ""; }
        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }
        public ValueListItem SelectedItem { get => combo.SelectedItem as ValueListItem; set { if (value == null) combo.SelectedIndex = -1; else combo.SelectedItem = value; } }
        public object Value
        {
            get
            {
                if (combo.SelectedItem is ValueListItem i) return i.DataValue;
                if (hasPending) return pendingValue;
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList && combo.Text.Length > 0)
                {
                    var t = combo.FindText(combo.Text);
                    return t != null ? t.DataValue : combo.Text;
                }
                return null;
            }
            set
            {
                var i = combo.FindValue(value);
                if (i != null) { hasPending = false; combo.SelectedItem = i; return; }
                combo.SelectedIndex = -1;
                bool empty = value == null || value is DBNull;
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = empty ? "" : value.ToString();
                // a value that is not (yet) in the list is kept, as the items may come later
                pendingValue = empty ? null : value; hasPending = !empty;
                OnValueChanged();
            }
        }
        public override string Text
        {
            get => combo.Text;
            set
            {
                var i = combo.FindText(value);
                if (i != null) combo.SelectedItem = i;
                else if (combo.DropDownStyle != ComboBoxStyle.DropDownList) { combo.SelectedIndex = -1; combo.Text = value ?? ""; }
                else combo.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// ReadOnly disables the inner combo here, so it also greys out and can't be focused. The
        /// vendor editor stays enabled and only refuses edits.
        /// </summary>
        public bool ReadOnly { get => !combo.Enabled; set => combo.Enabled = !value; }
        public void SelectAll() => combo.SelectAll();
        public new bool Focus() => combo.Focus();
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); combo.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); combo.Font = Font; }
        AutoCompleteMode autoCompleteMode; bool completa, tecleado;
        /// <summary>
        /// Any assignment, None included, turns on the appending done by Completar and Buscar here,
        /// whereas the vendor combo does no completion for None. Suggest modes are treated as plain
        /// appending.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get => autoCompleteMode; set { autoCompleteMode = value; completa = true; } }
        /// <summary>Append: text typed that starts an item's text selects the first such item, the rest of its
        /// text appended and selected, so that typing on replaces it.</summary>
        void Completar()
        {
            tecleado = false;
            var t = combo.Text;
            if (!completa || t.Length == 0) return;
            foreach (ValueListItem i in combo.Items)
                if (i.DisplayText != null && i.DisplayText.StartsWith(t, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (combo.SelectedItem != i) combo.SelectedItem = i; else combo.Text = i.DisplayText;
                    combo.Select(t.Length, combo.Text.Length - t.Length);
                    return;
                }
        }
        /// <summary>Append on a list the user only picks from: the keys typed one after another (within a second)
        /// pick the first item whose text starts with them.</summary>
        bool Buscar(char c)
        {
            tecleado = false;
            if (!completa) return false;
            buscado = Environment.TickCount - ultimaTecla < 1000 ? buscado + c : c.ToString();
            ultimaTecla = Environment.TickCount;
            foreach (ValueListItem i in combo.Items)
                if (i.DisplayText != null && i.DisplayText.StartsWith(buscado, StringComparison.CurrentCultureIgnoreCase)) { combo.SelectedItem = i; break; }
            return true;
        }
        string buscado = ""; int ultimaTecla;
        public bool AutoComplete { get; set; }
        /// <summary>
        /// Stored only, so typed text keeps its case here, whereas the vendor editor converts it to
        /// the chosen casing.
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check editor: a CheckBox.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DefaultableBoolean UseFlatMode { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public bool CheckedValue { get => Checked; set => Checked = value; }
        public UltraCheckEditor() { CheckedChanged += (s, e) => CheckedValueChanged?.Invoke(this, EventArgs.Empty); }
        public event EventHandler CheckedValueChanged;
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementButtonStyle FlatStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public object Value { get => Checked; set => Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value); }
    }

    /// <summary>Option set: one radio button per item; Value is the checked item's data value.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        int spacingH, spacingV;
        public int ItemSpacingHorizontal { get => spacingH; set { spacingH = value; Relayout(); } }
        public int ItemSpacingVertical { get => spacingV; set { spacingV = value; Relayout(); } }
        public bool FlatMode { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        readonly ValueList list = new ValueList();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int checkedIndex = -1;
        public UltraOptionSet() { list.ValueListItems.Changed += (s, e) => Rebuild(); }
        void Rebuild()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < list.ValueListItems.Count; i++)
            {
                var item = list.ValueListItems[i];
                var rb = new RadioButton { Text = item.DisplayText, AutoSize = true, Tag = i, Checked = i == checkedIndex };
                int idx = i;
                rb.CheckedChanged += (s, e) => { if (rb.Checked && checkedIndex != idx) { checkedIndex = idx; ValueChanged?.Invoke(this, EventArgs.Empty); } };
                Controls.Add(rb); buttons.Add(rb);
            }
            Relayout();
        }

        /// <summary>
        /// Buttons side by side in a wide set, one under another in a tall one; a wide set whose
        /// buttons do not fit in one row wraps them onto further rows; buttons that then run below the
        /// set are drawn in (Apretar).
        /// </summary>
        void Relayout()
        {
            bool across = Width > Height * 2;
            int ancho = 0;
            foreach (var rb in buttons) ancho += rb.PreferredSize.Width + Math.Max(ItemSpacingHorizontal, 4);
            bool filas = across && ancho > Width + Math.Max(ItemSpacingHorizontal, 4);
            int x = 0, y = 0, lineas = 1;
            foreach (var rb in buttons)
            {
                var size = rb.PreferredSize;
                rb.AutoSize = false;
                if (filas && x > 0 && x + size.Width > Width) { x = 0; y += size.Height + ItemSpacingVertical; lineas++; }
                rb.Bounds = new Rectangle(x, y, size.Width, across && !filas ? Math.Max(Height, 1) : size.Height);
                if (across) x += size.Width + Math.Max(ItemSpacingHorizontal, 4); else y += size.Height + ItemSpacingVertical;
            }
            if (buttons.Count > 0 && buttons[buttons.Count - 1].Bottom > Height) Apretar(across ? lineas : buttons.Count);
        }

        /// <summary>
        /// Buttons that run below the set: the rows come closer, down to a line of text each; where the
        /// set holds fewer rows than that, the buttons go column by column in the rows it holds, each
        /// column as wide as its widest button, the columns narrowed alike to the set's width.
        /// </summary>
        void Apretar(int lineas)
        {
            int caben = Math.Max(1, Height / TextRenderer.MeasureText("A", Font).Height), fila = -1, arriba = -1;
            if (lineas <= caben)
            {
                foreach (var rb in buttons)
                {
                    if (rb.Top != arriba) { arriba = rb.Top; fila++; }
                    rb.Bounds = new Rectangle(rb.Left, fila * Height / lineas, Math.Min(rb.Width, Width - rb.Left), Height / lineas);
                }
                return;
            }
            int columnas = (buttons.Count + caben - 1) / caben, espacio = ItemSpacingHorizontal;
            var inicio = new int[columnas + 1];
            for (int i = 0; i < buttons.Count; i++) inicio[i / caben + 1] = Math.Max(inicio[i / caben + 1], buttons[i].PreferredSize.Width + espacio);
            for (int c = 1; c <= columnas; c++) inicio[c] += inicio[c - 1];
            double escala = Math.Min(1.0, (double)Width / (inicio[columnas] - espacio));
            for (int i = 0; i < buttons.Count; i++)
            {
                int c = i / caben, x = (int)(inicio[c] * escala);
                buttons[i].Bounds = new Rectangle(x, i % caben * Height / caben, Math.Min((int)(inicio[c + 1] * escala), Width) - x, Height / caben);
            }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Relayout(); }
        public event EventHandler ValueChanged;
        public ValueListItemsCollection Items => list.ValueListItems;
        public int CheckedIndex
        {
            get => checkedIndex;
            set
            {
                if (value == checkedIndex) return;
                checkedIndex = value;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ValueListItem CheckedItem { get => checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; set => CheckedIndex = value == null ? -1 : Items.IndexOf(value); }
        public object Value
        {
            get => CheckedItem?.DataValue;
            set
            {
                int idx = -1;
                for (int i = 0; i < Items.Count; i++) if (ValueList.SameValue(Items[i].DataValue, value)) { idx = i; break; }
                CheckedIndex = idx;
            }
        }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Picture box: its Image is an object, as the Designer code sets it.</summary>
    public class UltraPictureBox : PictureBox
    {
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Color ImageTransparentColor { get; set; }
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        public new object Image { get => base.Image; set => base.Image = value as Image; }
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public ScaleImage ScaleImage { get; set; }
        public bool AutoSize { get; set; }
    }

    /// <summary>Colour picker: a button showing the colour that opens a ColorDialog.</summary>
    public class UltraColorPicker : Control, ISupportInitialize
    {
        public bool AllowEmpty { get; set; } = true;
        public Color DefaultColor { get; set; }
        readonly Button button = new Button { Dock = DockStyle.Fill, FlatStyle = System.Windows.Forms.FlatStyle.Flat };
        Color color = Color.Empty;
        public UltraColorPicker()
        {
            Size = new Size(100, 21);
            Controls.Add(button);
            button.Click += (s, e) =>
            {
                if (ReadOnly) return;
                using (var d = new ColorDialog { Color = color })
                    if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
            };
        }
        public Color Color
        {
            get => color;
            set { color = value; button.BackColor = value.IsEmpty ? SystemColors.Control : value; button.Text = value.IsEmpty ? "" : value.Name; base.Text = value.IsNamedColor ? value.Name : new ColorConverter().ConvertToInvariantString(value); ColorChanged?.Invoke(this, EventArgs.Empty); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>The colour as text, read and written: a name ("Red", or the hex Color.Name gives an unnamed colour, as screens store it) or "R, G, B"; empty is DefaultColor unless AllowEmpty.</summary>
        public override string Text
        {
            get => base.Text;
            set { int argb; Color = string.IsNullOrEmpty(value) ? (AllowEmpty ? Color.Empty : DefaultColor) : value.Contains(",") ? (Color)new ColorConverter().ConvertFromInvariantString(value) : !Color.FromName(value).IsKnownColor && int.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb) ? Color.FromArgb(argb) : Color.FromName(value); }
        }
        public object Value { get => color; set => Color = value is Color c ? c : value is int argb ? Color.FromArgb(argb) : Color.Empty; }
        public event EventHandler ColorChanged, ValueChanged;
        public bool ReadOnly { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Date editor: a date box whose Value may also be empty.</summary>
    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        public IFormatProvider FormatProvider { get; set; }
        /// <summary>
        /// This only gives the box focus and selects no text, while the vendor editor selects its
        /// whole text.
        /// </summary>
        public void SelectAll() { box.Focus(); }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        readonly DateBox box = new DateBox { Dock = DockStyle.Fill };
        public UltraDateTimeEditor()
        {
            Size = new Size(144, 21);
            Controls.Add(box);
            box.ValueObjectChanged += (s, e) => { ValueChanged?.Invoke(this, EventArgs.Empty); OnTextChanged(e); };
            box.KeyDown += (s, e) => OnKeyDown(e);
        }
        public event EventHandler ValueChanged;
        public object Value { get => box.ValueObject; set => box.ValueObject = value; }
        public DateTime DateTime { get => box.ValueObject is DateTime d ? d : DateTime.Today; set => box.ValueObject = value; }
        public override string Text { get => box.ValueObject == null ? "" : box.Text; set => box.ValueObject = value; }
        public string FormatString { get => box.DisplayFormat; set => box.DisplayFormat = value; }
        public string MaskInput { get; set; }
        /// <summary>
        /// As with the combo editor, ReadOnly disables the inner box here, whereas the vendor
        /// editor stays enabled and only refuses edits.
        /// </summary>
        public bool ReadOnly { get => !box.Enabled; set => box.Enabled = !value; }
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
