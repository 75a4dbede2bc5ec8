/*
 * Keeps the list of products sold in combo with one system. It shows them, adds one by product
 * code and removes the selected one, each through a taller_conf database function.
 * ConstruirControl has to be called first, because it stores the connection, branch, system id and
 * employee code that all later queries use, and then loads the grid. Adding and removing both
 * reload the grid, and a successful add also raises OnAgregoProducto. The title bar raises only
 * OnCerrar.
 */
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones
{
    /// <summary>
    /// Productos en combo de un sistema: los productos que se venden junto con la inspeccion del
    /// sistema.
    /// </summary>
    public partial class ctl_SistemaProductoCombo : UserControl
    {
        public event EventHandler OnCerrar;
        /// <summary>
        /// El sender es el id del sistema al que se agrego el producto.
        /// </summary>
        public event EventHandler OnAgregoProducto;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        /// <summary>
        /// Private, so within this control only ConstruirControl sets the system id and branch.
        /// </summary>
        int Pro_idSistema { get; set; }
        string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }

        Label lblTitulo = new Label();
        /// <summary>
        /// Created by PaginaTaller.CrearGrid and filled by PaginaTaller.Llenar with codigoproducto
        /// and descripcion.
        /// </summary>
        public DataGridView gridProductos = PaginaTaller.CrearGrid();
        public TextBox txtCodigoProducto = new TextBox();
        public Button cmdAgregar = new Button();
        public Button cmdQuitar = new Button();
        public Button cmdCerrar = new Button();

        /// <summary>
        /// The Fill grid goes in first and the two bars after it, since WinForms docks later-added
        /// controls first; the bars claim the top and bottom and the grid fills the rest.
        /// </summary>
        public ctl_SistemaProductoCombo()
        {
            Panel barra = new Panel { Dock = DockStyle.Top, Height = 34 };
            lblTitulo.SetBounds(6, 8, 400, 20);
            cmdCerrar.Text = "Cerrar";
            cmdCerrar.Dock = DockStyle.Right;
            cmdCerrar.Click += (s, e) => OnCerrar?.Invoke(this, e);
            barra.Controls.Add(lblTitulo);
            barra.Controls.Add(cmdCerrar);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            txtCodigoProducto.Width = 160;
            cmdAgregar.Text = "Agregar";
            cmdQuitar.Text = "Quitar";
            cmdAgregar.Click += cmdAgregar_Click;
            cmdQuitar.Click += cmdQuitar_Click;
            botones.Controls.AddRange(new Control[] { new Label { Text = "Codigo producto:", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, txtCodigoProducto, cmdAgregar, cmdQuitar });
            Controls.Add(gridProductos);
            Controls.Add(botones);
            Controls.Add(barra);
        }

        /// <summary>
        /// Set by ConstruirControl and readable from outside; only this class can assign it.
        /// </summary>
        public Galnelin.Core.Users_Login.UsersLogin Pro_Usuario { get; private set; }

        public void ConstruirControl(PgSqlConnection p_pgsConnection, string p_sucursal, Galnelin.Core.Users_Login.UsersLogin p_usuario, int p_id_sistema, string p_nombre_sistema, string p_codigo_empleado)
        {
            Pro_Usuario = p_usuario;
            Pro_pgsConnection = p_pgsConnection;
            Pro_idSistema = p_id_sistema;
            Pro_Sucursal = p_sucursal;
            Pro_CodigoEmpleado = p_codigo_empleado;
            lblTitulo.Text = "Productos en combo: " + p_nombre_sistema;
            txtCodigoProducto.Text = "";
            // Resetting the text box and reloading lets the same control be reused for another
            // system.
            cargarProductos();
        }

        private void cargarProductos()
        {
            // Lists the combo products for the stored system id and branch.
            PgSqlCommand comando = new PgSqlCommand("select * from taller_conf.ft_view_sistemas_productos_combo(:p_id_sistema, :p_sucursal)", Pro_pgsConnection);
            comando.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = Pro_idSistema;
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            PaginaTaller.Llenar(new PgSqlDataAdapter(comando), gridProductos, "codigoproducto", "descripcion");
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // An empty or blank code shows a prompt and sends nothing.
            if (txtCodigoProducto.Text.Trim() == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Ingrese el codigo del producto.");
                return;
            }
            PgSqlCommand comando = new PgSqlCommand("select taller_conf.ft_mant_insert_sistema_productos_combo(:p_id_sistema, :p_codigoproducto, :p_codigo_empleado)", Pro_pgsConnection);
            comando.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = Pro_idSistema;
            // Trimmed before saving, so surrounding spaces never reach the database.
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text.Trim();
            comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            try
            {
                // Falso quiere decir que el codigo no existe en productos.
                if (!Convert.ToBoolean(comando.ExecuteScalar()))
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Information("El producto ingresado no existe");
                    return;
                }
            }
            catch (Exception ex)
            {
                // After an exception, as after a false result, the typed code stays in the box and
                // neither the reload nor the event happens.
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al agregar el producto al combo: ", ex);
                return;
            }
            // Only a true result reaches this point: the box is cleared, the grid is reloaded, and
            // OnAgregoProducto is raised with the boxed system id as sender.
            txtCodigoProducto.Text = "";
            cargarProductos();
            OnAgregoProducto?.Invoke(Pro_idSistema, e);
        }

        private void cmdQuitar_Click(object sender, EventArgs e)
        {
            // Without a selected row, nothing is removed or reloaded.
            System.Data.DataRow fila = PaginaTaller.FilaActual(gridProductos);
            if (fila == null)
                return;
            PgSqlCommand comando = new PgSqlCommand("select taller_conf.ft_mant_delete_sistema_productos_combo(:p_id_sistema, :p_codigoproducto)", Pro_pgsConnection);
            comando.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = Pro_idSistema;
            // The code to remove is read from the selected row, not from the text box.
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = Convert.ToString(fila["codigoproducto"]);
            try
            {
                comando.ExecuteScalar();
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al quitar el producto del combo: ", ex);
            }
            // Reloads whether or not the delete threw, so the grid reflects what the database
            // holds.
            cargarProductos();
        }
    }
}
