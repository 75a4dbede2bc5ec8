/*
 * Lists the models of one brand as ctl_itemVehiculo cards, filtered by the Activos check box, and
 * uses VehiculoModelo both for reading and for the active toggle. ContruirControl stores the brand
 * id and must run before any load. Every reload, including the one after the embedded dialog
 * accepts, queries that stored brand. Rename and New share the dialog, which gets the model id for
 * an update and the brand id for an insert.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Modelo
{
    /// <summary>
    /// Pagina de los modelos de una marca, una tarjeta (ctl_itemVehiculo) por modelo.
    /// </summary>
    public partial class ctl_ModeloPrincipal : UserControl
    {
        public event EventHandler OnVolver;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string pro_codigoEmpleado { get; set; }
        /// <summary>
        /// The brand whose models are listed. It is also the first id of every card and the id
        /// handed to the dialog for a new model.
        /// </summary>
        public int pro_id_marca { get; set; }

        Label lblTitulo;
        public FlowLayoutPanel flowModelos = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        public CheckBox chkActivos = new CheckBox();
        public Button cmdNuevo = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        Panel panelDialogo;
        VehiculoModelo modelos;

        public ctl_ModeloPrincipal()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Modelos", (s, e) => OnVolver?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkActivos.Text = "Activos";
            chkActivos.Checked = true;
            cmdNuevo.Text = "Nuevo modelo";
            cmdNuevo.Width = 100;
            botones.Controls.AddRange(new Control[] { chkActivos, cmdNuevo });
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            Controls.Add(flowModelos);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            // Has no effect until ContruirControl has created modelos, because cargarModelos
            // returns early on null.
            chkActivos.CheckedChanged += (s, e) => cargarModelos();
            cmdNuevo.Click += cmdNuevo_Click;
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarModelos(); };
        }

        public void ContruirControl(PgSqlConnection pgsConnection, string p_codigo_empleado, int p_id_marca, string p_marca)
        {
            Pro_pgsConnection = pgsConnection;
            pro_codigoEmpleado = p_codigo_empleado;
            pro_id_marca = p_id_marca;
            // The title uses the brand name passed in, and p_marca is not stored anywhere else.
            lblTitulo.Text = "Modelos de " + p_marca;
            modelos = new VehiculoModelo(Pro_pgsConnection);
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pgsConnection;
            panelDialogo.Visible = false;
            cargarModelos();
        }

        private void cargarModelos()
        {
            if (modelos == null)
                return;
            // Cards are cleared first, so an adapter that is null or fails to fill leaves the page
            // without cards.
            flowModelos.Controls.Clear();
            DataTable tabla = new DataTable();
            PgSqlDataAdapter adaptador = modelos.recuperaListadoModelo(pro_id_marca, chkActivos.Checked);
            if (adaptador != null)
            {
                try { adaptador.Fill(tabla); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            foreach (DataRow fila in tabla.Rows)
            {
                ctl_itemVehiculo item = new ctl_itemVehiculo();
                item.Pro_TipoItem = ctl_itemVehiculo.TipoItem.MODLEO;
                // Models get no icon, and cmdVehiculo gets no Click handler, so clicking a model
                // card raises nothing from this page.
                item.ContruirItem(Pro_pgsConnection, pro_id_marca, Convert.ToInt32(fila["id_modelo"]), Convert.ToString(fila["modelo"]), null, Convert.ToBoolean(fila["activo"]));
                item.OnCambiarNombre += Item_OnCambiarNombre;
                item.toggleItemHabilitado.Click += Item_CambiarActivo;
                flowModelos.Controls.Add(item);
            }
        }

        private void Item_OnCambiarNombre(object sender, EventArgs e)
        {
            ctl_itemVehiculo item = (ctl_itemVehiculo)sender;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Modelo;
            // The model id, not the brand id, picks the row to update.
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", item.pro_descripcion, pro_codigoEmpleado, 0, item.pro_idModelo, "", "");
            panelDialogo.Visible = true;
        }

        private void Item_CambiarActivo(object sender, EventArgs e)
        {
            // Reuses the brand page's parent walk to find the card that owns the clicked toggle.
            ctl_itemVehiculo item = ctl_MarcasPrincipal.itemDe(sender);
            // Sends the model's current description with the negated active flag, and rebuilds the
            // cards only when the update returns true.
            if (modelos.updateModeloActivo(item.pro_idModelo, item.pro_descripcion, !item.pro_activo, pro_codigoEmpleado))
                cargarModelos();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // Para un modelo nuevo el id que recibe el dialogo es el de la marca.
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Modelo;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigoEmpleado, 0, pro_id_marca, "", "");
            panelDialogo.Visible = true;
        }
    }
}
