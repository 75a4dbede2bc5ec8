/*
 * Builds the MDI main window. Its title comes from Program.Sucursal and Program.Usuario, and its
 * menu strip has a Ventanas item that lists the open child windows. Each menu entry holds a
 * factory lambda that builds its screen on click. Agregar creates a group the first time it is
 * used and inserts it before Ventanas, and AgregarControl wraps a bare Control in a plain Form.
 * Abrir attaches any non-null form as an MDI child. The promotions entry asks for a work order and
 * an appointment through a small modal dialog, and returns null, which opens nothing, when the
 * user cancels or the order is missing.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
    /// <summary>Main window: an MDI container whose menu opens each top-level screen.</summary>
    public class frmPrincipal : Form
    {
        /// <summary>
        /// The one menu strip. Groups are found in it by Name, and each group's Name equals its
        /// text.
        /// </summary>
        private readonly MenuStrip mnuPrincipal = new MenuStrip();

        public frmPrincipal()
        {
            Text = "Taller - " + Program.Sucursal + " - " + Program.Usuario;
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1200, 760);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = mnuPrincipal;
            Controls.Add(mnuPrincipal);
            // Ventanas is added first. Setting MdiWindowListItem makes WinForms list the open
            // child windows under it.
            mnuPrincipal.Items.Add(new ToolStripMenuItem("Ventanas") { Name = "mnuVentanas" });
            mnuPrincipal.MdiWindowListItem = (ToolStripMenuItem)mnuPrincipal.Items["mnuVentanas"];
            // The groups are added only after Ventanas exists, because Agregar inserts each group
            // before the last item.
            AgregarPantallas();
        }

        /// <summary>The menu: one entry for each top-level screen, opened the way its constructor asks.</summary>
        private void AgregarPantallas()
        {
            // Clientes y vehículos
            Agregar("Clientes", "Mantenimiento de clientes", () => new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario));
            Agregar("Clientes", "Ingreso rápido de clientes", () => new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario));
            // The vehicle search window, plus an Enter handler on its grid. When a vehicle is
            // selected (iVehiculo > 0), Enter opens the client change dialog modally over the
            // search window, using the same connection c.
            Agregar("Clientes", "Modificar o cambiar el cliente de un vehículo", () => { var c = Program.Conexion(); var b = new Flotas.Formularios.frmBuscarVehiculosTaller(c); b.cBuscarVehiculo1.GridKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && b.iVehiculo > 0) new frmClienteModificar(c, Program.Sucursal, Program.Usuario, b.cBuscarVehiculo1.SelectedCliente, b.iVehiculo).ShowDialog(b); }; return b; });
            Agregar("Clientes", "Fusionar clientes", () => new frmFuzionarCliente(Program.Conexion(), Program.Sucursal));
            Agregar("Clientes", "Fusionar vehículos", () => new frmFusionarVehiculos(Program.Conexion(), Program.Sucursal));
            Agregar("Clientes", "Traspasar vehículo a otro cliente", () => new frmAsociarCliente_Vehiculo(Program.ConnectionString, Program.Sucursal, Program.Usuario));
            Agregar("Clientes", "Mantenimiento de vehículos (marca, modelo, motor)", () => new frmMantenimientoVehiculo(Program.Conexion()));
            // The text box is made editable so a phone number can be typed. Enter clears celular
            // and searches by telephone only.
            AgregarControl("Clientes", "Buscar por teléfono", () => { var b = new Busqueda.cBuscaTelefono(); b.psConnection = Program.Conexion(); b.txttelefono.ReadOnly = false; b.txttelefono.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { b.telefono = b.txttelefono.Text.Trim(); b.celular = ""; b.fBuscarTelefono(); } }; return b; });
            Agregar("Clientes", "Buscar vehículos del taller", () => new Flotas.Formularios.frmBuscarVehiculosTaller(Program.Conexion()));
            // This screen gets a new PgSqlConnection built from the connection string rather than
            // one from Program.Conexion().
            Agregar("Clientes", "Buscar vehículos", () => new frmPrueba(new Devart.Data.PostgreSql.PgSqlConnection(Program.ConnectionString)));

            // Crear y buscar órdenes, conos, terminados
            Agregar("Órdenes", "Crear orden de trabajo", () => new frmCrearOrdenTrabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual));
            Agregar("Órdenes", "Buscar órdenes de trabajo", () => new frmBuscarOrdenTrabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual));
            Agregar("Órdenes", "Mantenimiento de conos", () => new frmConitosMantenimiento(Program.ConnectionString));
            Agregar("Órdenes", "Liberar cono", () => new frmliberarcono(Program.ConnectionString, Program.Sucursal));
            Agregar("Órdenes", "Terminar órdenes", () => new frmTerminado(Program.ConnectionString, Program.Sucursal));
            Agregar("Órdenes", "Órdenes abiertas y contactos", () => new frmAsociarContactosOT(Program.Conexion(), Program.Sucursal));

            // Orden de trabajo
            Agregar("Orden de trabajo", "Canjes pendientes con servicios", () => new CanjePremiosAsociadosOT.frmAbrirCanjesPendientes(Program.Conexion(), Program.Sucursal));

            // Pestañas de la orden de trabajo

            // Facturación y entregas
            Agregar("Facturación", "Entregas a mecánicos", () => new frmEntregas(Program.ConnectionString, Program.Sucursal, Program.Usuario));

            // Catálogos y datos maestros
            Agregar("Catálogos", "Propiedades adicionales de especificaciones", () => new frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos(Program.Conexion()));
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
            Agregar("Catálogos", "Especificaciones genéricas (paso a paso)", () => new Especificaciones_genricas.frmEspecificacionesGenericasActualizar(Program.Conexion(), 0));
            AgregarControl("Catálogos", "Criterios de búsqueda", () => new Monitoreo.cCriterioBusqueda());

            // Catálogo de inspecciones
            Agregar("Inspecciones", "Mantenimiento de sistemas de inspección", () => new Mantenimiento_inspecciones_nuevo.Ventanas.frmMantenimientoSistemaNuevo(Program.Conexion(), Program.UsuarioActual, Program.Sucursal));

            // Historial de vehículos, pruebas, medidas, fotos, VIN
            Agregar("Historial", "Historial de vehículos", () => new Historial_de_Vehiculos.Pantallas.frmHistorialVehiculos(Program.Conexion(), Program.Sucursal, Program.UsuarioActual?.CodigoEmpleado));

            // Reportes y estadísticas
            Agregar("Reportes", "Estadísticas de mecánicos", () => new frmEstadisticasTaller(Program.Conexion(), Program.Sucursal));
            Agregar("Reportes", "Ventas por bahía", () => new frmEstadisticasTallerxBahia(Program.Conexion()));
            Agregar("Reportes", "Historial de un vehículo", () => new Reportes.frmRptHistorialVehiculo(Program.Conexion(), Program.Sucursal));
            Agregar("Reportes", "Utilidades del taller según kardex", () => new Reportes.frmConsultaUtilidadesEnKardex(Program.Conexion()));
            Agregar("Reportes", "Utilidades según kardex", () => new Reportes.frmConsultaUtilidadesSegunKardex2(Program.Conexion()));

            // Promociones, combos y listas de precios
            Agregar("Promociones", "Promociones por sucursal", () => new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario));
            // The method group fits Func<Form>, and it may return null.
            Agregar("Promociones", "Combos y promociones de una orden", AbrirPromocionesComboTaller);
            Agregar("Promociones", "Lista de precios de cliente de crédito", () => new frmListaPrecioClienteCredito(Program.Conexion(), Program.Sucursal));
        }

        /// <summary>Adds a menu entry under <paramref name="menu"/> that opens the screen made by <paramref name="crear"/> as an MDI child.</summary>
        private void Agregar(string menu, string texto, Func<Form> crear)
        {
            // The group is looked up by Name. The as cast gives null both when no group exists and
            // when the item is not a menu item.
            ToolStripMenuItem grupo = mnuPrincipal.Items[menu] as ToolStripMenuItem;
            if (grupo == null)
            {
                grupo = new ToolStripMenuItem(menu) { Name = menu };
                // Inserting at Count - 1 keeps Ventanas last. For example, [Ventanas] becomes
                // [Clientes, Ventanas], and then [Clientes, Órdenes, Ventanas].
                mnuPrincipal.Items.Insert(mnuPrincipal.Items.Count - 1, grupo);
            }
            // crear runs on every click, so each click opens a new instance of the screen.
            grupo.DropDownItems.Add(new ToolStripMenuItem(texto, null, (s, e) => Abrir(crear())) { Name = texto });
        }

        /// <summary>Adds a menu entry that opens a control that nothing else hosts, in a window of its own.</summary>
        private void AgregarControl(string menu, string texto, Func<Control> crear)
        {
            Agregar(menu, texto, () =>
            {
                Control control = crear();
                // The window size is taken from the control before docking, so the window matches
                // the control's designed size.
                Form frm = new Form { Text = texto, ClientSize = control.Size };
                control.Dock = DockStyle.Fill;
                frm.Controls.Add(control);
                return frm;
            });
        }

        /// <summary>Asks for the work order and its appointment, as frmPromocionesComboTaller's constructor does.</summary>
        private Form AbrirPromocionesComboTaller()
        {
            // A cancelled, unparsable or non-positive order number opens nothing. The appointment
            // is asked later, and a cancel there (-1) is turned into 0 by Math.Max.
            int orden = PedirNumero("Orden de trabajo");
            if (orden <= 0)
                return null;
            PgSqlConnection conexion = Program.Conexion();
            PgSqlCommand cmd = new PgSqlCommand("select vehiculoid, clienteid from taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", conexion);
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = orden;
            int vehiculo;
            string cliente;
            // The reader is closed by the using block before the second prompt and before the
            // screen receives the connection.
            using (PgSqlDataReader lector = cmd.ExecuteReader())
            {
                if (!lector.Read())
                {
                    MessageBox.Show("No existe la orden de trabajo " + orden + ".", Text);
                    return null;
                }
                vehiculo = lector.GetInt32(0);
                // The client id is read as a string.
                cliente = lector.GetString(1);
            }
            // Opened for an appointment, as televentas does: the pane beside it shows the sales script.
            return new frmPromocionesComboTaller(conexion, Program.Sucursal, vehiculo, orden, cliente, Math.Max(PedirNumero("Cita (0 si no tiene)"), 0)) { MostrarVisorScriptTeleventas = true };
        }

        /// <summary>Asks for a whole number; -1 when the user cancels.</summary>
        private int PedirNumero(string texto)
        {
            // The using block disposes the dialog once its text has been read. ShowDialog(this)
            // centers it over the main window.
            using (Form frm = new Form { Text = texto, ClientSize = new System.Drawing.Size(260, 70), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox txtNumero = new TextBox { Name = "txtNumero", Location = new System.Drawing.Point(10, 10), Width = 240 };
                Button cmdAceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(175, 38) };
                frm.Controls.Add(txtNumero);
                frm.Controls.Add(cmdAceptar);
                // Enter accepts the dialog. Closing the window returns Cancel, which gives -1.
                frm.AcceptButton = cmdAceptar;
                int numero;
                // For example, "  42 " gives 42 and "abc" gives -1. "-5" parses to -5, which
                // callers that reject values of 0 or less treat as no number.
                return frm.ShowDialog(this) == DialogResult.OK && int.TryParse(txtNumero.Text.Trim(), out numero) ? numero : -1;
            }
        }

        /// <summary>Shows a screen as a child of this window.</summary>
        public void Abrir(Form frm)
        {
            // A factory returns null when its prompt was cancelled, and then no window is opened.
            if (frm == null)
                return;
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>Every entry of the menu, for the tests that open each screen.</summary>
        public ToolStripItemCollection Menus
        {
            // These are the top-level items only: the groups plus Ventanas. The individual entries
            // sit in each group's DropDownItems.
            get { return mnuPrincipal.Items; }
        }
    }
}
