/*
 * Modal picker for vehicles that share a plate. The constructor loads them by plate, with their
 * specification and client name, binds them to the grid and makes the first row active. Accept or
 * a double-click stores the active row's vehiculoid and closes with OK, while Cancel closes with
 * VehiculoIDSeleccionado still 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Lista los vehículos que llevan la misma placa para escoger uno (VehiculoIDSeleccionado,
    /// DialogResult.OK).
    /// </summary>
    public class frmVehiculoPlacaDuplicada : Form
    {
        private UltraLabel lblPlaca;
        public UltraGrid grdVehiculos;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private PgSqlConnection psConnection;

        /// <summary>
        /// Stays 0 unless Accept succeeds.
        /// </summary>
        public int VehiculoIDSeleccionado = 0;

        public frmVehiculoPlacaDuplicada(PgSqlConnection pConnection, string pPlaca)
        {
            InitializeComponent();
            psConnection = pConnection;
            lblPlaca.Text = "Vehiculos con la placa " + pPlaca + ":";
            PgSqlDataAdapter da = new PgSqlDataAdapter("select veh.vehiculoid, veh.placa, veh.vin, taller.tools_sp_especificacion_vehiculo(veh.vehiculoid) as especificacion, veh.color, taller.sp_devuelve_nombrecliente(veh.clienteid) as cliente from taller.vehiculo veh where veh.placa = :placa order by veh.vehiculoid", psConnection);
            da.SelectCommand.Parameters.Add("placa", PgSqlType.VarChar).Value = pPlaca;
            DataTable dt = new DataTable("vehiculo");
            da.Fill(dt);
            grdVehiculos.DataSource = dt;
            // The first row is made active so Accept works without a click. An empty result leaves
            // no active row.
            if (grdVehiculos.Rows.Count > 0)
            {
                grdVehiculos.ActiveRow = grdVehiculos.Rows[0];
            }
        }

        private void InitializeComponent()
        {
            this.lblPlaca = new UltraLabel();
            this.grdVehiculos = new UltraGrid();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.lblPlaca.Location = new Point(8, 8);
            this.lblPlaca.Size = new Size(560, 20);
            this.grdVehiculos.Location = new Point(8, 32);
            this.grdVehiculos.Size = new Size(560, 200);
            this.grdVehiculos.Name = "grdVehiculos";
            this.grdVehiculos.DoubleClick += new EventHandler(this.grdVehiculos_DoubleClick);
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Location = new Point(360, 240);
            this.cmdAceptar.Size = new Size(100, 28);
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Location = new Point(468, 240);
            this.cmdCancelar.Size = new Size(100, 28);
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.ClientSize = new Size(576, 276);
            this.Controls.Add(this.lblPlaca);
            this.Controls.Add(this.grdVehiculos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmVehiculoPlacaDuplicada";
            this.Text = "Placa Duplicada";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdVehiculos.ActiveRow == null)
            {
                MessageBox.Show("Seleccione un vehiculo de la lista", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            VehiculoIDSeleccionado = Convert.ToInt32(grdVehiculos.ActiveRow.Cells["vehiculoid"].Value);
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void grdVehiculos_DoubleClick(object sender, EventArgs e)
        {
            cmdAceptar_Click(sender, e);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
