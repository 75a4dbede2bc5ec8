/*
 * Finds a vehicle by plate or VIN typed in a top bar and, when it is found, shows the history
 * container for it. cmdBuscar_Click also runs on Enter through AcceptButton. It opens the
 * connection if needed, asks the vehicle table for a match, and passes the id, branch and employee
 * code to ctlContenedor1.ConstruirControl. The container starts hidden and hides again through
 * OnIrAtras, which returns focus to the search box.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Pantallas
{
    /// <summary>
    /// Ventana del historial de vehiculos: se busca el vehiculo por placa o VIN y el contenedor muestra
    /// sus visitas y el detalle de la visita elegida.
    /// </summary>
    public class frmHistorialVehiculos : Form
    {
        public PgSqlConnection Pro_Conexion { get; private set; }
        public string Pro_Sucursal { get; private set; }
        public string Pro_CodigoEmpleado { get; private set; }

        public readonly TextBox txtPlacaVin = new TextBox { Name = "txtPlacaVin", Width = 220, CharacterCasing = CharacterCasing.Upper };
        public readonly Button cmdBuscar = new Button { Name = "cmdBuscar", Text = "Buscar", Width = 90 };
        public readonly ctlContenedorPrincipalHistorialVehiculos ctlContenedor1 = new ctlContenedorPrincipalHistorialVehiculos();

        public frmHistorialVehiculos(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Text = "Historial de vehículos";
            // Sized from the container's initial size plus 40 pixels for the 36-pixel search bar;
            // this works because the container already exists when the constructor runs.
            ClientSize = new Size(ctlContenedor1.Width, ctlContenedor1.Height + 40);

            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            barra.Controls.Add(new Label { Text = "Placa o VIN:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            barra.Controls.Add(txtPlacaVin);
            barra.Controls.Add(cmdBuscar);
            cmdBuscar.Click += cmdBuscar_Click;
            // Enter in the text box presses Buscar.
            AcceptButton = cmdBuscar;

            ctlContenedor1.Dock = DockStyle.Fill;
            ctlContenedor1.Visible = false;
            ctlContenedor1.OnIrAtras += (s, e) => { ctlContenedor1.Visible = false; txtPlacaVin.Focus(); };
            // The Fill container is added before the Top bar, so the bar, added last, takes the
            // top edge and the container fills the rest.
            Controls.Add(ctlContenedor1);
            Controls.Add(barra);
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            // The text is trimmed before the empty check, so input that is only spaces counts as
            // empty.
            string texto = txtPlacaVin.Text.Trim();
            if (texto.Length == 0)
            {
                CajaDialogo.Information("Escriba la placa o el VIN del vehículo.");
                return;
            }
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();
            // Both sides are compared in upper case, so "abc123" matches a stored "Abc123". When
            // several vehicles match, the highest vehiculoid is taken.
            PgSqlCommand cmd = new PgSqlCommand("SELECT vehiculoid FROM taller.vehiculo WHERE upper(placa) = :p_texto OR upper(vin) = :p_texto ORDER BY vehiculoid DESC LIMIT 1;", Pro_Conexion);
            cmd.Parameters.Add("p_texto", PgSqlType.VarChar).Value = texto.ToUpper();
            object id = cmd.ExecuteScalar();
            // ExecuteScalar returns null when no row comes back, and DBNull when the column is
            // null; both count as not found.
            if (id == null || id is DBNull)
            {
                ctlContenedor1.Visible = false;
                CajaDialogo.Information("No se encontró un vehículo con la placa o VIN " + texto + ".");
                return;
            }
            ctlContenedor1.Visible = true;
            // The container is made visible before it loads, so it is already on screen while its
            // data fills in.
            ctlContenedor1.ConstruirControl(Pro_Conexion, Convert.ToInt32(id), Pro_Sucursal, Pro_CodigoEmpleado);
        }
    }
}
