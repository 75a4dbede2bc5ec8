// Stand-in for the vendor namespace Infragistics.Win.UltraWinMaskedEdit (Infragistics control
// suite): a masked editor built on the Windows Forms TextBox; the input mask is kept, letters are
// upper-cased as EditAs asks, and Value/Text give back what was typed.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : TextBox
    {
        string inputMask;
        EditAsType editAs;
        public UltraMaskedEdit() { }
        public string InputMask
        {
            get => inputMask;
            // Here the mask only caps the length; unlike the real editor, typed characters are not
            // checked against each placeholder and no prompt characters or literals are shown.
            set { inputMask = value; int n = MaskLength(value); MaxLength = n > 0 ? n : 32767; MaskChanged?.Invoke(this, new MaskChangedEventArgs()); }
        }
        /// <summary>Characters a mask lets in: its placeholders and literals, less escapes and case markers.</summary>
        static int MaskLength(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return 0;
            int n = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                char c = mask[i];
                if (c == '\\') { i++; n++; continue; }
                if (c == '>' || c == '<') continue;
                if (c == '{') { int j = mask.IndexOf('}', i); if (j > 0) { i = j; n += 10; continue; } }
                n++;
            }
            return n;
        }
        public EditAsType EditAs
        {
            get => editAs;
            set { editAs = value; CharacterCasing = value == EditAsType.UpperCase || value == EditAsType.AlwaysUpperCase ? CharacterCasing.Upper : CharacterCasing.Normal; }
        }
        public object Value
        {
            // Value gives the typed text whatever DataMode is, whereas the real editor can leave
            // literals and prompts out depending on DataMode.
            get => Text;
            set => Text = value == null || value is DBNull ? "" : value.ToString();
        }
        public MaskMode DataMode { get; set; }
        public char PromptChar { get; set; } = '_';
        public string NullText { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public event EventHandler ValueChanged;
        public event MaskChangedEventHandler MaskChanged;
        public event InvalidOperationEventHandler InvalidOperation;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && MaxLength > 0 && TextLength - SelectionLength >= MaxLength)
            {
                e.Handled = true;
                InvalidOperation?.Invoke(this, new InvalidOperationEventArgs());
            }
        }

        public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);
        public delegate void InvalidOperationEventHandler(object sender, InvalidOperationEventArgs e);
    }

    public class MaskChangedEventArgs : EventArgs { }
    public class InvalidOperationEventArgs : EventArgs { }
}
