/*
 * Shows and edits a vehicle's odometer history, one row per work order, and saves it to the
 * PostgreSQL workshop tables. A plate typed in txtPlaca is looked up when the box loses focus, or
 * a caller passes a vehicle id to CargarDatosVehiculo; either path fills the header fields and
 * calls CargarDatosGrid, which loads the shared table dt through taller.sp_devuelve_odometros.
 * RecalcularPromedios derives each row's distance, days and daily average, and the summary boxes,
 * and runs again after every kilometraje edit. Guardar reads the grid rows and those summary boxes
 * directly, so they must be current before saving, and writes them inside one transaction. Nuevo
 * clears everything for the next search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Devart.Data.PostgreSql;
using Galnelin.Core.Taller;
using Infragistics.Win.Misc;
using System.Globalization;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.UltraWinSchedule;

namespace Galnelin.WorkShop
{
    public partial class frmMantenimientoOdometros : Form
    {
        private UltraButton cmdGuardar;
        private UltraButton cmdNuevo;
        private UltraButton cmdSalir;
        private IContainer components;
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private UltraGrid grDetalle;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private PgSqlConnection psConnection;
        private UltraTextEditor txtClienteid;
        private UltraTextEditor txtDescripcionVehiculo;
        private UltraTextEditor txtNIV;
        private UltraTextEditor txtNombreCliente;
        private UltraTextEditor txtPlaca;
        private UltraNumericEditor txtUltimoOdometroRegistrado;
        private UltraTextEditor txtVehiculoId;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private ToolTip toolTip1;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel8;
        private UltraCalendarCombo cmbFechaUltimoOdometro;
        private UltraCalendarCombo cmbFechaOdometroInicial;
        private UltraNumericEditor txtUltimoOdometro;
        private UltraLabel ultraLabel10;
        private UltraNumericEditor txtOdometroInicial;
        private UltraLabel ultraLabel9;
        private UltraNumericEditor txtPromedioDiario;
        private UltraLabel ultraLabel11;
        private UltraComboEditor cmbTipoOdometro;
        private UltraLabel ultraLabel12;
        private UltraNumericEditor txtDistanciaRecorrida;
        private UltraLabel ultraLabel14;
        private UltraNumericEditor txtTiempoTranscurrido;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel15;
        private UltraButton ultraButton1;
        private UltraPictureBox ultraPictureBox1;
        private UltraGroupBox ultraGroupBox1;
        private UltraGroupBox ultraGroupBox2;
        private UltraGroupBox ultraGroupBox3;
        private UltraLabel ultraLabel7;
        /// <summary>
        /// Backing table for grDetalle, created once and reused: CargarDatosGrid clears and refills
        /// it for each vehicle, and Nuevo empties it, so the grid's binding never has to change.
        /// </summary>
        private System.Data.DataTable dt = new DataTable("dr1");
        /// <summary>
        /// Binds the grid to the still-empty dt and keeps the caller's connection, which every
        /// query, update and transaction on this form uses.
        /// </summary>
        public frmMantenimientoOdometros(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            grDetalle.DataSource = dt;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter moves focus to the grid, and that focus change raises txtPlaca's Leave event,
        /// which runs the plate lookup; F12 closes the form.
        /// </summary>
        private void txtPlaca_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                grDetalle.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                cmdSalir_Click(sender, e);
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only rows already in the grid are disabled, so call this after the vehicle is loaded;
        /// rows filled in later by CargarDatosGrid start out editable again.
        /// </summary>
        public void DesHabilitarControles()
        {
            foreach (UltraGridRow item in grDetalle.Rows)
            {
                item.Activation = Activation.Disabled;
            }
            cmdNuevo.Enabled = false;
            cmdGuardar.Enabled = false;
        }

        /// <summary>
        /// Validates the kilometraje column before the grid accepts a value: a negative number is
        /// rejected with a message, and text that Convert.ToDecimal cannot parse, such as "abc",
        /// throws and is cancelled without a message.
        /// </summary>
        private void grDetalle_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "kilometraje")
            {
                try
                {
                    if (Convert.ToDecimal(e.NewValue) < decimal.Zero)
                    {
                        MessageBox.Show("No puede ingresar valor menores a cero");
                        e.Cancel = true;
                    }
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Loads a vehicle by id and follows the same steps as the single-match branch of
        /// txtPlaca_Leave, then disables the plate box until Nuevo enables it again.
        /// </summary>
        public void CargarDatosVehiculo(int VehiculoID)
        {
            Vehiculo oVehiculo = new Vehiculo(psConnection);
            oVehiculo.RecuperarRegistro(VehiculoID);
            Cliente oCliente = new Cliente(psConnection);
            oCliente.RecuperarRegistro(oVehiculo.Cliente.Codigo);
            txtNIV.Text = oVehiculo.Vin;
            txtVehiculoId.Value = oVehiculo.Codigo;
            txtDescripcionVehiculo.Text = oVehiculo.Especificaciones.Descripcion;
            txtNombreCliente.Text = oCliente.Nombre1 + " " + oCliente.Nombre2 + " " + oCliente.Apellido1 + " " + oCliente.Apellido2;
            cmbTipoOdometro.Value = oVehiculo.TipoOdometro;
            // When both stored odometer dates are equal the span is zero days, so the average is
            // set to 0 instead of dividing. Example: 15,000 current, 12,000 initial, 30 days apart
            // gives (15000 − 12000) / 30 = 100. When CargarDatosGrid then finds two or more rows,
            // RecalcularPromedios replaces this value with one computed from the grid.
            if ((oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays != 0)
            {
                txtPromedioDiario.Value = Math.Round(((oVehiculo.KilometrajeActual - oVehiculo.KilometrajeInicial) / (oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays), 0);
            }
            else
            {
                txtPromedioDiario.Value = 0;
            }
            txtPlaca.Enabled = false;
            txtPlaca.Value = oVehiculo.Placa;
            CargarDatosGrid(oVehiculo.Codigo);
        }

        /// <summary>
        /// Returns the form to its empty search state. It also runs after a successful save and
        /// when the duplicate-plate dialog is cancelled. The date pickers are set to DBNull so that
        /// no date is shown.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            txtPlaca.Enabled = true;
            dt.Clear();
            txtNombreCliente.Text = "";
            txtClienteid.Text = "";
            txtDescripcionVehiculo.Text = "";
            txtUltimoOdometroRegistrado.Value = 0;
            txtNIV.Text = "";
            txtPlaca.Text = "";
            txtPromedioDiario.Value = 0;
            txtTiempoTranscurrido.Value = 0;
            txtDistanciaRecorrida.Value = 0;
            cmbFechaOdometroInicial.Value = DBNull.Value;
            cmbFechaUltimoOdometro.Value = DBNull.Value;
            txtOdometroInicial.Value = 0;
            txtUltimoOdometro.Value = 0;
            txtUltimoOdometroRegistrado.Value = 0;
            txtVehiculoId.Text = "";
            txtPlaca.Focus();
        }

        /// <summary>
        /// Every key is marked handled. Enter moves to the next cell as Tab would. Ctrl+Enter also
        /// matches the first test, so it advances the cell and then moves focus to Guardar.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.Enter) { this.grDetalle.PerformAction(UltraGridAction.NextCellByTab); }

            if (e.Control == true && e.KeyCode == Keys.Enter)
            {
                cmdGuardar.Focus();
            }


        }

        /// <summary>
        /// Refuses an empty grid and asks for confirmation with No as the default button. It then
        /// runs every update in one transaction: on success it commits and resets the form, and on
        /// any exception it rolls back, so the work-order rows and the vehicle row are saved
        /// together or not at all.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (grDetalle.Rows.Count == 0)
            {
                MessageBox.Show("No hay datos que guardar!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult dResult = MessageBox.Show("Esta seguro de Guardar los Siguientes Cambios?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dResult == DialogResult.No) { return; }
            PgSqlTransaction t = psConnection.BeginTransaction();
            try
            {
                ActualizarOdometros();
                t.Commit();
                MessageBox.Show("Odometros Actualizados satisfactoriamente");
                cmdNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                t.Rollback();
                MessageBox.Show("Un Error Ocurrio!! " + ex.Message + ex.Source + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes one UPDATE per grid row, setting that work order's kilometraje, and then one
        /// UPDATE to the vehicle using the summary boxes filled by RecalcularPromedios or
        /// CargarDatosGrid. Convert.ToInt32 rounds fractional values to the nearest integer, with
        /// ties going to the even number, and throws on a DBNull cell; any exception propagates to
        /// cmdGuardar_Click, which rolls back.
        /// </summary>
        private void ActualizarOdometros()
        {
            foreach (UltraGridRow fila in grDetalle.Rows)
            {
                PgSqlCommand coman1 = new PgSqlCommand("update taller.ordentrabajo set kilometraje = :kilometraje where ordentrabajoid = :ordentrabajoid", psConnection);
                coman1.Parameters.Add("kilometraje", PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["kilometraje"].Value);
                coman1.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["ordentrabajoid"].Value);
                coman1.ExecuteNonQuery();
            }
            PgSqlCommand coman2 = new PgSqlCommand(@"update taller.vehiculo 
    set kilometraje = :newkilometraje, 
    kilometrajeinicial = :odometroinicial, 
    fechaodometroinicial = :fechaodometroinicial, 
    fechaultimoodometro = :fechaultimoodometro, 
    promedioodometrodiario = :promedioodometrodiario where vehiculoid =:vehiculoid", psConnection);
            // The vehicle's current and initial odometer, their dates and the daily average come
            // from the summary controls, not from the grid, so they reflect the most recent
            // recalculation.
            coman2.Parameters.Add("newkilometraje", PgSqlType.Integer).Value = txtUltimoOdometro.Value;
            coman2.Parameters.Add("odometroinicial", PgSqlType.Integer).Value = txtOdometroInicial.Value;
            coman2.Parameters.Add("fechaodometroinicial", PgSqlType.Timestamp).Value = cmbFechaOdometroInicial.Value;
            coman2.Parameters.Add("fechaultimoodometro", PgSqlType.Timestamp).Value = cmbFechaUltimoOdometro.Value;
            coman2.Parameters.Add("promedioodometrodiario", PgSqlType.Integer).Value = txtPromedioDiario.Value;
            coman2.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = txtVehiculoId.Value;
            coman2.ExecuteNonQuery();
        }


        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs a lookup only when the plate box holds non-blank text, and branches on how many
        /// vehicles have that plate: none shows a warning and loads nothing, one loads that
        /// vehicle, and more than one opens a chooser.
        /// </summary>
        private void txtPlaca_Leave(object sender, EventArgs e)
        {
            if (txtPlaca.Text.Trim() != "")
            {
                Vehiculo oVehiculo = new Vehiculo(psConnection);
                // x is the number of vehicle records matching the trimmed plate; 0, 1 and greater
                // than 1 pick the three branches below.
                int x = oVehiculo.CantidadRegistrosPorPlaca(txtPlaca.Text.Trim());
                if (x == 0)
                {
                    MessageBox.Show("No existe ningun vehiculo con esa placa!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (x == 1)
                {
                    oVehiculo.RecuperarRegistroPorPlaca(txtPlaca.Text.Trim());
                    Cliente oCliente = new Cliente(psConnection);
                    oCliente.RecuperarRegistro(oVehiculo.Cliente.Codigo);
                    txtNIV.Text = oVehiculo.Vin;
                    txtVehiculoId.Value = oVehiculo.Codigo;
                    txtDescripcionVehiculo.Text = oVehiculo.Especificaciones.Descripcion;
                    txtNombreCliente.Text = oCliente.Nombre1 + " " + oCliente.Nombre2 + " " + oCliente.Apellido1 + " " + oCliente.Apellido2;
                    cmbTipoOdometro.Value = oVehiculo.TipoOdometro;
                    // Same zero-day guard and average formula as in CargarDatosVehiculo.
                    if ((oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays != 0)
                    {
                        txtPromedioDiario.Value = Math.Round(((oVehiculo.KilometrajeActual - oVehiculo.KilometrajeInicial) / (oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays), 0);
                    }
                    else
                    {
                        txtPromedioDiario.Value = 0;
                    }
                    CargarDatosGrid(oVehiculo.Codigo);
                }
                else if (x > 1)
                {
                    // The chooser dialog lists every vehicle sharing the plate. OK loads the
                    // vehicle id it returns and moves focus to the grid; any other result clears
                    // the form through Nuevo.
                    frmVehiculoPlacaDuplicada frm = new frmVehiculoPlacaDuplicada(psConnection, txtPlaca.Text.Trim());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        oVehiculo = new Vehiculo(psConnection);
                        oVehiculo.RecuperarRegistro(frm.VehiculoIDSeleccionado);
                        Cliente oCliente = new Cliente(psConnection);
                        oCliente.RecuperarRegistro(oVehiculo.Cliente.Codigo);
                        txtNIV.Text = oVehiculo.Vin;
                        txtVehiculoId.Value = oVehiculo.Codigo;
                        txtDescripcionVehiculo.Text = oVehiculo.Especificaciones.Descripcion;
                        txtNombreCliente.Text = oCliente.Nombre1 + " " + oCliente.Nombre2 + " " + oCliente.Apellido1 + " " + oCliente.Apellido2;
                        if ((oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays != 0)
                        {
                            txtPromedioDiario.Value = Math.Round(((oVehiculo.KilometrajeActual - oVehiculo.KilometrajeInicial) / (oVehiculo.FechaOdometroFinal - oVehiculo.FechaOdometroInicial).TotalDays), 0);
                        }
                        else
                        {
                            txtPromedioDiario.Value = 0;
                        }
                        cmbTipoOdometro.Value = oVehiculo.TipoOdometro;
                        CargarDatosGrid(frm.VehiculoIDSeleccionado);
                        grDetalle.Focus();
                        
                    }
                    else
                    {
                        cmdNuevo_Click(sender, e);
                    }
                }
            }
        }


        /// <summary>
        /// Runs taller.sp_devuelve_odometros for the vehicle, refills dt, and sets the summary
        /// fields by row count: none, one, or several, the last going through RecalcularPromedios.
        /// </summary>
        private void CargarDatosGrid(int pCodigoVehiculo)
        {
            PgSqlCommand coman = new PgSqlCommand("select * from taller.sp_devuelve_odometros(:vehiculoid)", psConnection);
            coman.Parameters.Add("vehiculoid", PgSqlType.Integer).Value=pCodigoVehiculo;
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(coman);
            dt.Clear();
            adaptador.Fill(dt);
            grDetalle.DataSource = dt;
            
            // The last returned row's kilometraje becomes the "last registered" figure, so this
            // depends on the order in which the procedure returns rows; with no rows it shows 0.
            if(grDetalle.Rows.Count>0){
                txtUltimoOdometroRegistrado.Value= grDetalle.Rows[grDetalle.Rows.Count - 1].Cells["kilometraje"].Value;
            }else{
                txtUltimoOdometroRegistrado.Value=0;
}
            // A single reading has nothing to compare against, so the derived cells are 0 and the
            // start and end of the summary both come from that one row.
            if (grDetalle.Rows.Count == 1)
            {
                grDetalle.Rows[0].Cells["promediodiario"].Value = 0;
                grDetalle.Rows[0].Cells["distanciarecorrida"].Value = 0;
                grDetalle.Rows[0].Cells["dias"].Value = 0;
                
                
                cmbFechaOdometroInicial.Value = grDetalle.Rows[0].Cells["fecha"].Value;
                cmbFechaUltimoOdometro.Value = grDetalle.Rows[0].Cells["fecha"].Value;
                
                txtOdometroInicial.Value = grDetalle.Rows[0].Cells["kilometraje"].Value;
                txtUltimoOdometro.Value = grDetalle.Rows[0].Cells["kilometraje"].Value;
                
            }
            else if (grDetalle.Rows.Count == 0)
            {
                cmbFechaOdometroInicial.Value = DBNull.Value;
                cmbFechaUltimoOdometro.Value = DBNull.Value;
                txtOdometroInicial.Value = 0;
                txtUltimoOdometro.Value = 0;
                txtTiempoTranscurrido.Value = 0;
                txtDistanciaRecorrida.Value = 0;
            }
            else
            {
                RecalcularPromedios();
            }
        }

        /// <summary>
        /// Recomputes every derived value from the grid. Row 0 supplies the starting odometer and
        /// date, and each later row is compared with the row before it. Example: rows (Jan 1,
        /// 10,000), (Jan 31, 10,600) and (Feb 15, 0) give row 1 distance 600, 30 days and average
        /// 20; row 2 gets distance −10,600 and 15 days, but its zero reading does not move the last
        /// odometer, so the summary stays Jan 1 to Jan 31, 600 over 30 days.
        /// </summary>
        private void RecalcularPromedios()
        {
            foreach (UltraGridRow fila in grDetalle.Rows)
            {
                if (fila.Index == 0)
                {
                    // The first row has no earlier reading, so its derived cells are DBNull, which
                    // the grid shows as "(Desconocido)". The summary end values are also seeded
                    // here, so they are correct even when no later row qualifies.
                    fila.Cells["promediodiario"].Value =DBNull.Value;
                    fila.Cells["distanciarecorrida"].Value=DBNull.Value;
                    fila.Cells["dias"].Value =DBNull.Value;
                    cmbFechaOdometroInicial.Value = fila.Cells["fecha"].Value;
                    
                    txtOdometroInicial.Value = fila.Cells["kilometraje"].Value;
                    txtUltimoOdometro.Value = fila.Cells["kilometraje"].Value;
                    cmbFechaUltimoOdometro.Value = fila.Cells["fecha"].Value;
                }
                else
                {
                // promediodiario temporarily holds the raw kilometraje difference, which is copied
                // to distanciarecorrida before being replaced by the per-day figure.
                fila.Cells["promediodiario"].Value =Convert.ToInt32(fila.Cells["kilometraje"].Value) - Convert.ToInt32(grDetalle.Rows[fila.Index-1].Cells["kilometraje"].Value);
                fila.Cells["distanciarecorrida"].Value =fila.Cells["promediodiario"].Value;
               
                TimeSpan dias = Convert.ToDateTime(fila.Cells["fecha"].Value) - Convert.ToDateTime(grDetalle.Rows[fila.Index-1].Cells["fecha"].Value);
               
                
                
                // The dates include a time of day, so the span is rounded to whole days: 29.6 days
                // is stored as 30.
                fila.Cells["dias"].Value =Math.Round(dias.TotalDays,0);
                
                    // A rounded span of 0 days, such as two orders on the same day, sets the row's
                    // average to 0 instead of dividing by zero.
                    if (Math.Round(dias.TotalDays,0)!=0)
                    {
                        fila.Cells["promediodiario"].Value = Math.Round(Convert.ToInt32(fila.Cells["promediodiario"].Value) / Math.Round(dias.TotalDays,0), 0);
                    }
                    else
                    {
                        fila.Cells["promediodiario"].Value = 0;
                    }
                    // Only a positive reading moves the summary's end point, so rows with 0 are
                    // skipped and the last positive row in grid order wins.
                    if (Convert.ToInt32(fila.Cells["kilometraje"].Value) > 0)
                    {
                        txtUltimoOdometro.Value = fila.Cells["kilometraje"].Value;
                        cmbFechaUltimoOdometro.Value = fila.Cells["fecha"].Value;
                    }
                }
                
                
                
            }
            // The summary uses the first row and the last positive row. TotalDays can be
            // fractional here, and the box shows it rounded by its #,##0 format.
            if (Convert.ToInt32((Convert.ToDateTime(cmbFechaUltimoOdometro.Value) - Convert.ToDateTime(cmbFechaOdometroInicial.Value)).TotalDays) != 0)
            {
                txtTiempoTranscurrido.Value = (Convert.ToDateTime(cmbFechaUltimoOdometro.Value) - Convert.ToDateTime(cmbFechaOdometroInicial.Value)).TotalDays;
                txtDistanciaRecorrida.Value = Convert.ToInt32(txtUltimoOdometro.Value) - Convert.ToInt32(txtOdometroInicial.Value);
                // Both operands are converted to int before dividing, so this is integer division
                // and Math.Round has nothing left to round. Example: 700 km over 45 days gives 15,
                // not 16.
                txtPromedioDiario.Value = Math.Round(Convert.ToDecimal(Convert.ToInt32(txtDistanciaRecorrida.Value) / Convert.ToInt32(txtTiempoTranscurrido.Value)),0);
            }
            else
            {
                txtTiempoTranscurrido.Value = (Convert.ToDateTime(cmbFechaUltimoOdometro.Value) - Convert.ToDateTime(cmbFechaOdometroInicial.Value)).TotalDays;
                txtDistanciaRecorrida.Value = Convert.ToInt32(txtUltimoOdometro.Value) - Convert.ToInt32(txtOdometroInicial.Value);
                txtPromedioDiario.Value = 0;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup. Besides layout, it wires the Leave and KeyDown events on txtPlaca, the
        /// before, after and cancel update events on the grid, and the four button handlers. It
        /// also makes every summary box read-only and, among the visible grid columns, leaves only
        /// kilometraje editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoOdometros));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje", 7);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promediodiario", 8);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dias", 9);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoodometro", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("distanciarecorrida", 11);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.cmbFechaOdometroInicial = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTiempoTranscurrido = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPromedioDiario = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDistanciaRecorrida = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtOdometroInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtUltimoOdometro = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbFechaUltimoOdometro = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTipoOdometro = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlaca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNIV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescripcionVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtClienteid = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtVehiculoId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtUltimoOdometroRegistrado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaOdometroInicial)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoTranscurrido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedioDiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanciaRecorrida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometroInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaUltimoOdometro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoOdometro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometroRegistrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbFechaOdometroInicial
            // 
            appearance1.TextHAlignAsString = "Center";
            this.cmbFechaOdometroInicial.Appearance = appearance1;
            this.cmbFechaOdometroInicial.DateButtons.Add(dateButton1);
            this.cmbFechaOdometroInicial.Location = new System.Drawing.Point(451, 7);
            this.cmbFechaOdometroInicial.Name = "cmbFechaOdometroInicial";
            this.cmbFechaOdometroInicial.NonAutoSizeHeight = 21;
            this.cmbFechaOdometroInicial.ReadOnly = true;
            this.cmbFechaOdometroInicial.Size = new System.Drawing.Size(93, 21);
            this.cmbFechaOdometroInicial.TabIndex = 14;
            this.cmbFechaOdometroInicial.Value = new System.DateTime(2010, 8, 9, 0, 0, 0, 0);
            this.cmbFechaOdometroInicial.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ultraCalendarCombo1_BeforeDropDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraPictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 205);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGroupBox3.Appearance = appearance2;
            this.ultraGroupBox3.Controls.Add(this.txtTiempoTranscurrido);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.txtPromedioDiario);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox3.Controls.Add(this.txtDistanciaRecorrida);
            this.ultraGroupBox3.Location = new System.Drawing.Point(140, 150);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(556, 50);
            this.ultraGroupBox3.TabIndex = 32;
            // 
            // txtTiempoTranscurrido
            // 
            this.txtTiempoTranscurrido.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTiempoTranscurrido.FormatString = "#,##0";
            this.txtTiempoTranscurrido.Location = new System.Drawing.Point(407, 7);
            this.txtTiempoTranscurrido.Name = "txtTiempoTranscurrido";
            this.txtTiempoTranscurrido.ReadOnly = true;
            this.txtTiempoTranscurrido.Size = new System.Drawing.Size(93, 21);
            this.txtTiempoTranscurrido.TabIndex = 25;
            this.toolTip1.SetToolTip(this.txtTiempoTranscurrido, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            // 
            // ultraLabel14
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance3;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel14.Location = new System.Drawing.Point(17, 9);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(113, 16);
            this.ultraLabel14.TabIndex = 26;
            this.ultraLabel14.Text = "Distancia Recorrida:";
            // 
            // ultraLabel11
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance4;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel11.Location = new System.Drawing.Point(17, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(113, 16);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Promedio Diario:";
            // 
            // txtPromedioDiario
            // 
            this.txtPromedioDiario.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPromedioDiario.FormatString = "#,##0";
            this.txtPromedioDiario.Location = new System.Drawing.Point(167, 27);
            this.txtPromedioDiario.Name = "txtPromedioDiario";
            this.txtPromedioDiario.ReadOnly = true;
            this.txtPromedioDiario.Size = new System.Drawing.Size(97, 21);
            this.txtPromedioDiario.TabIndex = 21;
            this.toolTip1.SetToolTip(this.txtPromedioDiario, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            // 
            // ultraLabel13
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel13.Location = new System.Drawing.Point(271, 10);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(137, 18);
            this.ultraLabel13.TabIndex = 24;
            this.ultraLabel13.Text = "Tiempo Transcurridos:";
            // 
            // ultraLabel15
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance6;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel15.Location = new System.Drawing.Point(505, 10);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel15.TabIndex = 28;
            this.ultraLabel15.Text = "Dias";
            // 
            // txtDistanciaRecorrida
            // 
            this.txtDistanciaRecorrida.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDistanciaRecorrida.FormatString = "#,##0";
            this.txtDistanciaRecorrida.Location = new System.Drawing.Point(167, 4);
            this.txtDistanciaRecorrida.Name = "txtDistanciaRecorrida";
            this.txtDistanciaRecorrida.ReadOnly = true;
            this.txtDistanciaRecorrida.Size = new System.Drawing.Size(97, 21);
            this.txtDistanciaRecorrida.TabIndex = 27;
            this.toolTip1.SetToolTip(this.txtDistanciaRecorrida, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.txtOdometroInicial);
            this.ultraGroupBox2.Controls.Add(this.txtUltimoOdometro);
            this.ultraGroupBox2.Controls.Add(this.cmbFechaOdometroInicial);
            this.ultraGroupBox2.Controls.Add(this.cmbFechaUltimoOdometro);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Location = new System.Drawing.Point(140, 91);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(556, 58);
            this.ultraGroupBox2.TabIndex = 31;
            // 
            // txtOdometroInicial
            // 
            this.txtOdometroInicial.FormatString = "#,##0";
            this.txtOdometroInicial.Location = new System.Drawing.Point(166, 7);
            this.txtOdometroInicial.Name = "txtOdometroInicial";
            this.txtOdometroInicial.ReadOnly = true;
            this.txtOdometroInicial.Size = new System.Drawing.Size(97, 21);
            this.txtOdometroInicial.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtOdometroInicial, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            this.txtOdometroInicial.ValueChanged += new System.EventHandler(this.ultraNumericEditor1_ValueChanged);
            // 
            // txtUltimoOdometro
            // 
            this.txtUltimoOdometro.FormatString = "#,##0";
            this.txtUltimoOdometro.Location = new System.Drawing.Point(166, 31);
            this.txtUltimoOdometro.Name = "txtUltimoOdometro";
            this.txtUltimoOdometro.ReadOnly = true;
            this.txtUltimoOdometro.Size = new System.Drawing.Size(97, 21);
            this.txtUltimoOdometro.TabIndex = 19;
            this.toolTip1.SetToolTip(this.txtUltimoOdometro, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            // 
            // cmbFechaUltimoOdometro
            // 
            appearance7.TextHAlignAsString = "Center";
            this.cmbFechaUltimoOdometro.Appearance = appearance7;
            this.cmbFechaUltimoOdometro.DateButtons.Add(dateButton2);
            this.cmbFechaUltimoOdometro.DateButtons.Add(dateButton3);
            this.cmbFechaUltimoOdometro.Location = new System.Drawing.Point(451, 31);
            this.cmbFechaUltimoOdometro.Name = "cmbFechaUltimoOdometro";
            this.cmbFechaUltimoOdometro.NonAutoSizeHeight = 21;
            this.cmbFechaUltimoOdometro.ReadOnly = true;
            this.cmbFechaUltimoOdometro.Size = new System.Drawing.Size(93, 21);
            this.cmbFechaUltimoOdometro.TabIndex = 15;
            this.cmbFechaUltimoOdometro.Value = new System.DateTime(2010, 8, 9, 0, 0, 0, 0);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel9.Location = new System.Drawing.Point(15, 10);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(157, 14);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Odometro Inicial Registrado:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(315, 10);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(149, 14);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Fecha Odometro Inicial:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(315, 34);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 15);
            this.ultraLabel8.TabIndex = 13;
            this.ultraLabel8.Text = "Fecha Ultimo Odometro:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel10.Location = new System.Drawing.Point(15, 34);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(157, 14);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Ultimo Odometro Registrado:";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.cmbTipoOdometro);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.txtPlaca);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.txtNIV);
            this.ultraGroupBox1.Controls.Add(this.txtDescripcionVehiculo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.txtClienteid);
            this.ultraGroupBox1.Controls.Add(this.txtNombreCliente);
            this.ultraGroupBox1.Controls.Add(this.txtVehiculoId);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(140, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(556, 82);
            this.ultraGroupBox1.TabIndex = 30;
            // 
            // cmbTipoOdometro
            // 
            this.cmbTipoOdometro.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "K";
            valueListItem1.DisplayText = "Kilometros";
            valueListItem2.DataValue = "M";
            valueListItem2.DisplayText = "Millas";
            this.cmbTipoOdometro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbTipoOdometro.Location = new System.Drawing.Point(477, 30);
            this.cmbTipoOdometro.Name = "cmbTipoOdometro";
            this.cmbTipoOdometro.ReadOnly = true;
            this.cmbTipoOdometro.Size = new System.Drawing.Size(67, 21);
            this.cmbTipoOdometro.TabIndex = 23;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel1.Location = new System.Drawing.Point(17, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(113, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ingrese Placa o VIN:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(17, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(113, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Descripcion Vehiculo:";
            // 
            // txtPlaca
            // 
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(136, 6);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(97, 21);
            this.txtPlaca.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtPlaca, "Ingrese un numero de placa o vin para iniciar una nueva busqueda.");
            this.txtPlaca.Leave += new System.EventHandler(this.txtPlaca_Leave);
            this.txtPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlaca_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.Location = new System.Drawing.Point(506, 7);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(9, 14);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "NIV";
            this.ultraLabel6.Visible = false;
            // 
            // txtNIV
            // 
            this.txtNIV.Location = new System.Drawing.Point(506, 4);
            this.txtNIV.Name = "txtNIV";
            this.txtNIV.Size = new System.Drawing.Size(9, 21);
            this.txtNIV.TabIndex = 10;
            this.txtNIV.Visible = false;
            // 
            // txtDescripcionVehiculo
            // 
            this.txtDescripcionVehiculo.Location = new System.Drawing.Point(136, 30);
            this.txtDescripcionVehiculo.Name = "txtDescripcionVehiculo";
            this.txtDescripcionVehiculo.ReadOnly = true;
            this.txtDescripcionVehiculo.Size = new System.Drawing.Size(251, 21);
            this.txtDescripcionVehiculo.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtDescripcionVehiculo, "Descripcion completa del vehiculo.");
            // 
            // ultraLabel5
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(503, 7);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(15, 14);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Cliente Id";
            this.ultraLabel5.Visible = false;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel12.Location = new System.Drawing.Point(393, 34);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(90, 14);
            this.ultraLabel12.TabIndex = 22;
            this.ultraLabel12.Text = "Tipo Odometro:";
            // 
            // txtClienteid
            // 
            this.txtClienteid.Location = new System.Drawing.Point(506, 4);
            this.txtClienteid.Name = "txtClienteid";
            this.txtClienteid.Size = new System.Drawing.Size(9, 21);
            this.txtClienteid.TabIndex = 8;
            this.txtClienteid.Visible = false;
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(136, 54);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(408, 21);
            this.txtNombreCliente.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtNombreCliente, "Nombre del Cliente, dueño o responsable del vehiculo.");
            // 
            // txtVehiculoId
            // 
            this.txtVehiculoId.Location = new System.Drawing.Point(506, 4);
            this.txtVehiculoId.Name = "txtVehiculoId";
            this.txtVehiculoId.Size = new System.Drawing.Size(9, 21);
            this.txtVehiculoId.TabIndex = 6;
            this.txtVehiculoId.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(17, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nombre Cliente:";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 7);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(128, 192);
            this.ultraPictureBox1.TabIndex = 29;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraButton1);
            this.panel3.Controls.Add(this.cmdGuardar);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 431);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(701, 36);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // ultraButton1
            // 
            appearance10.Image = global::Galnelin.WorkShop.Properties.Resources.database_edit;
            this.ultraButton1.Appearance = appearance10;
            this.ultraButton1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraButton1.Location = new System.Drawing.Point(0, 0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(191, 36);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "Reseteo de Odometros";
            this.toolTip1.SetToolTip(this.ultraButton1, "Click aqui para resetear el odometro de este vehiculo.");
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cmdGuardar
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdGuardar.Appearance = appearance11;
            this.cmdGuardar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdGuardar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.Location = new System.Drawing.Point(413, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(96, 36);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.toolTip1.SetToolTip(this.cmdGuardar, "Click aqui para guardar los cambios realizados a los odometros");
            this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdNuevo
            // 
            appearance12.Image = ((object)(resources.GetObject("appearance40.Image")));
            this.cmdNuevo.Appearance = appearance12;
            this.cmdNuevo.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdNuevo.Location = new System.Drawing.Point(509, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 36);
            this.cmdNuevo.TabIndex = 1;
            this.cmdNuevo.Text = "Nuevo";
            this.toolTip1.SetToolTip(this.cmdNuevo, "Click aqui para limpiar la pantalla y hacer una nueva busqueda");
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdSalir
            // 
            appearance13.Image = ((object)(resources.GetObject("appearance41.Image")));
            this.cmdSalir.Appearance = appearance13;
            this.cmdSalir.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(605, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(96, 36);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir [ F12 ]";
            this.toolTip1.SetToolTip(this.cmdSalir, "Click aqui para salir de este pantalla");
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grDetalle);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 205);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(701, 226);
            this.panel2.TabIndex = 3;
            // 
            // grDetalle
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.grDetalle.DisplayLayout.Appearance = appearance14;
            this.grDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "O/T";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.Caption = "Placa";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 68;
            ultraGridColumn3.Header.Caption = "NIV";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 77;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 92;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.DataType = typeof(System.DateTime);
            ultraGridColumn5.Format = "dd/MM/yyyy hh:mm:ss";
            ultraGridColumn5.Header.Caption = "Fecha O/T";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 146;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Vendedor";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 157;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "Mecanico";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 179;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance29;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.Caption = "Odometros Registrados";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 128;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance30;
            ultraGridColumn9.Format = "#,##0";
            ultraGridColumn9.Header.Caption = "Promedio Diario";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.NullText = "(Desconocido)";
            ultraGridColumn9.Width = 92;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance31;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Tiempo(Dias)";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.NullText = "(Desconocido)";
            ultraGridColumn10.Width = 128;
            ultraGridColumn11.Header.Caption = "Tipo Odometro";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 42;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance32;
            ultraGridColumn12.Format = "#,##0";
            ultraGridColumn12.Header.Caption = "Distancia Recorrida";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.NullText = "(Desconocido)";
            ultraGridColumn12.Width = 126;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDetalle.Location = new System.Drawing.Point(0, 0);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(701, 194);
            this.grDetalle.TabIndex = 2;
            this.grDetalle.Text = "Detalle Odometros";
            this.toolTip1.SetToolTip(this.grDetalle, "Historial de los odometros del vehiculo en el taller");
            this.grDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellUpdate);
            this.grDetalle.AfterCellCancelUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalle_AfterCellCancelUpdate);
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            this.grDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grDetalle_BeforeCellUpdate);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel4.Controls.Add(this.txtUltimoOdometroRegistrado);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 194);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(701, 32);
            this.panel4.TabIndex = 1;
            // 
            // txtUltimoOdometroRegistrado
            // 
            this.txtUltimoOdometroRegistrado.FormatString = "#,##0.00";
            this.txtUltimoOdometroRegistrado.Location = new System.Drawing.Point(578, 5);
            this.txtUltimoOdometroRegistrado.Name = "txtUltimoOdometroRegistrado";
            this.txtUltimoOdometroRegistrado.ReadOnly = true;
            this.txtUltimoOdometroRegistrado.Size = new System.Drawing.Size(120, 21);
            this.txtUltimoOdometroRegistrado.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtUltimoOdometroRegistrado, "Ultimo Odometro Registrado del Vehiculo en el sistema");
            // 
            // ultraLabel7
            // 
            appearance33.ForeColor = System.Drawing.Color.White;
            this.ultraLabel7.Appearance = appearance33;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ultraLabel7.Location = new System.Drawing.Point(418, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(157, 14);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Ultimo Odometro Registrado:";
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Galnelin Digitacion";
            // 
            // frmMantenimientoOdometros
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(701, 467);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "frmMantenimientoOdometros";
            this.Text = "Mantenimiento de Odometro de Taller";
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaOdometroInicial)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoTranscurrido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedioDiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanciaRecorrida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometroInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaUltimoOdometro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoOdometro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometroRegistrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void ultraCalendarCombo1_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Any committed change to a reading recomputes every row and summary box, because a change
        /// in one row alters its own difference and the next row's difference.
        /// </summary>
        private void grDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "kilometraje")
            {
                RecalcularPromedios();
            }
        }

        /// <summary>
        /// Recomputes after a cancelled kilometraje edit as well, so the derived cells again match
        /// the value that was restored.
        /// </summary>
        private void grDetalle_AfterCellCancelUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "kilometraje")
            {
                RecalcularPromedios();
            }
        }

        private void ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when a vehicle id is loaded, and asks for confirmation with No as the default.
        /// Errors are reported in a message rather than raised. The grid and summary boxes are not
        /// reloaded here, so they keep showing the values from before the reset.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (txtVehiculoId.Value != DBNull.Value && txtVehiculoId.Value.ToString() != "")
            {
                DialogResult dResult = MessageBox.Show("¿Esta seguro de resetear el odometro de este vehiculo?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dResult == DialogResult.Yes)
                {
                    try
                    {
                        // The stored procedure is called through a SELECT and run with
                        // ExecuteNonQuery, so any rows it returns are discarded.
                        PgSqlCommand s = new PgSqlCommand(@"select * from taller.sp_reseteo_odometro_vehiculo(:vehiculoid)", psConnection);
                        s.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = txtVehiculoId.Value;
                        s.ExecuteNonQuery();
                        MessageBox.Show("Se ha reseteado el odometro de este vehiculo satisfactoriamente", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Error al resetear el odometro" + x.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }
    }
}
