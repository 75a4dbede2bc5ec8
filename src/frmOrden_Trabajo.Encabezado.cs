/*
 * Event handlers for the work-order form's header: they load the intake record and vehicle tied to
 * the order, save the fleet unit number and the customer's final expected date, and produce intake
 * and diagnosis reports. txtOrdenTrabajoID_TextChanged fills the tire, unit and date boxes and
 * stores the loaded record in FichaIngresoLigada. cmdGuardarFechaPromesaCliente_Click later reads
 * that field, so the date can only be saved after a valid id has loaded a record. Every handler
 * that reaches the database first runs the same block that reopens pscConnection, restoring its
 * connection string and password from sConnectionStringPropery and sPassword when the string is
 * blank. Most database work reports failures through CajaDialogo dialogs.
 */
namespace Galnelin.WorkShop
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinEditors;
    using System.Data;

    using DataSets;

    using global::Core.Clases.CajaDialogo;

    using Devart.Data.PostgreSql;

    using Core.Area_Servicio;

    using DevExpress.XtraReports.UI;

    public partial class frmOrden_Trabajo : Form
    {

        #region DELEGADOS

        public delegate void COrdenTrabajo_ClickHandler();

        public delegate void cOrdentrabajo_NecesitaRecarga();

        #endregion




        #region EVENTOS COMPONENTES

        /// <summary>
        /// Runs on every change of the id text. It first copies values from the intake record, then
        /// lets the vehicle of the order's first dataset row overwrite the unit and tire numbers,
        /// so the vehicle's values win whenever it is found.
        /// </summary>
        private void txtOrdenTrabajoID_TextChanged(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    // The password is assigned separately from the connection string, so both must
                    // be restored before Open can succeed.
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }
            int v_id_ficha_ingreso = 0;
            if (!string.IsNullOrEmpty(txtOrdenTrabajoID.Text))
            {
                // Non-numeric text such as "12a" makes Convert.ToInt32 throw, and nothing in this
                // handler catches it.
                v_id_ficha_ingreso = Convert.ToInt32(txtOrdenTrabajoID.Text);
            }

            FichaIngreso pfichaIngreso = new FichaIngreso(pscConnection);
            // The id check comes first, so RecuperarRegistro is never called with 0. If the lookup
            // fails, FichaIngresoLigada stays cleared.
            this.FichaIngresoLigada = null;
            if (v_id_ficha_ingreso != 0 && pfichaIngreso.RecuperarRegistro(v_id_ficha_ingreso))
            {
                txtNumeroDeLlanta.Text = pfichaIngreso.ProNumeroLlanta;
                txtNumeroUnidad.Text = pfichaIngreso.ProNumeroUnidad;
                // ToString renders the promised dates in the current culture's date format.
                txtFechaPromesaReal.Text = pfichaIngreso.ProFechaPromesa.ToString();
                txtFechaEspectativaFinalCliente.Text = pfichaIngreso.ProFechaPromesaClienteFinal.ToString();

                this.FichaIngresoLigada = pfichaIngreso;
            }

            //Actualizando numero de unidad y llanta si hay vehiculo depende de la orden de trabajo
            var v_vehiculoid = dsOrdenTrabajo1.ordentrabajo[0].vehiculoid;
            Core.Taller.Vehiculo pVehiculo = new Core.Taller.Vehiculo(pscConnection);
            // The vehicle id comes from row 0 of dsOrdenTrabajo1.ordentrabajo, so that table must
            // already hold a row when the id text changes; the boxes are only touched when
            // Recuperado is true.
            pVehiculo.RecuperarRegistro(v_vehiculoid);

            if (pVehiculo.Recuperado)
            {
                txtNumeroUnidad.Text = pVehiculo.Numero_Unidad;
                txtNumeroDeLlanta.Text = pVehiculo.NumeroLlanta;
            }

        }
        #endregion

        #region funciones privadas para la clase

        /// <summary>
        /// After a Yes confirmation, sends the trimmed unit text and the vehicle id from row 0 to a
        /// server function; there is no transaction, so the update stands as soon as the call
        /// returns.
        /// </summary>
        private void cmdGuardarNumeroUnidad_Click(object sender, EventArgs e)
        {
            if (CajaDialogo.Question("Está seguro de Actualizar el numero de unidad flota?") != DialogResult.Yes)
            {
                return;
            }

            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }

            try
            {
                var v_vehiculoid = dsOrdenTrabajo1.ordentrabajo[0].vehiculoid;
                PgSqlCommand pquery = new PgSqlCommand("select * from area_servicio.ft_proc_update_numero_unidad_flota_vehiculo (:p_numero_unidad, " +
                                                                                            ":p_vehiculoid);", pscConnection);
                pquery.Parameters.Add("p_numero_unidad", PgSqlType.VarChar).Value = txtNumeroUnidad.Text.Trim();
                pquery.Parameters.Add("p_vehiculoid", PgSqlType.Integer).Value = v_vehiculoid;

                // The function is invoked through a select, and its returned rows are discarded.
                pquery.ExecuteNonQuery();
                CajaDialogo.Information("Numero de unidad de Flota actualizado con exito!");
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }



        }

        /// <summary>
        /// Saves the customer's final expected date for the intake record loaded by
        /// txtOrdenTrabajoID_TextChanged, inside a transaction opened on the shared connection.
        /// </summary>
        private void cmdGuardarFechaPromesaCliente_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }
            PgSqlTransaction ptransaccion = pscConnection.BeginTransaction();
            try
            {
                if (FichaIngresoLigada != null)
                {
                    PgSqlCommand pquery = new PgSqlCommand("select * from area_servicio.ft_update_fecha_espectativa_cliente (:p_fecha_promesa_espectativa_final, " +
                                                                                                ":p_id_ficha_ingreso);", pscConnection);
                    pquery.Parameters.Add("p_fecha_promesa_espectativa_final", PgSqlType.Date).Value = this.txtFechaEspectativaFinalCliente.Value;
                    // The id comes from the loaded record, not from the text box, so the row
                    // updated is the one whose values are on screen.
                    pquery.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Integer).Value = this.FichaIngresoLigada.ProIdFichaIngreso;

                    pquery.ExecuteNonQuery();

                    ptransaccion.Commit();
                    CajaDialogo.Information("Fecha y Hora actualizada con exito!");
                }
                else
                {
                    // With no linked record, the transaction is rolled back and the user gets no
                    // message.
                    ptransaccion.Rollback();
                }

            }
            catch (Exception ex)
            {
                // Any failure in the call or the commit undoes the transaction before the error
                // text is shown.
                ptransaccion.Rollback();
                CajaDialogo.Error(ex.Message);
            }
        }

        /// <summary>
        /// Hover highlight for the inspection button; sender is cast to UltraPictureBox, so the
        /// handler only works on controls of that type.
        /// </summary>
        private void cmdVerInspeccionIngreso_MouseEnter(object sender, EventArgs e)
        {
            ((UltraPictureBox)sender).BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ((UltraPictureBox)sender).Appearance.BackColor = Color.White;
            ((UltraPictureBox)sender).Appearance.BackColor2 = Color.LightYellow;
        }

        /// <summary>
        /// Restores the plain look that the MouseEnter handler replaced.
        /// </summary>
        private void cmdVerInspeccionIngreso_MouseLeave(object sender, EventArgs e)
        {
            ((UltraPictureBox)sender).BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ((UltraPictureBox)sender).Appearance.BackColor = SystemColors.Control;
            ((UltraPictureBox)sender).Appearance.BackColor2 = SystemColors.Control;
        }

        /// <summary>
        /// Finds the intake record for the current order, loads its details into the client intake
        /// report and opens a ribbon preview; the using block disposes the print tool once the
        /// preview dialog closes.
        /// </summary>
        private void cmdVerInspeccionIngreso_Click(object sender, EventArgs e)
        {

            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }
            try
            {
                // The order id comes from row 0 of the dataset, not from txtOrdenTrabajoID.
                int v_id_ficha_ingreso = ObtenerFichaIngreso(Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));
                var v_detalle_ingreso = new SollaRel.Reportes.rpt_ficha_ingreso_cliente();
                v_detalle_ingreso.cargarDetalles(v_id_ficha_ingreso, pscConnection);
                using (ReportPrintTool printTool = new ReportPrintTool(v_detalle_ingreso)) {
                    // Invoke the Report Preview.
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al imprimir reporte." + ex.Message);
            }


        }

        /// <summary>
        /// Returns the intake id linked to the given order. When no row matches, ExecuteScalar
        /// yields null and Convert.ToInt32 turns that into 0; when several match, the first row's
        /// value is used.
        /// </summary>
        private int ObtenerFichaIngreso(int pOrdentrabajoid)
        {

            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }

            PgSqlCommand pquery =
                new PgSqlCommand(@"select id_ficha_ingreso
                            from area_servicio.ficha_ingreso fi
                            where fi.id_ordentrabajo = :otid", pscConnection);
            pquery.Parameters.Add("otid", PgSqlType.Integer).Value = pOrdentrabajoid;

            return Convert.ToInt32(pquery.ExecuteScalar());


        }

        /// <summary>
        /// Copies the server-built diagnosis message (report type 1) to the clipboard, or shows an
        /// error when the message is null or empty.
        /// </summary>
        private void cmdRptDiagnostico_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }

            var v_mensaje_portapapeles = RecuperarReporteWebFicha(1);
            if (!string.IsNullOrEmpty(v_mensaje_portapapeles)){
                Clipboard.SetText(v_mensaje_portapapeles);
            }
            else
            {
                CajaDialogo.Error("No hay mensaje para copiar!");
            }
        }

        /// <summary>
        /// Asks the server for the message text of report type v_id_reporte for the order in the
        /// text box. A null result makes ToString throw, which the catch turns into an error dialog
        /// and a null return. A DBNull result becomes an empty string. In both cases the calling
        /// button also shows its "no message" error.
        /// </summary>
        private string RecuperarReporteWebFicha(int v_id_reporte)
        {

            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }


            PgSqlCommand pquery =
                new PgSqlCommand(@"select * from area_servicio.ft_proc_devuelve_mensaje_reporte_web_ficha(:p_id_orden,
                                                                                                  :p_id_tipo_reporte)", pscConnection);
            pquery.Parameters.Add("p_id_orden", PgSqlType.Integer).Value = txtOrdenTrabajoID.Text.Trim();
            pquery.Parameters.Add("p_id_tipo_reporte", PgSqlType.Integer).Value = v_id_reporte;

            try
            {
                return pquery.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                // Only the execution is guarded; building the command and its parameters happens
                // outside the try.
                CajaDialogo.Error("Error al intentar recuperar el mensaje del reporte web! " , ex);
                return null;
            }
        }

        /// <summary>
        /// Same flow as the diagnosis button, but asks for report type 2, the intake message.
        /// </summary>
        private void cmdRptIngreso_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                // se aplica esta condicion para que luego de cerrar la conexion
                // luego se pueda abrir aun perdiendo los datos de conexion
                if (pscConnection.ConnectionString == "")
                {
                    pscConnection.ConnectionString = sConnectionStringPropery;
                    pscConnection.Password = sPassword;
                }
                pscConnection.Open();
            }

            var v_mensaje_portapapeles = RecuperarReporteWebFicha(2);
            if (!string.IsNullOrEmpty(v_mensaje_portapapeles))
            {
                Clipboard.SetText(v_mensaje_portapapeles);
            }
            else
            {
                CajaDialogo.Error("No hay mensaje para copiar!");
            }
        }



        #endregion

        /// <summary>
        /// The body is empty, so closing is never cancelled here and the shared connection is left
        /// as it is.
        /// </summary>
        private void frmOrden_Trabajo_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }
    }
}
