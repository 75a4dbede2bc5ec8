// Stands in for DevExpress.XtraBars.Docking2010.Views.WindowsUI (FlyoutAction, FlyoutCommand) and
// DevExpress.XtraBars.Docking2010.Customization (FlyoutDialog, FlyoutProperties, FlyoutStyle) as
// src/ uses them: FlyoutDialog.Show shows a modal message box form over the owner with the
// action's caption, description and one button per command, and returns the chosen result.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutCommand
    {
        public string Text { get; set; } = "";
        public DialogResult Result { get; set; }
        public Image Image { get; set; }
    }

    public class FlyoutAction
    {
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
        public Image Image { get; set; }
        public List<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public enum FlyoutStyle { MessageBox }

    public class FlyoutProperties
    {
        public Size ButtonSize { get; set; } = new Size(100, 30);
        public FlyoutStyle Style { get; set; }
    }

    public static class FlyoutDialog
    {
        /// <summary>Shows the action modally; a result that canClose refuses keeps the dialog open.</summary>
        public static DialogResult Show(Form owner, FlyoutAction action, FlyoutProperties properties, Predicate<DialogResult> canClose)
        {
            var props = properties ?? new FlyoutProperties();
            // DevExpress draws its flyout dialog over the owner form and shades the form; this
            // stub opens a separate fixed-size window instead, and of the properties it reads only
            // ButtonSize, leaving Style unused.
            using (var f = new Form())
            {
                f.Text = action.Caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MinimizeBox = false; f.MaximizeBox = false; f.ShowInTaskbar = false;
                f.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                f.ControlBox = action.Commands.Count == 0;
                var titulo = new Label { Text = action.Caption, Font = new Font(f.Font.FontFamily, 14f, FontStyle.Bold), AutoSize = false, Dock = DockStyle.Top, Height = 34, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
                var texto = new Label { Text = action.Description, AutoSize = false, Dock = DockStyle.Fill, Padding = new Padding(8), Font = new Font(f.Font.FontFamily, 10f) };
                var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = props.ButtonSize.Height + 16, Padding = new Padding(4) };
                for (int i = action.Commands.Count - 1; i >= 0; i--)
                {
                    var cmd = action.Commands[i];
                    var b = new Button { Text = cmd.Text, Size = props.ButtonSize, Image = cmd.Image };
                    b.Click += (s, e) =>
                    {
                        if (canClose == null || canClose(cmd.Result)) { f.DialogResult = cmd.Result; f.Close(); }
                    };
                    botones.Controls.Add(b);
                }
                f.Controls.Add(texto);
                f.Controls.Add(botones);
                f.Controls.Add(titulo);
                f.ClientSize = new Size(Math.Max(420, action.Commands.Count * (props.ButtonSize.Width + 12) + 20), 190);
                f.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing && canClose != null && !canClose(f.DialogResult) && action.Commands.Count > 0) e.Cancel = true;
                };
                return owner != null ? f.ShowDialog(owner) : f.ShowDialog();
            }
        }
    }
}
