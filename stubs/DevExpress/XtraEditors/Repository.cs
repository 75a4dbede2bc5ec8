// Stands in for DevExpress.XtraEditors.Repository (RepositoryItem and the text, memo, button,
// check, picture, toggle, combo and time-span items) as src/ uses them: both as an editor's
// Properties and as a grid column's in-cell editor. Settings that change behaviour raise Changed
// so that the owning editor or grid applies them; looks-only settings are held.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private bool readOnly;
        private bool autoHeight = true;

        /// <summary>Raised when a setting that the owner applies changes.</summary>
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public object Tag { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing characterCasing;
        private int maxLength;

        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        /// <summary>
        /// NullValuePrompt is only held: an empty editor shows no prompt here, as it does in
        /// DevExpress.
        /// </summary>
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool HideSelection { get; set; } = true;
        /// <summary>
        /// DisplayFormat is held, but the TextEdit here shows its value unformatted, while
        /// DevExpress applies the format when the editor is not being edited.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnChanged(); } }
        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton());
            Buttons.Changed += (s, e) => OnChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }

    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditSeconds { get; set; } = true;
        public bool AllowEditDays { get; set; } = true;
    }

    /// <summary>Images drawn for the check states.</summary>
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        /// <summary>
        /// ValueChecked and ValueUnchecked are internal here, so code outside this assembly keeps
        /// true and false; in DevExpress they are public and can be set to any value.
        /// </summary>
        internal object ValueChecked { get; set; } = true;
        internal object ValueUnchecked { get; set; } = false;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string onText = "On", offText = "Off";
        private bool showText = true;
        public string OnText { get { return onText; } set { onText = value; OnChanged(); } }
        public string OffText { get { return offText; } set { offText = value; OnChanged(); } }
        public bool ShowText { get { return showText; } set { showText = value; OnChanged(); } }
        public object ValueOn { get; set; } = true;
        public object ValueOff { get; set; } = false;
        public event EventHandler Toggled;
        internal void RaiseToggled(object sender) { Toggled?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public bool ShowScrollBars { get; set; }
        public double ZoomAcceleration { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }
}
