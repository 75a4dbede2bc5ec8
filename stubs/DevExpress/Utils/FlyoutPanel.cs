// Stands in for DevExpress.Utils.FlyoutPanel / FlyoutPanelControl and their options, event args and
// DevExpress.Utils.Win anchor/animation enums, as the screens in src/ use them: a panel kept hidden
// until ShowPopup() moves it onto the owner's form, in front of the form's other controls, places it
// over its OwnerControl and shows it; HidePopup() hides it again.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Win;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Center, TopRight, LeftTopCorner, Control }
    public enum PopupToolWindowAnimation { None, Slide }
}

namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; } = PopupToolWindowAnchor.Center;
        public PopupToolWindowAnimation AnimationType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public Point Location { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
    }

    public class FlyoutPanelBeakOptions
    {
        public Color BackColor { get; set; }
    }

    public class FlyoutPanelEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

    /// <summary>What GetCurrentObjectInfo reports of a shown flyout: it is no separate window here.</summary>
    public class ToolFormObjectInfo
    {
        public Form Form { get; set; }
    }

    /// <summary>A hidden panel that pops up over its owner control.</summary>
    public class FlyoutPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private bool inicializado;

        public FlyoutPanel()
        {
            base.Visible = false;
        }

        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event FlyoutPanelEventHandler Hiding;
        public event FlyoutPanelEventHandler Hidden;

        public ToolFormObjectInfo GetCurrentObjectInfo() { return new ToolFormObjectInfo(); }

        public void ShowPopup()
        {
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            Colocar();
            Visible = true;
            BringToFront();
            if (Options.CloseOnOuterClick && filtro == null)
            {
                filtro = new FiltroClicFuera(this);
                Application.AddMessageFilter(filtro);
            }
        }

        public void HidePopup()
        {
            if (!Visible) return;
            var e = new FlyoutPanelEventArgs();
            Hiding?.Invoke(this, e);
            if (e.Cancel) return;
            Visible = false;
            QuitarFiltro();
            Hidden?.Invoke(this, new FlyoutPanelEventArgs());
        }

        private FiltroClicFuera filtro;
        private bool vigilado;

        private void QuitarFiltro()
        {
            if (filtro == null) return;
            Application.RemoveMessageFilter(filtro);
            filtro = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) QuitarFiltro();
            base.Dispose(disposing);
        }

        /// <summary>Hides the panel when the mouse is pressed outside it (CloseOnOuterClick).</summary>
        private class FiltroClicFuera : IMessageFilter
        {
            private readonly FlyoutPanel panel;
            public FiltroClicFuera(FlyoutPanel panel) { this.panel = panel; }

            public bool PreFilterMessage(ref Message m)
            {
                const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
                // Only a click on the panel's own form counts: answering a message box it raised keeps it open.
                if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN) && panel.Visible && panel.IsHandleCreated
                    && Control.FromHandle(m.HWnd)?.FindForm() == panel.FindForm())
                {
                    var r = panel.RectangleToScreen(panel.ClientRectangle);
                    if (!r.Contains(Control.MousePosition)) panel.BeginInvoke(new Action(panel.HidePopup));
                }
                return false;
            }
        }

        /// <summary>
        /// Places the panel against the owner's bounds. A popup shows above everything on its form, so the
        /// panel is moved onto the owner's form (in front of its other controls) before it is placed.
        /// </summary>
        private void Colocar()
        {
            Control owner = OwnerControl ?? Parent;
            if (owner == null) return;
            Control destino = owner as Form ?? owner.FindForm() ?? (owner.Parent ?? owner);
            if (destino == this) return;
            Point donde = Location;
            if (Parent != destino)
            {
                if (Parent != null) donde = EnDestino(Parent, Location, destino);
                Parent?.Controls.Remove(this);
                destino.Controls.Add(this);
            }
            if (OwnerControl != null && !vigilado)
            {
                // The owner (or the page holding it) hidden: the popup goes with it.
                vigilado = true;
                OwnerControl.VisibleChanged += delegate { if (!OwnerControl.Visible && Visible) HidePopup(); };
            }
            Rectangle r = owner == Parent ? Parent.ClientRectangle
                : new Rectangle(owner.Parent == null ? owner.Location : EnDestino(owner.Parent, owner.Location, Parent), owner.Size);
            Point p;
            switch (Options.AnchorType)
            {
                case PopupToolWindowAnchor.Center:
                    p = new Point(r.Left + (r.Width - Width) / 2, r.Top + (r.Height - Height) / 2); break;
                case PopupToolWindowAnchor.TopRight:
                    p = new Point(r.Right - Width, r.Top); break;
                case PopupToolWindowAnchor.LeftTopCorner:
                    p = new Point(r.Left, r.Top); break;
                case PopupToolWindowAnchor.Manual:
                    p = Parent.IsHandleCreated ? Parent.PointToClient(Options.Location) : Options.Location; break;
                default:
                    p = donde; break;
            }
            p.X = Math.Max(0, p.X); p.Y = Math.Max(0, p.Y);
            Location = p;
        }

        /// <summary>A point given in the client coordinates of <paramref name="de"/>, in those of <paramref name="destino"/>.</summary>
        private static Point EnDestino(Control de, Point punto, Control destino)
        {
            if (de == destino) return punto;
            if (de.IsHandleCreated && destino.IsHandleCreated)
                return destino.PointToClient(de.PointToScreen(punto));
            for (Control c = de; c != null && c != destino; c = c.Parent) punto.Offset(c.Location);
            return punto;
        }
    }

    /// <summary>The content area of a FlyoutPanel.</summary>
    public class FlyoutPanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public FlyoutPanel FlyoutPanel { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public enum ToolTipAnchor { Default, Cursor }
    public enum ToolTipIconType { Information }
}
