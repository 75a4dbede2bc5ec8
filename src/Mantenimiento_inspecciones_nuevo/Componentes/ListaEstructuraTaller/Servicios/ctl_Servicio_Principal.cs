/*
 * Shows services on the left and, on the right, three stacked tables for inspection systems, road
 * tests and service groups. cargarServicio stores the connection and employee code, loads the
 * list, then gives each table its type and loads it. Clicking a service in the list reloads all
 * three tables for that service's id and enabled state. The list's edit event opens the shared
 * dialog in update mode, and New opens it in insert mode. The dialog's accept hides it and reloads
 * the list, while ON_actualizar only reloads the list. The list's hallazgos event is passed upward
 * unchanged.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.hallazgos;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas;
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios
{
    /// <summary>
    /// Pagina de mantenimiento de servicios, hecha como la de sintomas: a la izquierda la lista
    /// de servicios, a la derecha los sistemas, pruebas de carretera y grupos que lo contienen.
    /// </summary>
    public partial class ctl_Servicio_Principal : UserControl
    {
        public event EventHandler ON_volver;
        /// <summary>
        /// El sender es la lista (ctl_Lista_Taller) con el servicio elegido.
        /// </summary>
        public event EventHandler ON_hallazgos_conf;

        /// <summary>
        /// Id of the last service clicked in the list, taken from the list's pro_id.
        /// </summary>
        public int id_serivicio { get; set; }
        public string pro_codigo_empleado { get; set; }
        public bool pro_habilitado { get; set; }
        PgSqlConnection pro_pgsConnection;

        Label lblTitulo;
        public ctl_Lista_Taller ctl_Lista_Taller1 = new ctl_Lista_Taller();
        public ctl_Tabla_Producion ctl_Tabla_Sistemas = new ctl_Tabla_Producion();
        public ctl_Tabla_Producion ctl_Tabla_Prueba_Carretera = new ctl_Tabla_Producion();
        public ctl_Tabla_Producion ctl_Tabla_Grupo_Servicio = new ctl_Tabla_Producion();
        public CheckBox chkActivos = new CheckBox();
        public Button cmdNuevo = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        Panel panelDialogo;

        public ctl_Servicio_Principal()
        {
            CheckForIllegalCrossThreadCalls = false;
            Panel barra = PaginaTaller.CrearBarra(this, "Servicios", (s, e) => ON_volver?.Invoke(s, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkActivos.Text = "Activos";
            chkActivos.Checked = true;
            cmdNuevo.Text = "Nuevo servicio";
            cmdNuevo.Width = 110;
            botones.Controls.AddRange(new Control[] { chkActivos, cmdNuevo });
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            // Three rows at 33.3 percent each share the panel's height equally. The panel is
            // docked right at 520 pixels wide.
            TableLayoutPanel tablas = new TableLayoutPanel { Dock = DockStyle.Right, Width = 520, RowCount = 3, ColumnCount = 1 };
            tablas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            for (int i = 0; i < 3; i++)
                tablas.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            foreach (ctl_Tabla_Producion t in new[] { ctl_Tabla_Sistemas, ctl_Tabla_Prueba_Carretera, ctl_Tabla_Grupo_Servicio })
            {
                t.Dock = DockStyle.Fill;
                tablas.Controls.Add(t);
            }
            // The list is added first; because later controls dock first, it fills whatever the
            // right panel, the button strip and the bar leave.
            ctl_Lista_Taller1.Dock = DockStyle.Fill;
            Controls.Add(ctl_Lista_Taller1);
            Controls.Add(tablas);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            chkActivos.CheckedChanged += (s, e) => cargarListaServicios();
            cmdNuevo.Click += cmdNuevo_Click;
            ctl_Lista_Taller1.ON_Click_Lista += Ctl_Lista_Taller1_ON_Click_Lista;
            ctl_Lista_Taller1.ON_Click_Editar += Ctl_Lista_Taller1_ON_Click_Editar;
            // Forwards the list itself as sender, so subscribers of ON_hallazgos_conf read the
            // chosen service from it.
            ctl_Lista_Taller1.ON_Hallazgos_conf += (s, e) => ON_hallazgos_conf?.Invoke(s, e);
            // Resets the title and reloads the three tables with id 0 and false in place of a
            // selected service.
            ctl_Lista_Taller1.ON_Manuales += (s, e) =>
            {
                lblTitulo.Text = "Servicios";
                ctl_Tabla_Sistemas.cargarContenedorServicios(0, false);
                ctl_Tabla_Prueba_Carretera.cargarContenedorServicios(0, false);
                ctl_Tabla_Grupo_Servicio.cargarContenedorServicios(0, false);
            };
            // Accept closes the dialog and reloads the list. ON_actualizar reloads the list and
            // leaves the dialog as it is.
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarListaServicios(); };
            ctl_Dialogo_Agregar11.ON_actualizar += (s, e) => cargarListaServicios();
        }

        public void cargarServicio(PgSqlConnection pgsConnection, string p_codigo_empleado)
        {
            pro_pgsConnection = pgsConnection;
            pro_codigo_empleado = p_codigo_empleado;
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pgsConnection;
            panelDialogo.Visible = false;
            cargarListaServicios();
            // Each table's pro_tipo_tabla is assigned before its cargarTabla call, so the same
            // control class loads as the system, road test or group table.
            ctl_Tabla_Sistemas.pro_tipo_tabla = ctl_Tabla_Producion.Tipo_Produccion.Sistema_inspeccion;
            ctl_Tabla_Sistemas.cargarTabla(pro_pgsConnection, pro_codigo_empleado);
            ctl_Tabla_Prueba_Carretera.pro_tipo_tabla = ctl_Tabla_Producion.Tipo_Produccion.Prueba_Carretera;
            ctl_Tabla_Prueba_Carretera.cargarTabla(pro_pgsConnection, pro_codigo_empleado);
            ctl_Tabla_Grupo_Servicio.pro_tipo_tabla = ctl_Tabla_Producion.Tipo_Produccion.Grupo_Servicio;
            ctl_Tabla_Grupo_Servicio.cargarTabla(pro_pgsConnection, pro_codigo_empleado);
        }

        private void cargarListaServicios()
        {
            // The list's type is set on every reload, before the load call passes id 0 and the
            // Activos filter.
            ctl_Lista_Taller1.Pro_Tipo_Lista = ctl_Lista_Taller.Tipo_Lista.Servicios;
            ctl_Lista_Taller1.cargarListaTaller(pro_pgsConnection, 0, pro_codigo_empleado, chkActivos.Checked);
        }

        private void Ctl_Lista_Taller1_ON_Click_Lista(object sender, EventArgs e)
        {
            // sender must be the list. Its current item supplies the id, the enabled state and the
            // description.
            ctl_Lista_Taller c = (ctl_Lista_Taller)sender;
            id_serivicio = c.pro_id;
            pro_habilitado = c.pro_habilitado;
            lblTitulo.Text = "Servicios: " + c.pro_descripcion;
            ctl_Tabla_Sistemas.cargarContenedorServicios(c.pro_id, c.pro_habilitado);
            ctl_Tabla_Prueba_Carretera.cargarContenedorServicios(c.pro_id, c.pro_habilitado);
            ctl_Tabla_Grupo_Servicio.cargarContenedorServicios(c.pro_id, c.pro_habilitado);
        }

        private void Ctl_Lista_Taller1_ON_Click_Editar(object sender, EventArgs e)
        {
            ctl_Lista_Taller c = (ctl_Lista_Taller)sender;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Servicio;
            // The removable flag is set before the dialog is filled. The fifth and sixth arguments
            // carry the service id and the product code.
            ctl_Dialogo_Agregar11.pro_Es_removible = c.Pro_es_removible;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", c.pro_descripcion, pro_codigo_empleado, 0, c.pro_id, c.Pro_codigoproducto, "");
            panelDialogo.Visible = true;
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Servicios;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, 0, 0, "", "");
            panelDialogo.Visible = true;
        }
    }
}
