using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
    /// <summary>Main window: an MDI container whose menu opens each top-level screen.</summary>
    public class frmPrincipal : Form
    {
        private readonly MenuStrip mnuPrincipal = new MenuStrip();

        public frmPrincipal()
        {
            Text = "Taller - " + Program.Sucursal + " - " + Program.Usuario;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = mnuPrincipal;
            Controls.Add(mnuPrincipal);
            mnuPrincipal.Items.Add(new ToolStripMenuItem("Ventanas") { Name = "mnuVentanas" });
            mnuPrincipal.MdiWindowListItem = (ToolStripMenuItem)mnuPrincipal.Items["mnuVentanas"];
            AgregarPantallas();
        }

        /// <summary>The menu: one entry for each top-level screen, opened the way its constructor asks.</summary>
        private void AgregarPantallas()
        {
            // Clientes y vehículos

            // Crear y buscar órdenes, conos, terminados

            // Orden de trabajo

            // Pestañas de la orden de trabajo

            // Facturación y entregas

            // Catálogos y datos maestros

            // Catálogo de inspecciones

            // Historial de vehículos, pruebas, medidas, fotos, VIN

            // Reportes y estadísticas

            // Promociones, combos y listas de precios
        }

        /// <summary>Adds a menu entry under <paramref name="menu"/> that opens the screen made by <paramref name="crear"/> as an MDI child.</summary>
        private void Agregar(string menu, string texto, Func<Form> crear)
        {
            ToolStripMenuItem grupo = mnuPrincipal.Items[menu] as ToolStripMenuItem;
            if (grupo == null)
            {
                grupo = new ToolStripMenuItem(menu) { Name = menu };
                mnuPrincipal.Items.Insert(mnuPrincipal.Items.Count - 1, grupo);
            }
            grupo.DropDownItems.Add(new ToolStripMenuItem(texto, null, (s, e) => Abrir(crear())) { Name = texto });
        }

        /// <summary>Adds a menu entry that opens a control that nothing else hosts, in a window of its own.</summary>
        private void AgregarControl(string menu, string texto, Func<Control> crear)
        {
            Agregar(menu, texto, () =>
            {
                Control control = crear();
                Form frm = new Form { Text = texto, ClientSize = control.Size };
                control.Dock = DockStyle.Fill;
                frm.Controls.Add(control);
                return frm;
            });
        }

        /// <summary>Shows a screen as a child of this window.</summary>
        public void Abrir(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>Every entry of the menu, for the tests that open each screen.</summary>
        public ToolStripItemCollection Menus
        {
            get { return mnuPrincipal.Items; }
        }
    }
}
