/*
 * Manages the findings tied to one inspection point. The user can link a finding from a catalog
 * combo, create a new one through the shared dialog, toggle a link's activo flag, and open the
 * related products view. cargarHallazgos must run first: it reads the point's ids and description
 * from the calling list, creates the Hallazgo helper, and resets the page so the grid is showing.
 * Until then cargarLista returns at once, because the helper is null. The products view and the
 * grid occupy the same area and are swapped by toggling Visible; the products view's back event
 * swaps them back.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos
{
    /// <summary>
    /// Pagina de los hallazgos de un punto de inspeccion: los vincula desde el catalogo, crea
    /// hallazgos nuevos, los habilita o inhabilita y muestra sus productos relacionados
    /// (ctl_ProductosRelacionadosHallazgos).
    /// </summary>
    public partial class ctl_Hallazgos_Principal : UserControl
    {
        /// <summary>
        /// El sender es el id del tipo (u opcion) de sistema del punto, para volver a sus puntos.
        /// </summary>
        public event EventHandler ON_volver;

        public string pro_codigo_empleado { get; set; }
        public bool pro_habilitado { get; set; }
        public int pro_id_punto_inspeccion { get; set; }
        PgSqlConnection pro_pgsConnection;
        /// <summary>
        /// Kept only to be sent back as the sender of ON_volver.
        /// </summary>
        int pro_id_sistema_tipo;
        Hallazgo hallazgos;

        Label lblTitulo;
        public DataGridView gridHallazgos = PaginaTaller.CrearGrid();
        public ComboBox cmbCatalogo = new ComboBox();
        public CheckBox chkActivos = new CheckBox();
        public Button cmdVincular = new Button();
        public Button cmdNuevo = new Button();
        public Button cmdHabilitado = new Button();
        public Button cmdProductos = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        public ctl_ProductosRelacionadosHallazgos ctl_ProductosRelacionadosHallazgos1 = new ctl_ProductosRelacionadosHallazgos();
        Panel panelDialogo;

        public ctl_Hallazgos_Principal()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Hallazgos", picVolver_Click, out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            cmbCatalogo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCatalogo.Width = 360;
            cmdVincular.Text = "Vincular";
            cmdNuevo.Text = "Nuevo hallazgo";
            cmdNuevo.Width = 110;
            chkActivos.Text = "Activos";
            // Checked is set before its handler is attached, so construction triggers no load.
            chkActivos.Checked = true;
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            cmdProductos.Text = "Productos";
            botones.Controls.AddRange(new Control[] { cmbCatalogo, cmdVincular, cmdNuevo, chkActivos, cmdHabilitado, cmdProductos });
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            ctl_ProductosRelacionadosHallazgos1.Dock = DockStyle.Fill;
            ctl_ProductosRelacionadosHallazgos1.Visible = false;
            Controls.Add(gridHallazgos);
            // Added after the grid so both can occupy the same area; only one of them is Visible
            // at a time.
            Controls.Add(ctl_ProductosRelacionadosHallazgos1);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            cmdVincular.Click += cmdVincular_Click;
            cmdNuevo.Click += cmdNuevo_Click;
            cmdHabilitado.Click += cmdHabilitado_Click;
            cmdProductos.Click += cmdProductos_Click;
            chkActivos.CheckedChanged += (s, e) => cargarLista();
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarLista(); };
            ctl_ProductosRelacionadosHallazgos1.OnPresionaBotonAtras += (s, e) =>
            {
                ctl_ProductosRelacionadosHallazgos1.Visible = false;
                gridHallazgos.Visible = true;
            };
        }

        /// <summary>
        /// sender es la lista de puntos (ctl_puntos_inspeccion_sistema) con el punto elegido.
        /// </summary>
        public void cargarHallazgos(PgSqlConnection pgsConnection, object sender, string p_codigo_empleado)
        {
            // Throws InvalidCastException if sender is any other type.
            ctl_puntos_inspeccion_sistema punto = (ctl_puntos_inspeccion_sistema)sender;
            pro_pgsConnection = pgsConnection;
            pro_codigo_empleado = p_codigo_empleado;
            pro_id_punto_inspeccion = punto.pro_id_inspeccion_punto;
            pro_id_sistema_tipo = punto.pro_id_sistema_tipo;
            pro_habilitado = punto.pro_habilitado;
            lblTitulo.Text = "Hallazgos: " + punto.pro_descripcion_punto;
            hallazgos = new Hallazgo(pro_pgsConnection);
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pro_pgsConnection;
            // Each call closes the dialog and the products view, so reopening the page for another
            // point starts from the grid.
            panelDialogo.Visible = false;
            ctl_ProductosRelacionadosHallazgos1.Visible = false;
            gridHallazgos.Visible = true;
            cargarLista();
        }

        private void cargarLista()
        {
            if (hallazgos == null)
                return;
            // Fills the grid with the point's findings filtered by the Activos box, then rebuilds
            // the catalog combo from a new table on every reload.
            PaginaTaller.Llenar(hallazgos.recuperaHallazgosPuntoInspeccion(pro_id_punto_inspeccion, chkActivos.Checked), gridHallazgos, "descripcion");
            DataTable catalogo = new DataTable();
            PgSqlDataAdapter adaptador = hallazgos.recuperaListadoHallazgo(pro_id_punto_inspeccion);
            // When the helper returns no adapter, the combo is bound to an empty table. If Fill
            // fails, the message is shown and the combo is bound to whatever the table holds.
            if (adaptador != null)
            {
                try { adaptador.Fill(catalogo); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            cmbCatalogo.DataSource = catalogo;
            cmbCatalogo.DisplayMember = "descripcion";
            cmbCatalogo.ValueMember = "id_hallazgo";
        }

        private void cmdVincular_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the catalog has no rows or nothing is chosen.
            if (cmbCatalogo.SelectedValue == null)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Seleccione el hallazgo a vincular.");
                return;
            }
            // Links the chosen catalog entry to the current point and reloads only on success.
            if (hallazgos.InsertaPuntoInspccionHallazgo(pro_id_punto_inspeccion, Convert.ToInt32(cmbCatalogo.SelectedValue)))
                cargarLista();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_hallazgo;
            // A new finding starts from empty text and an id of 0. The dialog's accept handler
            // reloads this list.
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, 0, 0, "", "");
            panelDialogo.Visible = true;
        }

        private void cmdHabilitado_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridHallazgos);
            if (fila == null)
                return;
            // Inverts the row's activo flag for the link between this point and the row's
            // id_hallazgo. A row with activo true is saved as false.
            if (hallazgos.ActuliazaPuntoInspeccionHallazgoActivo(pro_id_punto_inspeccion, Convert.ToInt32(fila["id_hallazgo"]), !Convert.ToBoolean(fila["activo"])))
                cargarLista();
        }

        private void cmdProductos_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridHallazgos);
            if (fila == null)
                return;
            gridHallazgos.Visible = false;
            ctl_ProductosRelacionadosHallazgos1.Visible = true;
            // The products view is loaded with the row's id_inspeccion_punto_hallazgo, not the
            // id_hallazgo that the toggle uses.
            ctl_ProductosRelacionadosHallazgos1.CargarGridProductosporPuntoHallazgo(pro_pgsConnection, Convert.ToInt32(fila["id_inspeccion_punto_hallazgo"]));
        }

        private void picVolver_Click(object sender, EventArgs e)
        {
            ON_volver?.Invoke(pro_id_sistema_tipo, e);
        }
    }
}
