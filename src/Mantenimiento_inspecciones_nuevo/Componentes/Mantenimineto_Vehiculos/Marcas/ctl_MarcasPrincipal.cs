/*
 * Builds one ctl_itemVehiculo card for each brand row returned by VehiculoMarcas, filtered by the
 * Activas check box, and rebuilds the whole card list after every change. ContruirControl must be
 * called before anything loads, because it creates the VehiculoMarcas instance and hands the
 * connection to the embedded dialog. Rename and New open that dialog, and accepting it hides it
 * and reloads the cards, while the active toggle updates the database directly. Clicks on a card's
 * inner controls are traced back to the card with itemDe, which ctl_ModeloPrincipal also uses.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas
{
    /// <summary>
    /// Pagina de las marcas de vehiculo del catalogo, una tarjeta (ctl_itemVehiculo) por marca.
    /// Al pulsar una marca, Pro_idMarca y Pro_Marca toman sus valores y se lanza OnMostrarModelos
    /// con este control como sender.
    /// </summary>
    public partial class ctl_MarcasPrincipal : UserControl
    {
        public event EventHandler OnVolver;
        public event EventHandler OnMostrarModelos;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string pro_codigoEmpleado { get; set; }
        public int Pro_idMarca { get; set; }
        public string Pro_Marca { get; set; }

        Label lblTitulo;
        public FlowLayoutPanel flowMarcas = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        public CheckBox chkActivos = new CheckBox();
        public Button cmdNueva = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        Panel panelDialogo;
        /// <summary>
        /// Stays null until ContruirControl, and cargarMarcas checks for that, so toggling
        /// chkActivos earlier does nothing.
        /// </summary>
        VehiculoMarcas marcas;

        public ctl_MarcasPrincipal()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Marcas de vehiculos", (s, e) => OnVolver?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkActivos.Text = "Activas";
            chkActivos.Checked = true;
            cmdNueva.Text = "Nueva marca";
            cmdNueva.Width = 100;
            botones.Controls.AddRange(new Control[] { chkActivos, cmdNueva });
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            // Added before the top-docked panels, so that with docking laid out from the last
            // added control backwards the card flow fills the space under the title bar, the
            // buttons and the dialog panel.
            Controls.Add(flowMarcas);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            chkActivos.CheckedChanged += (s, e) => cargarMarcas();
            cmdNueva.Click += cmdNueva_Click;
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarMarcas(); };
        }

        public void ContruirControl(PgSqlConnection pgsConnection, string p_codigo_empleado)
        {
            Pro_pgsConnection = pgsConnection;
            pro_codigoEmpleado = p_codigo_empleado;
            marcas = new VehiculoMarcas(Pro_pgsConnection);
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pgsConnection;
            panelDialogo.Visible = false;
            cargarMarcas();
        }

        private void cargarMarcas()
        {
            if (marcas == null)
                return;
            // Old cards are removed before the query, so a null adapter or a failed fill leaves
            // the page empty.
            flowMarcas.Controls.Clear();
            DataTable tabla = new DataTable();
            PgSqlDataAdapter adaptador = marcas.recuperaListadoMarca(chkActivos.Checked);
            if (adaptador != null)
            {
                // A fill error is shown, and the loop below then runs over whatever rows the table
                // holds, possibly none.
                try { adaptador.Fill(tabla); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            foreach (DataRow fila in tabla.Rows)
            {
                ctl_itemVehiculo item = new ctl_itemVehiculo();
                item.Pro_TipoItem = ctl_itemVehiculo.TipoItem.MARCA;
                // The brand id goes in the first id argument and zero in the second, whereas
                // ctl_ModeloPrincipal fills both with the brand and model ids. A null icon column
                // is passed as null, not as an empty string.
                item.ContruirItem(Pro_pgsConnection, Convert.ToInt32(fila["id_marca"]), 0, Convert.ToString(fila["marca"]),
                    fila["icono"] == DBNull.Value ? null : Convert.ToString(fila["icono"]), Convert.ToBoolean(fila["activo"]));
                // The inner button and the toggle raise Click with themselves as sender, so their
                // handlers go through itemDe, while Item_OnCambiarNombre expects the card itself
                // as sender.
                item.cmdVehiculo.Click += Item_Click;
                item.OnCambiarNombre += Item_OnCambiarNombre;
                item.toggleItemHabilitado.Click += Item_CambiarActivo;
                flowMarcas.Controls.Add(item);
            }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            ctl_itemVehiculo item = itemDe(sender);
            Pro_idMarca = item.pro_idMarca;
            Pro_Marca = item.pro_descripcion;
            // Pro_idMarca and Pro_Marca are set before the event, so a listener that reads them
            // from sender sees the clicked brand.
            OnMostrarModelos?.Invoke(this, e);
        }

        private void Item_OnCambiarNombre(object sender, EventArgs e)
        {
            ctl_itemVehiculo item = (ctl_itemVehiculo)sender;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Marca;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", item.pro_descripcion, pro_codigoEmpleado, 0, item.pro_idMarca, "", "");
            panelDialogo.Visible = true;
        }

        private void Item_CambiarActivo(object sender, EventArgs e)
        {
            ctl_itemVehiculo item = itemDe(sender);
            // Sends the opposite of the card's current flag, for example false for an active
            // brand, and rebuilds the cards only when the update returns true.
            if (marcas.updateMarcaActivo(item.pro_idMarca, "activo", !item.pro_activo, pro_codigoEmpleado))
                cargarMarcas();
        }

        /// <summary>
        /// La tarjeta a la que pertenece el boton o el interruptor pulsado.
        /// </summary>
        internal static ctl_itemVehiculo itemDe(object sender)
        {
            // Walks up the parent chain from the clicked control and returns null if no ancestor
            // is a ctl_itemVehiculo; a sender that is not a Control throws InvalidCastException.
            Control c = (Control)sender;
            while (c != null && !(c is ctl_itemVehiculo))
                c = c.Parent;
            return (ctl_itemVehiculo)c;
        }

        private void cmdNueva_Click(object sender, EventArgs e)
        {
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Marca;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigoEmpleado, 0, 0, "", "");
            panelDialogo.Visible = true;
        }
    }
}
