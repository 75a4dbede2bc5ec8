/*
 * Loads one work order's customer with the customer's phones, addresses, emails and contacts, plus
 * the vehicle with its clubs and specification, into datasets the host can swap through the
 * properties. It then shows a read-only summary. LoadData is the entry point: it opens the
 * connection if needed, clears the previous data, fills each table with parameterized queries and
 * calls Mostrar, which writes the text boxes and binds both grids. Whatever dataset instances are
 * assigned before LoadData are the ones that get filled. The reload button only raises
 * OnNecesitaRecargarOrdenTrabajo, and the reloading is left to the handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Pestaña "datoscliente" de la orden de trabajo: carga en los DataSets que le entrega
    /// frmOrden_Trabajo el cliente, sus telefonos, direcciones, correos y contactos, el vehiculo de la
    /// orden, sus clubes y su especificacion, y los muestra. Las demas pestañas (y frmTipoServicio,
    /// frmServicioVIP) leen de esos mismos DataSets lo que aqui se carga.
    /// </summary>
    public class cOrdenTrabajo_DatosCliente : UserControl
    {
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Created empty here, so LoadData can fill it even if the host never assigns Cliente.
        /// </summary>
        private dsCliente dsCliente1 = new dsCliente();
        private dsOrdenTrabajo dsOrdenTrabajo1;
        /// <summary>
        /// Same default as dsCliente1; assigning DsVehiculoEspecificacion replaces it.
        /// </summary>
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1 = new dsVehiculoEspecificacion();
        private dsSucursal dsSucursal1;

        private readonly GroupBox gbCliente = new GroupBox();
        private readonly GroupBox gbVehiculo = new GroupBox();
        private readonly TextBox txtClienteID = new TextBox();
        private readonly TextBox txtNombre = new TextBox();
        private readonly TextBox txtPlaca = new TextBox();
        private readonly TextBox txtVin = new TextBox();
        private readonly TextBox txtEspecificacion = new TextBox();
        private readonly DataGridView grdTelefonos = new DataGridView();
        private readonly DataGridView grdDirecciones = new DataGridView();
        private readonly Button cmdRecargar = new Button();

        /// <summary>Se pide a la orden de trabajo que se vuelva a cargar.</summary>
        public event EventHandler OnNecesitaRecargarOrdenTrabajo;

        /// <summary>Sucursal del usuario (la asigna frmOrden_Trabajo al crearse).</summary>
        public Galnelin.Core.Sucursal sSucursal;

        public cOrdenTrabajo_DatosCliente()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            gbCliente.Text = "Cliente";
            gbCliente.Dock = DockStyle.Top;
            gbCliente.Height = 230;
            gbVehiculo.Text = "Vehiculo";
            gbVehiculo.Dock = DockStyle.Top;
            gbVehiculo.Height = 110;

            AgregarCampo(gbCliente, "Codigo:", txtClienteID, 20);
            AgregarCampo(gbCliente, "Nombre:", txtNombre, 46);
            grdTelefonos.Location = new Point(10, 76);
            grdTelefonos.Size = new Size(360, 140);
            grdDirecciones.Location = new Point(380, 76);
            grdDirecciones.Size = new Size(480, 140);
            foreach (DataGridView g in new[] { grdTelefonos, grdDirecciones })
            {
                g.Name = g == grdTelefonos ? "grdTelefonos" : "grdDirecciones";
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.RowHeadersVisible = false;
                gbCliente.Controls.Add(g);
            }

            AgregarCampo(gbVehiculo, "Placa:", txtPlaca, 20);
            AgregarCampo(gbVehiculo, "VIN:", txtVin, 46);
            AgregarCampo(gbVehiculo, "Especificacion:", txtEspecificacion, 72);
            txtEspecificacion.Width = 500;

            cmdRecargar.Text = "Recargar orden";
            cmdRecargar.Name = "cmdRecargar";
            cmdRecargar.Size = new Size(120, 26);
            cmdRecargar.Location = new Point(740, 16);
            cmdRecargar.Click += cmdRecargar_Click;
            gbVehiculo.Controls.Add(cmdRecargar);

            Controls.Add(gbVehiculo);
            Controls.Add(gbCliente);
            Name = "cOrdenTrabajo_DatosCliente";
            Size = new Size(880, 360);
            ResumeLayout(false);
        }

        /// <summary>
        /// Places a label at x 10 and a read-only box, 300 wide, at x 110 on row y, with the label
        /// 3 px lower to line up with the box text. The box name is the caption without its colon:
        /// "Placa:" gives txtPlaca.
        /// </summary>
        private static void AgregarCampo(Control padre, string etiqueta, TextBox caja, int y)
        {
            padre.Controls.Add(new Label { Text = etiqueta, Location = new Point(10, y + 3), AutoSize = true });
            caja.Name = "txt" + etiqueta.TrimEnd(':');
            caja.ReadOnly = true;
            caja.Location = new Point(110, y);
            caja.Width = 300;
            padre.Controls.Add(caja);
        }

        public PgSqlConnection Connection
        {
            get { return pscConnection; }
            set { pscConnection = value; }
        }

        /// <summary>DataSet del cliente y del vehiculo, compartido con el formulario y las demas pestañas.</summary>
        public dsCliente Cliente
        {
            get { return dsCliente1; }
            set { dsCliente1 = value; }
        }

        public dsOrdenTrabajo DsOrdenTrabajo
        {
            get { return dsOrdenTrabajo1; }
            set { dsOrdenTrabajo1 = value; }
        }

        public dsVehiculoEspecificacion DsVehiculoEspecificacion
        {
            get { return dsVehiculoEspecificacion1; }
            set { dsVehiculoEspecificacion1 = value; }
        }

        public dsSucursal DsSucursal
        {
            get { return dsSucursal1; }
            set { dsSucursal1 = value; }
        }

        /// <summary>
        /// Carga el cliente (vacio cuando la orden no tiene cliente), el vehiculo y su especificacion
        /// de la orden <paramref name="pOrdenTrabajoID"/>.
        /// </summary>
        public void LoadData(string pClienteID, int pVehiculoID, int pOrdenTrabajoID)
        {
            // The connection is opened on demand and left open, and Mostrar runs one more query on
            // it.
            if (pscConnection.State != ConnectionState.Open)
            {
                pscConnection.Open();
            }

            // Clear empties every table of dsCliente1, so an order without a customer shows no
            // leftovers; only the especificacion table of the other dataset is cleared.
            dsCliente1.Clear();
            dsVehiculoEspecificacion1.especificacion.Clear();

            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM taller.cliente WHERE clienteid = :clienteid;", pscConnection);
            // Null becomes "" for the parameter, but the customer tables are only filled for a
            // non-empty id.
            da.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pClienteID ?? "";
            if (!string.IsNullOrEmpty(pClienteID))
            {
                da.Fill(dsCliente1, "cliente");
                // The adapter is reused: only the command text changes, and the bound clienteid
                // parameter serves each table.
                da.SelectCommand.CommandText = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :clienteid;";
                da.Fill(dsCliente1, "clientetelefonos");
                da.SelectCommand.CommandText = "SELECT * FROM taller.clientedireccion WHERE clienteid = :clienteid;";
                da.Fill(dsCliente1, "clientedireccion");
                da.SelectCommand.CommandText = "SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid;";
                da.Fill(dsCliente1, "clientecorreoelectronico");
                da.SelectCommand.CommandText = "SELECT * FROM taller.contacto WHERE clienteid = :clienteid;";
                da.Fill(dsCliente1, "contacto");
            }

            // The vehicle queries run whether or not there is a customer; an id that matches
            // nothing fills nothing.
            PgSqlDataAdapter dv = new PgSqlDataAdapter("SELECT * FROM taller.vehiculo WHERE vehiculoid = :vehiculoid;", pscConnection);
            dv.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = pVehiculoID;
            dv.Fill(dsCliente1, "vehiculo");
            dv.SelectCommand.CommandText = "SELECT * FROM taller.t_vehiculo_club WHERE vehiculoid = :vehiculoid ORDER BY clubid;";
            dv.Fill(dsCliente1, "t_vehiculo_clubs");
            // The specification is found through the vehicle's especificacionid in a subquery, so
            // the id is not read separately.
            dv.SelectCommand.CommandText = "SELECT * FROM taller.especificacion WHERE especificacionid IN (SELECT especificacionid FROM taller.vehiculo WHERE vehiculoid = :vehiculoid);";
            dv.Fill(dsVehiculoEspecificacion1, "especificacion");

            Mostrar(pVehiculoID);
        }

        private void Mostrar(int pVehiculoID)
        {
            if (dsCliente1.cliente.Rows.Count > 0)
            {
                DataRow c = dsCliente1.cliente.Rows[0];
                txtClienteID.Text = c["clienteid"].ToString().Trim();
                // DBNull parts concatenate as "", and Trim only strips the ends, so "Ana", null,
                // "Mora", null gives "Ana  Mora" with two spaces.
                txtNombre.Text = (c["nombre1"] + " " + c["nombre2"] + " " + c["apellido1"] + " " + c["apellido2"]).Trim();
            }
            else
            {
                txtClienteID.Text = "";
                txtNombre.Text = "";
            }
            // The grids bind straight to the tables and show whatever the last fill left, even an
            // empty table.
            grdTelefonos.DataSource = dsCliente1.clientetelefonos;
            grdDirecciones.DataSource = dsCliente1.clientedireccion;

            if (dsCliente1.vehiculo.Rows.Count > 0)
            {
                DataRow v = dsCliente1.vehiculo.Rows[0];
                txtPlaca.Text = v["placa"].ToString().Trim();
                // VIN is shown only when the vehicle table has that column.
                txtVin.Text = v.Table.Columns.Contains("vin") ? v["vin"].ToString().Trim() : "";
                PgSqlCommand cmd = new PgSqlCommand("SELECT taller.tools_sp_descripcion_vehiculo(:vehiculoid);", pscConnection);
                cmd.Parameters.Add("vehiculoid", PgSqlType.Int).Value = pVehiculoID;
                // The description comes from a database function; Convert.ToString turns null or
                // DBNull into "".
                txtEspecificacion.Text = Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private void cmdRecargar_Click(object sender, EventArgs e)
        {
            // Raised only when someone has subscribed; this control reloads nothing itself.
            if (OnNecesitaRecargarOrdenTrabajo != null)
            {
                OnNecesitaRecargarOrdenTrabajo(this, EventArgs.Empty);
            }
        }
    }
}
