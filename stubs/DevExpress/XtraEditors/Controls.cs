// Stands in for DevExpress.XtraEditors.Controls (border/picture/check styles, editor buttons and
// their image options, value-changing and button-pressed event args) as src/ uses them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum CameraMenuItemVisibility { Auto }
    public enum CheckStyles { Standard, Radio, UserDefined, Style7, Style14 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Combo, Glyph }

    /// <summary>Images of an editor button.</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button on a button editor (kind, caption, enabled, visible, image).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// kind is dropped here and in the other constructors, unlike DevExpress, which sets the
        /// button's Kind from it; the long constructor also drops isLeft, shortcut and the
        /// appearances.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(EditorButtonImageOptions imageOptions, ButtonPredefines kind, object superTip)
        {
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); ToolTip = toolTip; Tag = tag;
        }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        public new void Add(EditorButton b) { base.Add(b); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<EditorButton> bs) { foreach (var b in bs) Add(b); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// oldValue is not kept: DevExpress exposes it as OldValue, which this stub lacks.
        /// </summary>
        public ChangingEventArgs(object oldValue, object newValue) { NewValue = newValue; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}
