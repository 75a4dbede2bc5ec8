/*
 * Shows the products detected in vehicle history with the months after which each one is suggested
 * again, and lets the user add a product or switch one on and off. ConstruirControl stores the
 * connection and the employee code and does the first load. Until then cargarProductos does
 * nothing, because it returns while the connection is null. Both buttons end in guardar, which
 * calls one database function with code, months, active flag and employee, and reloads the grid
 * only when that call returns true. The value of the Activos box is passed as the filter of the
 * listing function on every reload.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Deteccion_Productos_Historial_Vehiculos
{
    /// <summary>
    /// Pagina de los productos que se detectan en el historial de los vehiculos: cada producto
    /// lleva los meses despues de los cuales se vuelve a sugerir.
    /// </summary>
    public partial class ctlDeteccionProductosHistorialVehiculos : UserControl
    {
        public event EventHandler OnIrAtras;

        public PgSqlConnection Pro_Conexion { get; set; }
        /// <summary>
        /// Codigo del empleado que hace los cambios.
        /// </summary>
        public string Pro_Usuario { get; set; }

        Label lblTitulo;
        public DataGridView gridProductos = PaginaTaller.CrearGrid();
        public CheckBox chkActivos = new CheckBox();
        public TextBox txtCodigoProducto = new TextBox();
        public NumericUpDown numMeses = new NumericUpDown();
        public Button cmdGuardar = new Button();
        public Button cmdHabilitado = new Button();

        public ctlDeteccionProductosHistorialVehiculos()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Deteccion de productos en el historial de vehiculos", (s, e) => OnIrAtras?.Invoke(this, e), out lblTitulo);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            chkActivos.Text = "Activos";
            // Checked is set before the CheckedChanged handler is attached below, so building the
            // control runs no query.
            chkActivos.Checked = true;
            txtCodigoProducto.Width = 140;
            // Months range from 1 to 120 and start at 6. The decimal Value is cast to int when
            // saving, so 6 is sent as 6.
            numMeses.Minimum = 1;
            numMeses.Maximum = 120;
            numMeses.Value = 6;
            numMeses.Width = 60;
            cmdGuardar.Text = "Guardar";
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            botones.Controls.AddRange(new Control[] { chkActivos, new Label { Text = "Producto:", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, txtCodigoProducto,
                new Label { Text = "Meses:", AutoSize = true, Padding = new Padding(0, 8, 0, 0) }, numMeses, cmdGuardar, cmdHabilitado });
            // WinForms docks controls added later before those added earlier, so this order of Add
            // calls decides which edges the bar, the button strip and the grid take.
            Controls.Add(gridProductos);
            Controls.Add(botones);
            Controls.Add(barra);
            chkActivos.CheckedChanged += (s, e) => cargarProductos();
            cmdGuardar.Click += cmdGuardar_Click;
            cmdHabilitado.Click += cmdHabilitado_Click;
        }

        public void ConstruirControl(PgSqlConnection p_conexion, string p_usuario)
        {
            Pro_Conexion = p_conexion;
            Pro_Usuario = p_usuario;
            cargarProductos();
        }

        private void cargarProductos()
        {
            // This guard covers the CheckedChanged path, which can run before ConstruirControl has
            // supplied a connection.
            if (Pro_Conexion == null)
                return;
            PgSqlCommand comando = new PgSqlCommand("select * from taller_conf.ft_view_productos_deteccion_historial(:p_activo)", Pro_Conexion);
            comando.Parameters.Add("p_activo", PgSqlType.Boolean).Value = chkActivos.Checked;
            PaginaTaller.Llenar(new PgSqlDataAdapter(comando), gridProductos, "codigoproducto", "descripcion", "meses");
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only code stops here. The trimmed code is what gets saved, so " A1
            // " is stored as "A1".
            if (txtCodigoProducto.Text.Trim() == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Ingrese el codigo del producto.");
                return;
            }
            guardar(txtCodigoProducto.Text.Trim(), (int)numMeses.Value, true);
        }

        private void cmdHabilitado_Click(object sender, EventArgs e)
        {
            // With no current row nothing happens. Otherwise the row's months are kept and its
            // activo flag is inverted, so a row with activo true is saved with false.
            DataRow fila = PaginaTaller.FilaActual(gridProductos);
            if (fila == null)
                return;
            guardar(Convert.ToString(fila["codigoproducto"]), Convert.ToInt32(fila["meses"]), !Convert.ToBoolean(fila["activo"]));
        }

        /// <summary>
        /// Writes one product setting. On a false result or an exception it shows a message and
        /// returns early, leaving the typed code in place. Only a true result clears the box and
        /// reloads the grid.
        /// </summary>
        private void guardar(string p_codigoproducto, int p_meses, bool p_activo)
        {
            PgSqlCommand comando = new PgSqlCommand("select taller_conf.ft_mant_producto_deteccion_historial(:p_codigoproducto, :p_meses, :p_activo, :p_codigo_empleado)", Pro_Conexion);
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;
            comando.Parameters.Add("p_meses", PgSqlType.Int).Value = p_meses;
            comando.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
            comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_Usuario;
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
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al guardar el producto: ", ex);
                return;
            }
            txtCodigoProducto.Text = "";
            cargarProductos();
        }
    }
}
