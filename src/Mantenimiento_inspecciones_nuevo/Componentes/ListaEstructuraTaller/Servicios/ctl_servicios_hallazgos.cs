/*
 * Links findings from a catalog to one service. The split view shows the catalog in the top grid
 * and the findings already linked to the service in the bottom grid, and cargarListas refills both
 * after every change. cargarServiciosHallazgos must run first: it stores the connection and
 * service, sets the title, creates the ServiciosTaller helper that cargarListas and the buttons
 * use, and gives the shared dialog its connection. New and Edit work through the dialog, whose
 * accept handler closes it and refreshes both grids. Link and Remove call the helper directly and
 * refresh only on success.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios
{
    /// <summary>
    /// Pagina de los hallazgos (observaciones de prueba de carretera) de un servicio: arriba el
    /// catalogo de hallazgos, abajo los vinculados al servicio.
    /// </summary>
    public partial class ctl_servicios_hallazgos : UserControl
    {
        public event EventHandler On_Volver;

        public PgSqlConnection pro_pgsConnection { get; set; }
        string pro_codigo_empleado { get; set; }
        public int pro_id_servicio { get; set; }
        public string pro_nombre_servicio { get; set; }
        ServiciosTaller servicios;

        Label lblTitulo;
        public DataGridView gridCatalogo = PaginaTaller.CrearGrid();
        public DataGridView gridVinculados = PaginaTaller.CrearGrid();
        public Button cmdNuevo = new Button();
        public Button cmdEditar = new Button();
        public Button cmdVincular = new Button();
        public Button cmdInhabilitar = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        Panel panelDialogo;

        public ctl_servicios_hallazgos()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Hallazgos del servicio", (s, e) => On_Volver?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            cmdNuevo.Text = "Nuevo";
            cmdEditar.Text = "Editar";
            cmdVincular.Text = "Vincular al servicio";
            cmdVincular.Width = 130;
            cmdInhabilitar.Text = "Quitar vinculo";
            cmdInhabilitar.Width = 110;
            botones.Controls.AddRange(new Control[] { cmdNuevo, cmdEditar, cmdVincular, cmdInhabilitar });
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            // Horizontal orientation stacks Panel1 above Panel2, so the catalog is on top and the
            // linked list is below.
            SplitContainer division = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            division.Panel1.Controls.Add(gridCatalogo);
            division.Panel2.Controls.Add(gridVinculados);
            Controls.Add(division);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            cmdNuevo.Click += cmdNuevo_Click;
            cmdEditar.Click += cmdEditar_Click;
            cmdVincular.Click += cmdVincular_Click;
            cmdInhabilitar.Click += cmdInhabilitar_Click;
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarListas(); };
        }

        public void cargarServiciosHallazgos(PgSqlConnection pgsConnection, int p_id_servicio, string p_nombre_servicio)
        {
            pro_pgsConnection = pgsConnection;
            pro_id_servicio = p_id_servicio;
            pro_nombre_servicio = p_nombre_servicio;
            lblTitulo.Text = "Hallazgos del servicio: " + p_nombre_servicio;
            servicios = new ServiciosTaller(pro_pgsConnection);
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pro_pgsConnection;
            panelDialogo.Visible = false;
            cargarListas();
        }

        private void cargarListas()
        {
            // Both queries are filtered by the current service id, and both pass false as their
            // first argument.
            PaginaTaller.Llenar(servicios.recuperarListaHallazgosServicios(false, pro_id_servicio), gridCatalogo, "descripcion");
            PaginaTaller.Llenar(servicios.recuperarPuntosHallazgosServicios(false, pro_id_servicio), gridVinculados, "descripcion");
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Hallazgos_Servicio;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, 0, 0, "", "");
            panelDialogo.Visible = true;
        }

        private void cmdEditar_Click(object sender, EventArgs e)
        {
            // Edit acts on the catalog grid. The row's id_observacion is passed as the id and its
            // descripcion as the starting text.
            DataRow fila = PaginaTaller.FilaActual(gridCatalogo);
            if (fila == null)
                return;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Hallazgos_Servicio;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", Convert.ToString(fila["descripcion"]), pro_codigo_empleado, 0, Convert.ToInt32(fila["id_observacion"]), "", "");
            panelDialogo.Visible = true;
        }

        private void cmdVincular_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridCatalogo);
            // Unlike Edit, a missing row here shows a prompt instead of returning silently.
            if (fila == null)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Seleccione el hallazgo a vincular.");
                return;
            }
            // Links the catalog row's id_observacion to the current service.
            if (servicios.insertaServicioHallazgo(Convert.ToInt32(fila["id_observacion"]), pro_id_servicio))
                cargarListas();
        }

        private void cmdInhabilitar_Click(object sender, EventArgs e)
        {
            // Remove works on the linked grid and passes the linked row's id_observacion_punto,
            // together with the service id and true.
            DataRow fila = PaginaTaller.FilaActual(gridVinculados);
            if (fila == null)
                return;
            if (servicios.ActualizaServicioHallazgoPuntosNulo(Convert.ToInt32(fila["id_observacion_punto"]), pro_id_servicio, true))
                cargarListas();
        }
    }
}
