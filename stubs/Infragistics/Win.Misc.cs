// Stand-in for the vendor namespace Infragistics.Win.Misc (Infragistics control suite): label,
// button, group box and panel built on the Windows Forms Label, Button, GroupBox and Panel;
// looks-only settings are stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public Size ImageSize { get; set; }
    }

    public class UltraButton : Button
    {
        public DefaultableBoolean UseFlatMode { get; set; }

        public bool FlatMode { get; set; }

        public bool SupportThemes { get; set; }

        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public Size ImageSize { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public bool SupportThemes { get; set; }
    }

    public class UltraPanel : Panel
    {
        public UltraPanel() { ClientArea = new Panel { Dock = DockStyle.Fill }; Controls.Add(ClientArea); }
        public Panel ClientArea { get; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>
    /// This stub checks nothing and only joins its container, while the vendor validator validates
    /// the controls it is given validation settings for.
    /// </summary>
    public class UltraValidator : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public UltraValidator() { }
        public UltraValidator(IContainer container) { container?.Add(this); }
    }
}
