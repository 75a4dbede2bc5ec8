/*
 * Quotation handling for the suggested-work control, all through the shared PostgreSQL connection
 * pscConnection. RecuperarCotizacion loads a quote header and its non-promotional detail lines
 * into a typed dataset. It adds and saves one grid row per line, then links the work order to the
 * quote's call-center ticket if it has one. Cell clicks either show the promotions of a product or
 * open the calculator on a TrabajoSugerido record loaded or created for the clicked row. The
 * buttons open an installment calculator on the total with tax, or post "quote finished" or
 * "rejected by customer" notifications tied to the order's intake record. Before using the
 * connection, these buttons reopen it from the stored connection string and password when it is
 * closed, and they read the work order id from the first row of dsOrdenTrabajo1.ordentrabajo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.Area_Servicio;
using Galnelin.Core.Taller;
using Galnelin.Bodega;
using Galnelin.Bodega.V2.Facturacion.Components;
using SistemaLealtad.Clases;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
    {
        #region "Delegates"

        public delegate void ConvertirOrdenTrabajoHandler();
        public delegate void ModificarCotizacionHandler();
        #endregion

        /// <summary>
        /// Appends the lines of quotation pNumeroCotizacion for the current branch to the grid and
        /// never clears existing rows, so loading the same quote twice adds its lines twice.
        /// </summary>
        public void RecuperarCotizacion(string pNumeroCotizacion)
        {
            string sNumeroCotizacion = pNumeroCotizacion;
            Galnelin.Bodega.V2.Facturacion.Forms.dsCotizacion ds_Cotizacion = new Galnelin.Bodega.V2.Facturacion.Forms.dsCotizacion();
            // Both queries filter by quote number and branch; the detail query also drops
            // promotional product lines, and it keeps a line whose es_producto_promocional is
            // null.
            string msSelect = "SELECT * FROM cotizaciones WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal;";
            string msSelect2 = "SELECT * FROM cotizacionesdetalle WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal and ( not es_producto_promocional or es_producto_promocional is null );";
            // One adapter serves both queries: its two parameters stay bound, and only the command
            // text is swapped before the second Fill.
            Devart.Data.PostgreSql.PgSqlDataAdapter daCotizacion = new Devart.Data.PostgreSql.PgSqlDataAdapter(msSelect, pscConnection);
            daCotizacion.SelectCommand.Parameters.Add("numerocotizacion", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sNumeroCotizacion;
            daCotizacion.SelectCommand.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = soSucursal.NumSucursal;
            daCotizacion.Fill(ds_Cotizacion, "cotizaciones");
            daCotizacion.SelectCommand.CommandText = msSelect2;
            daCotizacion.Fill(ds_Cotizacion, "cotizacionesdetalle");
            foreach (Galnelin.Bodega.V2.Facturacion.Forms.dsCotizacion.cotizacionesdetalleRow x in ds_Cotizacion.cotizacionesdetalle.Rows)
            {
                // AddNew appends a row to the first band, which is then filled from the quote
                // line, with the product code trimmed of surrounding blanks.
                UltraGridRow row = grdTrabajoSugerido.DisplayLayout.Bands[0].AddNew();
                row.Cells["codigoproducto"].Value = x.codigoproducto.Trim();
                row.Cells["descripcion"].Value = x.descripcion;
                row.Cells["cantidadsugerida"].Value = x.cantidad;
                // Grid events are off while price and discount are written, so cell-change
                // handlers do not react to these writes; they are back on before the row is
                // committed.
                grdTrabajoSugerido.EventManager.AllEventsEnabled = false;
                // The quote's sale price replaces the row's price only when it is higher; e.g.
                // with a row price of 100, a quote price of 120 gives 120 and sets the discount,
                // while 90 leaves both price and discount untouched.
                if (x.precioventa> Convert.ToDecimal(row.Cells["precio"].Value))
                {
                    row.Cells["precio"].Value = x.precioventa;
                    // A positive ClienteExclusivo keeps the quote's own discount; zero or a
                    // negative value resets the discount to 0.
                    if (ClienteExclusivo > 0)
                    {
                        row.Cells["descuento"].Value = x.descuento;
                    }
                    else
                    {
                        row.Cells["descuento"].Value = 0;
                    }
                }
                grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
                // row.Update commits the pending cell edits to the bound row before SaveRow is
                // called with it.
                row.Update();
                SaveRow(row);
                tSugerido.OperacionSql = OperacionSql.Guardar;
            }

            // Only the first header row is read, and a ticketid of 0 means the quote has no
            // call-center ticket, so no link is made.
            if (ds_Cotizacion.cotizaciones.Rows.Count > 0)
            {
                int iTicketid = 0;
                Galnelin.Bodega.V2.Facturacion.Forms.dsCotizacion.cotizacionesRow rowCotizacion = (Galnelin.Bodega.V2.Facturacion.Forms.dsCotizacion.cotizacionesRow)ds_Cotizacion.cotizaciones.Rows[0];
                if (rowCotizacion.ticketid != 0)
                {
                    iTicketid = rowCotizacion.ticketid;

                    Actualizar_Orden_Trabajo_Con_Ticket(OrdenTrabajoID, iTicketid);
                }

            }



            // Focus ends on the product cell of the template add-row in edit mode, ready for the
            // next line to be typed.
            grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.Rows.TemplateAddRow.Cells["codigoproducto"];
            grdTrabajoSugerido.PerformAction(UltraGridAction.EnterEditMode);
        }


        /// <summary>
        /// Calls the database function that associates work order pOTID_ with call-center ticket
        /// pTicketID_. Any failure is shown in an error dialog and not rethrown, so
        /// RecuperarCotizacion goes on to set the grid focus afterwards.
        /// </summary>
        private void Actualizar_Orden_Trabajo_Con_Ticket(int pOTID_, int pTicketID_)
        {
            try
            {

                Devart.Data.PostgreSql.PgSqlCommand pgCmd = new Devart.Data.PostgreSql.PgSqlCommand(@"select * from taller.sp_actualizar_taller_con_ticket_televentas ( :otid, :ticketid )", pscConnection);
                pgCmd.Parameters.Add("otid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pOTID_;
                pgCmd.Parameters.Add("ticketid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pTicketID_;
                pgCmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                CajaDialogo.Error("Ocurrio un error al asociar ticket de call center a orden de trabajo, favor notificar a su jefe inmediato.", error);
            }

        }


        /// <summary>
        /// Clicking a unidadventa cell lists, in one modal tip window, the target text of every
        /// promotion tied to the row's product in the general no-card promotion list. Nothing is
        /// shown when that list is null or the product has no promotions.
        /// </summary>
        private void grdTrabajoSugerido_ClickCell(object sender, ClickCellEventArgs e)
        {
            #region "codigo de SistemaLealtad"

            if (e.Cell.Column.Key == "unidadventa")
            {
                if (ListaProductoEnPromocionGeneralSinTarjeta != null)
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion productoConf = ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());
                    if (productoConf != null && productoConf.PromocionesAsociadas.Count > 0)
                    {
                        string auxMensaje = "";
                        foreach (SistemaLealtad.Clases.Promocion item in productoConf.PromocionesAsociadas)
                        {
                            // Each promotion contributes one line of text to the tip.
                            auxMensaje += item.Devuelve_Target_Promocion + " \n";
                        }
                        if (auxMensaje != "")
                        {
                            frmShowTip tipMostrar = new frmShowTip(auxMensaje);
                            tipMostrar.ShowDialog();
                        }
                    }
                }
            }


            #endregion

        }

        /// <summary>
        /// Each button click builds a fresh TrabajoSugerido bound to the current work order and the
        /// agreed price type. For an add-row it is marked for insert; otherwise the existing record
        /// is loaded by trabajosugeridoid and switched to modify. Only then does a click on the
        /// product, description, price or quantity column open the calculator on it.
        /// </summary>
        private void grdTrabajoSugerido_ClickCellButton(object sender, CellEventArgs e)
        {
            tSugerido = new TrabajoSugerido(this.pscConnection);
            tSugerido.CodigoOrdenTrabajo = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
            tSugerido.iTipoPrecioAcordado = iTipoPrecioAcordado;
            // When edicionNivel7 is true the handler stops after building the object and does
            // nothing else.
            if (edicionNivel7 == false)
            {
                if (grdTrabajoSugerido.ActiveRow.IsAddRow)
                {
                    tSugerido.OperacionSql = OperacionSql.Insertar;

                }
                else
                {
                    try
                    {
                        // Only a GalnelinException is caught here: it is shown as an alert and
                        // ends the handler before ModificarRegistro or the calculator can run.
                        tSugerido.RecuperarRegistro(Convert.ToInt32(grdTrabajoSugerido.ActiveRow.Cells["trabajosugeridoid"].Value));
                        tSugerido.CodigoProducto = e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim();
                    }
                    catch (GalnelinException error)
                    {
                        AlertasSistema.Error(error.Message);
                        return;
                    }
                    tSugerido.ModificarRegistro();

                }

                if (e.Cell.Column.Key == "codigoproducto" ||
                    e.Cell.Column.Key == "descripcion" ||
                    e.Cell.Column.Key == "precio" ||
                    e.Cell.Column.Key == "cantidadsugerida")
                {
                    // All grid events stay off while the calculator works on the row and are
                    // re-enabled once it returns.
                    grdTrabajoSugerido.EventManager.SetEnabled(EventGroups.AllEvents, false);
                    AbrirCalculadora(tSugerido, e.Cell.Row);
                    grdTrabajoSugerido.EventManager.SetEnabled(EventGroups.AllEvents, true);
                }
            }
        }




        /// <summary>
        /// Opens the installment financing calculator for the current subtotal with the branch tax
        /// added, passing the same connection and the branch number.
        /// </summary>
        private void frmCalcularEnCuotas_Click(object sender, EventArgs e)
        {

            // A closed connection is reopened with its current string or, when that string is
            // empty, first given ConexionString and PassWordUserConnestring; both quote buttons
            // below repeat this step.
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            Decimal M_Total_Con_Impuestos;
            // Impuesto is applied as a percentage on top of the subtotal shown in txtSubtotal.
            M_Total_Con_Impuestos = this.txtSubtotal.Value * (1 + (soSucursal.Impuesto / 100));
            Galnelin.Core.Caja.frmCalculoCuotasExtrafinanciamiento Calcular_Cuotas = new Galnelin.Core.Caja.frmCalculoCuotasExtrafinanciamiento(this.pscConnection, M_Total_Con_Impuestos, soSucursal.NumSucursal);
            Calcular_Cuotas.ShowDialog();

        }

        /// <summary>
        /// Clicking this label does exactly what the installment button does, passing the same
        /// sender and arguments on.
        /// </summary>
        private void ultraLabel5_Click(object sender, EventArgs e)
        {

            frmCalcularEnCuotas_Click(sender, e);

        }


        /// <summary>
        /// Asks the database function whether the quote of work order poid is finished. If no row
        /// comes back, ExecuteScalar returns null, which Convert.ToBoolean turns into false.
        /// </summary>
        Boolean Cotizacion_Finalizada(int poid)
        {
            Boolean Estado_Cotizacion;

            Devart.Data.PostgreSql.PgSqlCommand pgCmd = new Devart.Data.PostgreSql.PgSqlCommand(@"select * from  taller.sp_devuelve_cotizacion_finalizada ( :oid )", pscConnection);
            pgCmd.Parameters.Add("oid", Devart.Data.PostgreSql.PgSqlType.Int).Value = poid;
            Estado_Cotizacion = Convert.ToBoolean(pgCmd.ExecuteScalar());

            return Estado_Cotizacion;
        }





        /// <summary>
        /// Marks the work order's quote as finished. When an intake record exists, a "quote
        /// finished" notification is posted first, under the current employee and branch. The
        /// update and the confirmation follow only if the post succeeds; a failure shows the error
        /// and leaves the quote unmarked.
        /// </summary>
        private void cmdCotizacionFinalizada_Click(object sender, EventArgs e)
        {

            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            FichaIngreso pFicha = new FichaIngreso(pscConnection);
            // The id comes from the first row of dsOrdenTrabajo1.ordentrabajo, so that table must
            // hold a row before the button is used.
            int pOTID = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

            if (pFicha.RecuperarRegistro(pOTID))
            {

                try
                {
                    Devart.Data.PostgreSql.PgSqlCommand pgCmd = new Devart.Data.PostgreSql.PgSqlCommand(
                                                                            @"select * from area_servicio.ft_postea_notificacion_cotizacion_terminada (
                                                                                                              :p_id_ficha_ingreso,
                                                                                                              :p_codigo_empleado,
                                                                                                              :p_sucursal,
                                                                                                              :p_nombre);",
                                                                            pscConnection);
                    pgCmd.Parameters.Add("p_id_ficha_ingreso", Devart.Data.PostgreSql.PgSqlType.Int).Value = pFicha.ProIdFichaIngreso;
                    pgCmd.Parameters.Add("p_codigo_empleado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                    pgCmd.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;
                    // A null or empty employee name is sent as "No Disponible", so p_nombre is
                    // always supplied.
                    if (string.IsNullOrEmpty(UserActual.EmpleadoObj.NombreCompleto))
                    {
                        pgCmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = "No Disponible";
                    }
                    else
                    {
                        pgCmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.EmpleadoObj.NombreCompleto;
                    }
                    pgCmd.ExecuteNonQuery();

                    // An error in the update is caught by the same handler and shown in place of
                    // the confirmation.
                    this.CotizacionFinalizadaUpdate(pOTID);
                    CajaDialogo.Information("Operacion Exitosa - Se envio notificación al torre de control.");

                }
                catch (Exception ex)
                {
                    CajaDialogo.Error(ex.Message);
                }
            }
            else
            {
                // Without an intake record no notification is sent, but the quote is still marked
                // finished; no confirmation appears, and exceptions here are not caught.
                this.CotizacionFinalizadaUpdate(pOTID);
            }
        }



        /// <summary>
        /// Runs the database function that flags order oid's quote as finished, then enables the
        /// convert-to-work-order button; if the call throws, the button keeps its current state.
        /// </summary>
        private void CotizacionFinalizadaUpdate(int oid)
        {
            Devart.Data.PostgreSql.PgSqlCommand pgCmd = new Devart.Data.PostgreSql.PgSqlCommand(@"select * from taller.sp_actualizar_cotizacion_finalizada ( :oid)", pscConnection);
            pgCmd.Parameters.Add("oid", Devart.Data.PostgreSql.PgSqlType.Int).Value = oid;
            pgCmd.ExecuteNonQuery();
            cmdConvertirOT.Enabled = true;
        }

        /// <summary>
        /// Posts a "quote rejected by customer" notification for the work order's intake record
        /// with the same four parameters as the finished path. Unlike that path, it changes no
        /// quote state, and it does nothing when the order has no intake record.
        /// </summary>
        private void cmdPresupuestoRechazado_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            FichaIngreso pFicha = new FichaIngreso(pscConnection);
            int pOTID = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
            if (pFicha.RecuperarRegistro(pOTID))
            {

                try
                {
                    Devart.Data.PostgreSql.PgSqlCommand pgCmd = new Devart.Data.PostgreSql.PgSqlCommand(
                                                                                                    @"select * from area_servicio.ft_postea_notificacion_cotizacion_rechazada_por_cliente
                                                                                                            (
                                                                                                              :p_id_ficha_ingreso,
                                                                                                              :p_codigo_empleado,
                                                                                                              :p_sucursal,
                                                                                                              :p_nombre);",
                                                                                                    pscConnection);
                    pgCmd.Parameters.Add("p_id_ficha_ingreso", Devart.Data.PostgreSql.PgSqlType.Int).Value = pFicha.ProIdFichaIngreso;
                    pgCmd.Parameters.Add("p_codigo_empleado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                    pgCmd.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;
                    // The same "No Disponible" default as the finished path applies to an empty
                    // employee name.
                    if (string.IsNullOrEmpty(UserActual.EmpleadoObj.NombreCompleto))
                    {
                        pgCmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = "No Disponible";
                    }
                    else
                    {
                        pgCmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.EmpleadoObj.NombreCompleto;
                    }
                    pgCmd.ExecuteNonQuery();


                    // The confirmation appears only after the post succeeds; any exception goes to
                    // the error dialog.
                    CajaDialogo.Information("Operacion Exitosa! - Se envio notificación al torre de control.");

                }
                catch (Exception ex)
                {
                    CajaDialogo.Error(ex.Message);
                }

            }

        }
    }
}
