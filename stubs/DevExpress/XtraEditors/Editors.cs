// Stands in for the DevExpress.XtraEditors controls that src/ uses (LabelControl, SimpleButton,
// TextEdit, MemoEdit, ComboBoxEdit, TimeSpanEdit, CheckEdit, ToggleSwitch, PictureEdit, VScrollBar,
// PopupContainerControl), each built on the nearest Windows Forms control. EditValue, Text, Image,
// Checked/IsOn hold what the code or the user put in; change and click events fire.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { MiddleCenter }

    internal static class Apariencia
    {
        /// <summary>Puts the appearance's font and colours on a control.</summary>
        public static void Aplicar(AppearanceObject a, Control c)
        {
            // A colour that is not fully opaque is skipped here, while DevExpress draws it; a
            // Windows Forms control that does not support transparent back colours throws when
            // given one.
            if (a.Font != null && a.Options.UseFont) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty && a.Options.UseForeColor) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && a.Options.UseBackColor && a.BackColor.A == 255) c.BackColor = a.BackColor;
        }

        /// <summary>
        /// Only top and middle rows are told apart, so VertAlignment.Bottom gives a top alignment
        /// here, while DevExpress puts the text at the bottom. Example: HAlignment Far with
        /// VAlignment Center gives h 2 and v 1, so 1 &lt;&lt; 6 is 64, MiddleRight.
        /// </summary>
        public static ContentAlignment Alinear(TextOptions t)
        {
            int h = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = t.VAlignment == VertAlignment.Center ? 1 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Image options of a button or label.</summary>
    public class ImageOptions
    {
        private Image image;
        internal event EventHandler Changed;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get; set; }
        public ImageList ImageList { get; set; }
    }

    /// <summary>A label (Label).</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => AplicarApariencia();
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// LookAndFeel, AppearanceHovered, BorderStyle and ToolTip are only held on this label: no
        /// skin, hover look or border is drawn and no tooltip is shown, while DevExpress uses each
        /// of them.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public string ToolTip { get; set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical keeps the set width and wraps the text (a Label that is not auto-sized).
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseTextOptions)
            {
                var alineacion = Apariencia.Alinear(Appearance.TextOptions);
                if (TextAlign != alineacion) TextAlign = alineacion;
            }
            base.OnPaint(e);
        }

        private void AplicarApariencia()
        {
            Apariencia.Aplicar(Appearance, this);
            if (Appearance.Image != null) Image = Appearance.Image;
            if (Appearance.Options.UseTextOptions) TextAlign = Apariencia.Alinear(Appearance.TextOptions);
        }
    }


    /// <summary>A push button (Button).</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Apariencia.Aplicar(Appearance, this);
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; };
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// LookAndFeel, AppearanceHovered, ButtonStyle and ToolTip are only held here; DevExpress
        /// draws the skin, hover look and style and shows the tooltip.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// AllowFocus is only held: the button still takes focus when it is false, while DevExpress
        /// keeps focus off the button.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>A one-line text editor (TextBox); EditValue is its text unless the code set another value.</summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool fijando;
        private RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CrearPropiedades();
            properties.Changed += (s, e) => AplicarPropiedades();
            properties.Appearance.Changed += (s, e) => Apariencia.Aplicar(properties.Appearance, this);
            AplicarPropiedades();
        }

        internal virtual RepositoryItemTextEdit CrearPropiedades() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        /// <summary>
        /// The tooltip settings are only held on this editor; DevExpress shows the tooltip on
        /// hover.
        /// </summary>
        public string ToolTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The value held: what the code set, or the text the user typed.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                editValue = value;
                fijando = true;
                try { base.Text = TextoDe(value); } finally { fijando = false; }
                OnEditValueChanged();
            }
        }

        protected virtual string TextoDe(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!fijando)
            {
                string nuevo = base.Text;
                if (!Equals(TextoDe(editValue), nuevo))
                {
                    var c = new ChangingEventArgs(editValue, nuevo);
                    EditValueChanging?.Invoke(this, c);
                    properties.RaiseEditValueChanging(this, c);
                    if (c.Cancel)
                    {
                        fijando = true;
                        try { base.Text = TextoDe(editValue); } finally { fijando = false; }
                        return;
                    }
                    editValue = nuevo;
                    base.OnTextChanged(e);
                    OnEditValueChanged();
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                Form f = FindForm();
                f?.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var t = properties.Appearance.TextOptions;
            if (properties.Appearance.Options.UseTextOptions && t.HAlignment != HorzAlignment.Default)
                TextAlign = t.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : t.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        protected virtual void AplicarPropiedades()
        {
            ReadOnly = properties.ReadOnly;
            CharacterCasing = properties.CharacterCasing;
            // A MaxLength of 0 means no limit in DevExpress; here it becomes the TextBox default
            // of 32767 characters.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
        }
    }

    /// <summary>A multi-line text editor (a multi-line TextBox).</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            AplicarPropiedades();
        }

        internal override RepositoryItemTextEdit CrearPropiedades() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            if (Properties is RepositoryItemMemoEdit m && Multiline) ScrollBars = m.ScrollBars;
        }
    }

    /// <summary>A drop-down list (ComboBox) over Properties.Items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private bool cargando;

        public ComboBoxEdit()
        {
            Properties.Changed += (s, e) => Aplicar();
            DropDown += (s, e) => Cargar();
            Cargar();
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public string ToolTip { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedItem ?? (string.IsNullOrEmpty(Text) ? null : Text); }
            set { Cargar(); if (value != null && Items.Contains(value)) SelectedItem = value; else Text = value == null ? "" : Convert.ToString(value); }
        }

        /// <summary>Setting the text picks the matching item, so the list is filled first.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { Cargar(); base.Text = value; }
        }

        private void Aplicar()
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Enabled = !Properties.ReadOnly || Enabled;
        }

        /// <summary>Copies Properties.Items into the list when they changed.</summary>
        private void Cargar()
        {
            if (cargando) return;
            bool igual = Items.Count == Properties.Items.Count;
            for (int i = 0; igual && i < Items.Count; i++) igual = Equals(Items[i], Properties.Items[i]);
            if (igual) return;
            cargando = true;
            try { Items.Clear(); Items.AddRange(Properties.Items.ToArray()); } finally { cargando = false; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !DroppedDown)
            {
                FindForm()?.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!cargando) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!cargando && DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A time-span editor: a TextEdit whose EditValue is a TimeSpan (typed as [d.]hh:mm[:ss]).</summary>
    public class TimeSpanEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CrearPropiedades() { return new RepositoryItemTimeSpanEdit(); }
        public new RepositoryItemTimeSpanEdit Properties { get { return (RepositoryItemTimeSpanEdit)base.Properties; } }

        public TimeSpan TimeSpan
        {
            get { return EditValue is TimeSpan t ? t : TimeSpan.Zero; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get
            {
                object v = base.EditValue;
                if (v is string s) { TimeSpan t; return TimeSpan.TryParse(s.Trim(), out t) ? t : TimeSpan.Zero; }
                return v;
            }
            set { base.EditValue = value; }
        }

        protected override string TextoDe(object value)
        {
            // The text always has seconds, and days when there are any, whatever AllowEditSeconds
            // and AllowEditDays say; DevExpress leaves out the parts those settings turn off.
            // Example: 1 day 2 hours gives "1.02:00:00", 90 minutes gives "01:30:00".
            if (value is TimeSpan t) return t.Days > 0 ? t.ToString(@"d\.hh\:mm\:ss") : t.ToString(@"hh\:mm\:ss");
            return base.TextoDe(value);
        }
    }

    /// <summary>A check box (CheckBox); EditValue gives ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => { Text = Properties.Caption; ReadOnlyAplicar(); };
            Properties.Appearance.Changed += (s, e) => Apariencia.Aplicar(Properties.Appearance, this);
            Text = Properties.Caption;
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public UserLookAndFeel LookAndFeel { get { return Properties.LookAndFeel; } }
        public string ToolTip { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set { Checked = value != null && !(value is DBNull) && (Equals(value, Properties.ValueChecked) || (value is bool b && b)); }
        }

        /// <summary>The check state; a change, by code or by the user, first raises EditValueChanging.</summary>
        public new bool Checked
        {
            get { return base.Checked; }
            set { if (value != base.Checked && PuedeCambiar(value)) base.Checked = value; }
        }

        private bool PuedeCambiar(bool nuevo)
        {
            var c = new ChangingEventArgs(EditValue, nuevo ? Properties.ValueChecked : Properties.ValueUnchecked);
            EditValueChanging?.Invoke(this, c);
            Properties.RaiseEditValueChanging(this, c);
            return !c.Cancel;
        }

        private void ReadOnlyAplicar() { AutoCheck = !Properties.ReadOnly; }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck && !PuedeCambiar(!base.Checked)) { AutoCheck = false; base.OnClick(e); AutoCheck = true; return; }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Properties.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image img = Checked ? Properties.ImageOptions.ImageChecked : Properties.ImageOptions.ImageUnchecked;
            if (Properties.CheckStyle == CheckStyles.UserDefined && img != null)
            {
                e.Graphics.Clear(Parent != null ? Parent.BackColor : BackColor);
                int lado = Math.Min(Height, img.Height);
                var r = new Rectangle(0, (Height - lado) / 2, lado * img.Width / Math.Max(1, img.Height), lado);
                e.Graphics.DrawImage(img, r);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(r.Right + 2, 0, Width - r.Right - 2, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                return;
            }
            base.OnPaint(e);
        }
    }

    /// <summary>An on/off switch (a push-like CheckBox showing OnText/OffText); IsOn is its state.</summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Properties.Changed += (s, e) => { MostrarTexto(); AutoCheck = !Properties.ReadOnly; };
            MostrarTexto();
        }

        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public UserLookAndFeel LookAndFeel { get { return Properties.LookAndFeel; } }
        public string ToolTip { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public event EventHandler Toggled;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The switch state; a change, by code or by the user, first raises EditValueChanging.</summary>
        public bool IsOn
        {
            get { return base.Checked; }
            set { if (value != base.Checked && PuedeCambiar(value)) base.Checked = value; }
        }

        public new bool Checked { get { return IsOn; } set { IsOn = value; } }

        public object EditValue
        {
            get { return base.Checked ? Properties.ValueOn : Properties.ValueOff; }
            set { IsOn = value != null && !(value is DBNull) && (Equals(value, Properties.ValueOn) || (value is bool b && b)); }
        }

        private bool PuedeCambiar(bool nuevo)
        {
            var c = new ChangingEventArgs(EditValue, nuevo ? Properties.ValueOn : Properties.ValueOff);
            EditValueChanging?.Invoke(this, c);
            Properties.RaiseEditValueChanging(this, c);
            return !c.Cancel;
        }

        private void MostrarTexto() { Text = Properties.ShowText ? (base.Checked ? Properties.OnText : Properties.OffText) : ""; }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck && !PuedeCambiar(!base.Checked)) { AutoCheck = false; base.OnClick(e); AutoCheck = true; return; }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            MostrarTexto();
            Toggled?.Invoke(this, EventArgs.Empty);
            Properties.RaiseToggled(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>An image box (PictureBox); EditValue takes an Image or the bytes of one.</summary>
    public class PictureEdit : PictureBox
    {
        private object editValue;

        public PictureEdit()
        {
            Properties.Changed += (s, e) => AplicarModo();
            Properties.Appearance.Changed += (s, e) => { if (Properties.Appearance.Options.UseBackColor && Properties.Appearance.BackColor.A == 255) BackColor = Properties.Appearance.BackColor; };
            AplicarModo();
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public UserLookAndFeel LookAndFeel { get { return Properties.LookAndFeel; } }
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Image img = value as Image;
                if (img == null && value is byte[] bytes && bytes.Length > 0)
                {
                    try { img = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { img = null; }
                }
                base.Image = img;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }

        public new Image Image
        {
            get { return base.Image; }
            set { EditValue = value; }
        }

        private void AplicarModo()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze:
                    SizeMode = base.Image != null && base.Image.Width <= Width && base.Image.Height <= Height ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Properties.SizeMode == PictureSizeMode.Squeeze) AplicarModo();
            base.OnPaint(pe);
        }
    }

    /// <summary>A vertical scroll bar.</summary>
    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A container for pop-up content (Panel).</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
