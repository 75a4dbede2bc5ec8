/*
 * Grants and removes employees' access to modules. construirControl stores the connection and the
 * acting employee's code, fills the module combo from the modules listing, and then loads the
 * permissions grid; it has to run before any button is used. Both buttons go through guardar,
 * which calls one database function with the target employee, the module, a permitted flag and the
 * acting employee. The grid reloads only when that function returns true. Granting takes the
 * employee code from the text box and the module from the combo; removing takes both from the
 * selected grid row.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Permiso_Acceso
{
    /// <summary>
    /// Pagina de los permisos de los empleados sobre los modulos del mantenimiento de
    /// inspecciones: da o quita a un codigo de empleado el acceso a un modulo.
    /// </summary>
    public partial class ctl_PermisoModulos : UserControl
    {
        public event EventHandler OnVolver;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        /// <summary>
        /// Code of the employee making the change. It is sent as p_usuario, separate from the
        /// employee whose permission changes.
        /// </summary>
        public string Pro_codigoEmpleado { get; set; }

        Label lblTitulo;
        public DataGridView gridPermisos = PaginaTaller.CrearGrid();
        public TextBox txtCodigoEmpleado = new TextBox();
        public ComboBox cmbModulo = new ComboBox();
        public Button cmdAgregar = new Button();
        public Button cmdQuitar = new Button();

        public ctl_PermisoModulos()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Permisos de los modulos", (s, e) => OnVolver?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            txtCodigoEmpleado.Width = 100;
            cmbModulo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbModulo.Width = 260;
            cmdAgregar.Text = "Dar permiso";
            cmdAgregar.Width = 100;
            cmdQuitar.Text = "Quitar permiso";
            cmdQuitar.Width = 110;
            botones.Controls.AddRange(new Control[] { new Label { Text = "Empleado:", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, txtCodigoEmpleado, cmbModulo, cmdAgregar, cmdQuitar });
            Controls.Add(gridPermisos);
            Controls.Add(botones);
            Controls.Add(barra);
            cmdAgregar.Click += cmdAgregar_Click;
            cmdQuitar.Click += cmdQuitar_Click;
        }

        public void construirControl(PgSqlConnection pgsConnection, string p_codigo_empleado)
        {
            Pro_pgsConnection = pgsConnection;
            Pro_codigoEmpleado = p_codigo_empleado;
            DataTable modulos = new DataTable();
            // If the listing fails, the error is shown and the combo is still bound, to a table
            // that may hold no rows.
            try { new PgSqlDataAdapter(new PgSqlCommand("select * from taller_conf.ft_view_modulos_taller()", Pro_pgsConnection)).Fill(modulos); }
            catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            cmbModulo.DataSource = modulos;
            cmbModulo.DisplayMember = "descripcion";
            cmbModulo.ValueMember = "id_modulo";
            cargarPermisos();
        }

        private void cargarPermisos()
        {
            PaginaTaller.Llenar(new PgSqlDataAdapter(new PgSqlCommand("select * from taller_conf.ft_view_permisos_modulos()", Pro_pgsConnection)),
                gridPermisos, "codigo_empleado", "empleado", "modulo");
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // Both an employee code and a module are required. SelectedValue is null when the
            // module list is empty.
            if (txtCodigoEmpleado.Text.Trim() == "" || cmbModulo.SelectedValue == null)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Ingrese el codigo del empleado y elija el modulo.");
                return;
            }
            guardar(txtCodigoEmpleado.Text.Trim(), Convert.ToInt32(cmbModulo.SelectedValue), true);
        }

        private void cmdQuitar_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridPermisos);
            if (fila == null)
                return;
            // Removal reuses the selected row's employee and module, with permitted set to false.
            guardar(Convert.ToString(fila["codigo_empleado"]), Convert.ToInt32(fila["id_modulo"]), false);
        }

        /// <summary>
        /// An exception or a false result shows a message and keeps the typed code. Success clears
        /// the text box, even on removal, and reloads the grid.
        /// </summary>
        private void guardar(string p_codigo_empleado, int p_id_modulo, bool p_permitido)
        {
            PgSqlCommand comando = new PgSqlCommand("select taller_conf.ft_mant_permiso_modulo(:p_codigo_empleado, :p_id_modulo, :p_permitido, :p_usuario)", Pro_pgsConnection);
            comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            comando.Parameters.Add("p_id_modulo", PgSqlType.Int).Value = p_id_modulo;
            comando.Parameters.Add("p_permitido", PgSqlType.Boolean).Value = p_permitido;
            comando.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = Pro_codigoEmpleado;
            try
            {
                // Falso quiere decir que el codigo de empleado no existe.
                if (!Convert.ToBoolean(comando.ExecuteScalar()))
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Information("El empleado ingresado no existe");
                    return;
                }
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al guardar el permiso: ", ex);
                return;
            }
            txtCodigoEmpleado.Text = "";
            cargarPermisos();
        }
    }
}
