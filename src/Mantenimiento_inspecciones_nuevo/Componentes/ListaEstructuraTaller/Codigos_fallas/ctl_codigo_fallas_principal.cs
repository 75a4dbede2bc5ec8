/*
 * Lists fault codes and lets the user add, edit, enable or disable them and flip their manual
 * flag. construirControl must run first: it stores the connection and employee code, builds the
 * CodigosFallas helper used by the two toggle buttons, and hands the connection to the shared add
 * dialog. New and Edit only fill and show that dialog. When the dialog raises ON_Click_Aceptar,
 * the panel is hidden and the grid is reloaded. The Habilitados box is passed as the listing
 * filter on every load.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Codigos_fallas
{
    /// <summary>
    /// Pagina del catalogo de codigos de falla: agregar, editar, habilitar y marcar como manual.
    /// </summary>
    public partial class ctl_codigo_fallas_principal : UserControl
    {
        public event EventHandler OnVolver;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_CodigoEmpleado { get; set; }

        Label lblTitulo;
        public DataGridView gridCodigos = PaginaTaller.CrearGrid();
        public CheckBox chkHabilitados = new CheckBox();
        public Button cmdNuevo = new Button();
        public Button cmdEditar = new Button();
        public Button cmdHabilitado = new Button();
        public Button cmdManual = new Button();
        public ctl_Dialogo_Agregar1 ctl_Dialogo_Agregar11 = new ctl_Dialogo_Agregar1();
        Panel panelDialogo;
        CodigosFallas codigos;

        public ctl_codigo_fallas_principal()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Codigos de falla", (s, e) => OnVolver?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkHabilitados.Text = "Habilitados";
            // Checked is set before the handler below is attached, so no load runs during
            // construction.
            chkHabilitados.Checked = true;
            cmdNuevo.Text = "Nuevo";
            cmdEditar.Text = "Editar";
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            cmdManual.Text = "Manual si / no";
            cmdManual.Width = 110;
            botones.Controls.AddRange(new Control[] { chkHabilitados, cmdNuevo, cmdEditar, cmdHabilitado, cmdManual });
            // One dialog instance serves both insert and update. Each click sets its
            // pro_tipo_sistema before filling it.
            panelDialogo = PaginaTaller.CrearPanelDialogo(this, ctl_Dialogo_Agregar11);
            Controls.Add(gridCodigos);
            Controls.Add(panelDialogo);
            Controls.Add(botones);
            Controls.Add(barra);
            chkHabilitados.CheckedChanged += (s, e) => cargarCodigos();
            cmdNuevo.Click += cmdNuevo_Click;
            cmdEditar.Click += cmdEditar_Click;
            cmdHabilitado.Click += cmdHabilitado_Click;
            cmdManual.Click += cmdManual_Click;
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += (s, e) => { panelDialogo.Visible = false; cargarCodigos(); };
        }

        public void construirControl(PgSqlConnection pgsConnection, string p_codigo_empleado)
        {
            Pro_pgsConnection = pgsConnection;
            Pro_CodigoEmpleado = p_codigo_empleado;
            codigos = new CodigosFallas(Pro_pgsConnection);
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pgsConnection;
            panelDialogo.Visible = false;
            cargarCodigos();
        }

        private void cargarCodigos()
        {
            // Returns while no connection is set, which covers CheckedChanged firing before
            // construirControl.
            if (Pro_pgsConnection == null)
                return;
            PgSqlCommand comando = new PgSqlCommand("select * from taller_conf.ft_view_codigos_falla(:p_habilitado)", Pro_pgsConnection);
            comando.Parameters.Add("p_habilitado", PgSqlType.Boolean).Value = chkHabilitados.Checked;
            PaginaTaller.Llenar(new PgSqlDataAdapter(comando), gridCodigos, "codigo", "descripcion", "manual");
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Codigo_Falla;
            // Insert mode starts with an empty code and description and an id of 0.
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", Pro_CodigoEmpleado, 0, 0, "", "");
            panelDialogo.Visible = true;
        }

        private void cmdEditar_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridCodigos);
            if (fila == null)
                return;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Codigo_Falla;
            // Passes the selected row's codigo, descripcion and id_codigo_falla. The id goes in
            // the fifth argument, where insert passes 0.
            ctl_Dialogo_Agregar11.cargarDialogoMesanje(Convert.ToString(fila["codigo"]), Convert.ToString(fila["descripcion"]), Pro_CodigoEmpleado, 0, Convert.ToInt32(fila["id_codigo_falla"]), "", "");
            panelDialogo.Visible = true;
        }

        private void cmdHabilitado_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridCodigos);
            if (fila == null)
                return;
            // Sends the inverse of the row's habilitado value, so an enabled row is disabled and a
            // disabled one is enabled. The grid reloads only when the helper reports success.
            if (codigos.AcualizarCodigoFallaHabilitado(Convert.ToInt32(fila["id_codigo_falla"]), !Convert.ToBoolean(fila["habilitado"])))
                cargarCodigos();
        }

        private void cmdManual_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridCodigos);
            if (fila == null)
                return;
            // This is the same toggle for the manual flag: a row with manual false is saved as
            // true, and the grid reloads only on success.
            if (codigos.AcualizarCodigoFallaManuales(Convert.ToInt32(fila["id_codigo_falla"]), !Convert.ToBoolean(fila["manual"])))
                cargarCodigos();
        }
    }
}
