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
            Agregar("Órdenes", "Mantenimiento de conos", () => new frmConitosMantenimiento(Program.ConnectionString));
            Agregar("Órdenes", "Liberar cono", () => new frmliberarcono(Program.ConnectionString, Program.Sucursal));
            Agregar("Órdenes", "Terminar órdenes", () => new frmTerminado(Program.ConnectionString, Program.Sucursal));

            // Orden de trabajo

            // Pestañas de la orden de trabajo

            // Facturación y entregas
            Agregar("Facturación", "Entregas a mecánicos", () => new frmEntregas(Program.ConnectionString, Program.Sucursal, Program.Usuario));

            // Catálogos y datos maestros
            Agregar("Catálogos", "Catálogo de productos por vehículo", () => new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario));
            Agregar("Catálogos", "Crear catálogo desde las ventas", () => new frmCrearCatalogo(Program.ConnectionString, Program.Sucursal));
            Agregar("Catálogos", "Marcas", () => new frmMarcaMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Modelos", () => new frmModeloMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Áreas de servicio", () => new frmAreaServicioMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Razones de queja y sus síntomas", () => new frmRazonMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Servicios", () => new frmServicioMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Síntomas", () => new frmSintomaMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Plantillas de mantenimiento", () => new frmPlantillasMantenimiento(Program.ConnectionString, Program.Usuario));
            Agregar("Catálogos", "Especificaciones de vehículos", () => new frmEspecificacionMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Inspecciones y sus tareas", () => new frmInspeccionMantenimiento(Program.ConnectionString));
            Agregar("Catálogos", "Mecánicos del taller", () => new frmMantenimiento_Mecanicos_Taller(Program.Conexion(), Program.Sucursal));
            Agregar("Catálogos", "Tiempos y mano de obra por subclase", () => new Mantenimiento_Tiempo_Operacion_Taller.frmMantenimientoTiempoOperacionTaller(Program.Conexion()));
            AgregarControl("Catálogos", "Criterios de búsqueda", () => new Monitoreo.cCriterioBusqueda());

            // Catálogo de inspecciones

            // Historial de vehículos, pruebas, medidas, fotos, VIN
            Agregar("Historial", "Historial de vehículos", () => new Historial_de_Vehiculos.Pantallas.frmHistorialVehiculos(Program.Conexion(), Program.Sucursal, Program.UsuarioActual?.CodigoEmpleado));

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
