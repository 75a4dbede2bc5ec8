/*
 * Lists repair-redo reasons in a grid and saves changes through a single database function. The
 * field v_id_motivo ties the steps together: a grid click loads a row's id and text, Nuevo resets
 * it to 0, and Guardar sends it with the edited text. The enable toggle sends the clicked row's
 * own values instead. Every successful save clears the selection and reloads the grid, using the
 * Activos checkbox as the filter.
 */
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Gerencia.Ventanas
{
    /// <summary>
    /// Mantenimiento de los motivos de reproceso: agregar, cambiar la descripcion y habilitar o
    /// inhabilitar cada motivo.
    /// </summary>
    public partial class frmMantenimientoMotivosReproceso : Form
    {
        PgSqlConnection Pro_pgsConnection;
        UsersLogin Pro_User;
        /// <summary>
        /// Id of the motive being edited; 0 means Guardar creates a new one.
        /// </summary>
        int v_id_motivo;

        public DataGridView gridMotivos = PaginaTaller.CrearGrid();
        public CheckBox chkActivos = new CheckBox();
        public TextBox txtDescripcion = new TextBox();
        public Button cmdGuardar = new Button();
        public Button cmdNuevo = new Button();
        public Button cmdHabilitado = new Button();

        public frmMantenimientoMotivosReproceso(PgSqlConnection pgsConnection, UsersLogin p_user)
        {
            Pro_pgsConnection = pgsConnection;
            Pro_User = p_user;
            Text = "Motivos de reproceso";
            Width = 760;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkActivos.Text = "Activos";
            chkActivos.Checked = true;
            txtDescripcion.Width = 320;
            cmdGuardar.Text = "Guardar";
            cmdNuevo.Text = "Nuevo";
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            botones.Controls.AddRange(new Control[] { chkActivos, txtDescripcion, cmdGuardar, cmdNuevo, cmdHabilitado });
            Controls.Add(gridMotivos);
            // The grid is added before the top panel, so the panel docks first and the grid fills
            // what remains.
            Controls.Add(botones);
            chkActivos.CheckedChanged += (s, e) => cargarMotivos();
            cmdGuardar.Click += cmdGuardar_Click;
            cmdNuevo.Click += (s, e) => { v_id_motivo = 0; txtDescripcion.Text = ""; };
            cmdHabilitado.Click += cmdHabilitado_Click;
            gridMotivos.CellClick += (s, e) =>
            {
                DataRow fila = PaginaTaller.FilaActual(gridMotivos);
                if (fila == null)
                    return;
                // Selecting a row makes the next Guardar update that motive with whatever is
                // typed.
                v_id_motivo = Convert.ToInt32(fila["id_motivo"]);
                txtDescripcion.Text = Convert.ToString(fila["descripcion"]);
            };
            cargarMotivos();
        }

        private void cargarMotivos()
        {
            PgSqlCommand comando = new PgSqlCommand("select * from taller_conf.ft_view_motivos_reproceso(:p_activo)", Pro_pgsConnection);
            comando.Parameters.Add("p_activo", PgSqlType.Boolean).Value = chkActivos.Checked;
            PaginaTaller.Llenar(new PgSqlDataAdapter(comando), gridMotivos, "descripcion");
        }

        /// <summary>
        /// Con un motivo elegido cambia su descripcion; sin motivo (Nuevo) agrega uno.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused. Saved text is trimmed and uppercased, so "
            // pintura " is stored as "PINTURA".
            if (txtDescripcion.Text.Trim() == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("No puede dejar la descripcion vacia!");
                return;
            }
            // Guardar always sends activo as true, so saving an existing motive also sends it as
            // enabled.
            guardar(v_id_motivo, txtDescripcion.Text.Trim().ToUpper(), true);
        }

        private void cmdHabilitado_Click(object sender, EventArgs e)
        {
            DataRow fila = PaginaTaller.FilaActual(gridMotivos);
            if (fila == null)
                return;
            // Uses the row's stored description, not the text box, and the opposite of its activo
            // value; v_id_motivo is not consulted.
            guardar(Convert.ToInt32(fila["id_motivo"]), Convert.ToString(fila["descripcion"]), !Convert.ToBoolean(fila["activo"]));
        }

        private void guardar(int p_id_motivo, string p_descripcion, bool p_activo)
        {
            PgSqlCommand comando = new PgSqlCommand("select taller_conf.ft_mant_motivo_reproceso(:p_id_motivo, :p_descripcion, :p_activo, :p_codigo_empleado)", Pro_pgsConnection);
            comando.Parameters.Add("p_id_motivo", PgSqlType.Int).Value = p_id_motivo;
            comando.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
            comando.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
            comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_User.CodigoEmpleado;
            try
            {
                // The function's return value is not used; only success or an exception matters.
                comando.ExecuteScalar();
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al guardar el motivo de reproceso: ", ex);
                // On failure the id and text are kept, so the user can correct them and retry.
                return;
            }
            // After a save the form returns to new-entry state and the grid is refreshed.
            v_id_motivo = 0;
            txtDescripcion.Text = "";
            cargarMotivos();
        }
    }
}
