/*
 * Manages the work-order detail grid: it adds promotional child rows under a parent row, works out
 * percentage discounts, removes detail rows and saves the detail being edited. The otDetalle field
 * holds the detail object that SaveRow writes. Both promotion adders swap in a fresh detail, fill
 * the new grid row, call SaveRow and then put the previous reference back. Grid events are
 * switched off around writes made by code, so the grid's own handlers for those events do not fire
 * while values are set. Discount lookups call stored functions on the shared pscConnection, and
 * SaveRow runs each detail save in its own transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;



using Galnelin.Bodega.DataSets;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Facturacion;
using Galnelin.Core.Taller;
using static Galnelin.Core.Tools;
using Galnelin.WorkShop.DataSets;
using CheckBoxState = Infragistics.Win.UltraWinGrid.CheckBoxState;
using Pair = System.Collections.Generic.KeyValuePair<string, string>;
using Devart.Data.PostgreSql;
using System.Linq;
using SistemaLealtad.Clases;
using System.Data.Common;
using Core.BarcodeReader;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : UserControl
    {
        /// <summary>
        /// Deletes one promotional detail row by its id through a stored function inside a
        /// transaction. On any exception it rolls back and shows an error with the exception text
        /// appended. Only the database row is touched; the grid is not changed here.
        /// </summary>
        private void delete_producto(int p)
        {
            var txn = pscConnection.BeginTransaction();
            try
            {
                var command = new PgSqlCommand(
                    @"select * from taller.ft_borrar_registro_ot_detalle_promocional(:p_ordentrabajodetalleid);", pscConnection);

                command.Parameters.Add("p_ordentrabajodetalleid", PgSqlType.Int).Value = p;
                // The function is invoked through a select, and any rows it returns are discarded.
                command.ExecuteNonQuery();
                txn.Commit();
            }
            catch (Exception ex)
            {
                txn.Rollback();
                CajasdeMensajes.AvisoError("¡No se pudo eliminar el regitro de producto promocional!" + ex.Message);
                return;
            }
        }

        private void AbrirCalculadora(OrdenTrabajoDetalle pcdDetalle, UltraGridRow Row)
        {
        }


        /// <summary>
        /// Maps a payment type to a retention percentage read from the branch settings. A plain
        /// credit card gives PorcentajeRetencionTarjetaCreditoNormal, a deferred credit card gives
        /// PorcentajeRetencionTarjetaExtraF, and every other payment type gives 0.
        /// </summary>
        private decimal ObtenerPorcentajeRetencionTarjetaCredito(string pCodigoProducto, TiposPago pTipoPago)
        {
            decimal result;

            result = 0;

            switch (pTipoPago)
            {
                case TiposPago.TarjetaCredito:

                    result = soSucursal.PorcentajeRetencionTarjetaCreditoNormal;
                    break;
                case TiposPago.TarjetaCreditoConDiferido:

                    result = soSucursal.PorcentajeRetencionTarjetaExtraF;

                    break;
                default:
                    result = 0;
                   

                    break;
            }

            return result;

        }



        /// <summary>
        /// Adds a read-only promotional row linked to the parent row through
        /// fila_padre_ordentrabajodetalleid. It loads the product from the cache and sets the
        /// quantity, applies a promotion discount for exclusive customers, inserts the detail,
        /// recalculates totals and calls SaveRow. The detail the user was editing is restored at
        /// the end.
        /// </summary>
        private void AddProducto_Promocion(UltraGridRow fila, string sCodigo, int iCantidad, string sTipo)
        {
            // Keeps the detail currently being edited so it can be restored both on the early
            // return and at the end.
            OrdenTrabajoDetalle otDetalleB = otDetalle;

            // A new detail object makes SaveRow and the following assignments act on the
            // promotional row rather than on the row the user was editing.
            otDetalle = new OrdenTrabajoDetalle(pscConnection);

            UltraGridRow row = grdDetalle.DisplayLayout.Bands[0].AddNew();

            // The promotional row's values are fixed by the code, so the visible cells are locked
            // against user edits.
            row.Cells["facturar"].Activation = Activation.NoEdit;
            row.Cells["cantidad"].Activation = Activation.NoEdit;
            row.Cells["codigoproducto"].Activation = Activation.NoEdit;
            row.Cells["descripcion"].Activation = Activation.NoEdit;
            row.Cells["precio"].Activation = Activation.NoEdit;
            row.Cells["descuento"].Activation = Activation.NoEdit;
            row.Cells["subtotal"].Activation = Activation.NoEdit;

            grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, false);

            // The parent's detail id goes both into the detail object and into the grid cell, so
            // the database record and the row carry the same link.
            this.otDetalle.Fila_padre_ordentrabajodetalleid = Convert.ToInt32(fila.Cells["ordentrabajodetalleid"].Value);

            row.Cells["fila_padre_ordentrabajodetalleid"].Value = otDetalle.Fila_padre_ordentrabajodetalleid;

            try
            {
                // If the product code is not in the cache, the new row is cancelled, the previous
                // detail is restored, InitializeRow is re-enabled and nothing is saved.
                otDetalle.Producto = pCache.Get(sCodigo, true);
            }
            catch (GalnelinException)
            {
                row.CancelUpdate();
                this.otDetalle = otDetalleB;
                grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, true);
                return;
            }


            row.Cells["codigoproducto"].Value = sCodigo;

            // Events are off while the quantity is written, so cell-change handlers do not run for
            // this value set by code.
            grdDetalle.EventManager.AllEventsEnabled = false;

            row.Cells["cantidad"].Value = iCantidad;

            grdDetalle.EventManager.AllEventsEnabled = true;

            row.Cells["tipo"].Value = sTipo;


            Galnelin.Core.Taller.OrdenTrabajoDetalle detalle = otDetalle;

            detalle.Cantidad = iCantidad;

            int ordentrabajodetalleid = (int) row.Cells["ordentrabajodetalleid"].Value;

            // The discount is only considered for exclusive customers, and only when the parent
            // row carries a promotion configuration object.
            if (ClienteExclusivo>0)
            {
                #region PROMOCION DE APLICACION DE DESCUENTO, cuando la cantidad es mayor o igual a lleva
               
                    #region NECESARIO VALIDAR PORQUE PUEDE SOLO LLEGAR UN PRODUCTO PERO NO EL DE LA SEGUNDA PROMOCION ( PROMOCIONES DE PRODUCTO ESPECIFICO Y TRIAL)
                    
                    // The cell may hold either null or DBNull when there is no promotion, so both
                    // are checked before the cast.
                    if (fila.Cells["objeto_promocion"].Value != null &&
                        fila.Cells["objeto_promocion"].Value != DBNull.Value) 
                    {
                        // Only promotions of the discount-application type change the row. If
                        // several match, each overwrites descuento and the last one wins.
                        foreach (Promocion promo in
                            ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion) fila.Cells["objeto_promocion"]
                                .Value).PromocionesAsociadas) {
                            Promocion.Tipo_Promocion_Enum promo_tipo = promo.Tipo_Promocion;

                            #region APLICA PROMOCION DE DESCUENTO
                            // Example: with a precio of 250.00 and
                            // Porcentaje_Descuento_Unidades_Lleva of 20, the discount is
                            // round(250.00 × 0.20, 2) = 50.00.
                            if (promo_tipo == Promocion.Tipo_Promocion_Enum.Promocion_de_aplicación_de_descuento) {
                                //Aplica descuento al precio del producto secundario: Se requiere ambos productos: principal y secundario
                                decimal pValorCalculadoDescuento =
                                    Math.Round(
                                        Convert.ToDecimal(row.Cells["precio"].Value) *
                                        (Convert.ToDecimal(promo.Porcentaje_Descuento_Unidades_Lleva) /
                                         Convert.ToDecimal(100)), 2);

                                #region SE HABILITA EVENTO INITIALIZEROW PARA QUE SETEE EL DESCUENTO EN LA CELDA QUE CORRESPONDE

                                // Events are off while the discount is written to the cell. The
                                // same value is copied into detalle, so the inserted record
                                // matches the grid.
                                grdDetalle.EventManager.AllEventsEnabled = false;

                                row.Cells["descuento"].Value =
                                    pValorCalculadoDescuento;
                                detalle.Descuento = pValorCalculadoDescuento;

                                grdDetalle.EventManager.AllEventsEnabled = true;

                                #endregion

                            }
                            #endregion
                        }

                      
                    }
                    #endregion
                #endregion
            }
            // Inserts the detail in its own transaction. An exception rolls back the insert, and
            // execution still continues with the grid update and totals.
            PgSqlTransaction txn = pscConnection.BeginTransaction();

            try
            {
                // The operation is set explicitly, so SalvarBaseDatos performs an insert for this
                // new detail.
                detalle.OperacionSql = OperacionSql.Insert;

                detalle.SalvarBaseDatos();

                txn.Commit();
            }
            catch (Exception ex)
            {
                txn.Rollback();
            }



            // Commits the pending cell edits of the new row to the grid's data source before the
            // totals read them.
            row.Update();


            // The row's own total is computed first, then the overall totals that include it.
            CalcularTotal(row);

            CalcularTotales();

            // SaveRow still sees the promotional detail in otDetalle here, and it does nothing
            // unless v_ActualizaFila is set.
            SaveRow();

            // Restores the detail the user was editing, so later edits are not applied to the
            // promotional row.
            this.otDetalle = otDetalleB;
        }

        /// <summary>
        /// Borra un unico renglon solo por su celda padre
        /// </summary>
        /// <param name="fila"></param>
        private void BorrarUnaFila(UltraGridRow fila)
        {
            // Events stay off for the whole deletion and are turned back on before the totals are
            // recalculated.
            this.grdDetalle.EventManager.AllEventsEnabled = false;

            // An id greater than zero means the row is stored in the database. Any other id means
            // the row only exists in the grid and is simply removed.
            if ((int) fila.Cells["ordentrabajodetalleid"].Value > 0)
            {
                PgSqlTransaction txn = pscConnection.BeginTransaction();

                try
                {
                    OrdenTrabajoDetalle detalle = new OrdenTrabajoDetalle(pscConnection);
                    ProductosCache cache = new ProductosCache(pscConnection);
                    // Reloads the detail from the database with a fresh product cache. If the
                    // record is not found, the transaction is rolled back and the grid row is
                    // kept.
                    if (detalle.RecuperarRegistro((int) fila.Cells["ordentrabajodetalleid"].Value, cache))
                    {
                        // BorrarRegistro is called first, then SalvarBaseDatos writes the change
                        // within the same transaction that is committed next.
                        detalle.BorrarRegistro();

                        detalle.SalvarBaseDatos(txn);

                        txn.Commit();

                        // The grid row is removed only after the commit succeeds. The false
                        // argument suppresses the grid's delete confirmation prompt.
                        fila.Delete(false);
                    }
                    else
                    {
                        txn.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // On failure the row stays in the grid and the error text is shown to the
                    // user.
                    txn.Rollback();
                    CajasdeMensajes.AvisoError("No se pudo borrar el trabajo sugerido." + ex.Message);
                }
            }
            else
            {
                fila.Delete(false);
            }

            this.grdDetalle.EventManager.AllEventsEnabled = true;

            CalcularTotales();
        }

        /// <summary>
        /// Second way to add a promotional row, this time linked by storing the parent UltraGridRow
        /// itself in celda_padre. The whole row is made read-only. Unlike AddProducto_Promocion it
        /// does not insert the detail itself, so persistence depends on SaveRow.
        /// </summary>
        private void AddProducto_promocion(UltraGridRow e, string sCodigo, int iCantidad, string sTipo)
        {
            OrdenTrabajoDetalle otDetalleB = otDetalle;

            otDetalle = new OrdenTrabajoDetalle(pscConnection);


            // InitializeRow is turned on before AddNew, so the new row goes through the grid's
            // initialization.
            grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, true);

            UltraGridRow row = grdDetalle.DisplayLayout.Bands[0].AddNew();

            try
            {
                otDetalle.Producto = pCache.Get(sCodigo, true);
            }
            catch (GalnelinException)
            {
                // A product missing from the cache cancels the new row and restores the previous
                // detail without saving.
                row.CancelUpdate();
                this.otDetalle = otDetalleB;
                return;
            }


            row.Cells["codigoproducto"].Value = sCodigo;

            row.Cells["cantidad"].Value = iCantidad;

            row.Cells["tipo"].Value = sTipo;


            row.Cells["celda_padre"].Value = e;

            row.Activation = Activation.NoEdit;

            // The codes are trimmed before comparing. When the promotional product is the same as
            // the parent's, it takes the parent's price and discount; otherwise price and discount
            // are 0.
            if (sCodigo.Trim() == e.Cells["codigoproducto"].Value.ToString().Trim())
            {
                row.Cells["precio"].Value = e.Cells["precio"].Value;
                row.Cells["descuento"].Value = e.Cells["descuento"].Value;
            }
            else
            {
                row.Cells["precio"].Value = 0;
                row.Cells["descuento"].Value = 0;
            }

            // Marks the row so its price and discount are flagged as not changeable.
            row.Cells["permitir_cambio_precio"].Value = false;
            row.Cells["permitir_cambio_descuento"].Value = false;

            #region PROMOCION DE APLICACION DE DESCUENTO

            // The discount is only applied for exclusive customers billed on credit, and only when
            // the parent row is not of tipo "C".
            if (ClienteExclusivo > 0
                && tCliente == TipoFacturacion.Credito)
            {
                if (e.Cells["objeto_promocion"].Value != null &&
                    e.Cells["objeto_promocion"].Value != DBNull.Value && !"C".Equals(e.Cells["tipo"].Value))
                {
                    foreach (Promocion promo in
                        ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion) e.Cells["objeto_promocion"]
                            .Value).PromocionesAsociadas) {
                        Promocion.Tipo_Promocion_Enum promo_tipo = promo.Tipo_Promocion;

                        #region APLICA PROMOCION DE DESCUENTO

                        // Example: when the codes differ, precio is 0, so the discount is 0 × pct
                        // = 0. With a copied precio of 80.00 and 10 percent, the discount is 8.00.
                        if (promo_tipo == Promocion.Tipo_Promocion_Enum.Promocion_de_aplicación_de_descuento)
                        {
                            //aplica descuento al precio del producto secundario: Se requiere ambos productos: principal y secundario
                            decimal pValorCalculadoDescuento =
                                Math.Round(
                                    (Convert.ToDecimal(row.Cells["precio"].Value) *
                                     (Convert.ToDecimal(promo.Porcentaje_Descuento_Unidades_Lleva) /
                                      Convert.ToDecimal(100))), 2);

                            #region SE HABILITA EVENTO INITIALIZEROW PARA QUE SETEE EL DESCUENTO EN LA CELDA QUE CORRESPONDE

                            // Events are off while the discount is written, the same as in the
                            // other adder.
                            grdDetalle.EventManager.AllEventsEnabled = false;

                            row.Cells["descuento"].Value =
                                pValorCalculadoDescuento;

                            grdDetalle.EventManager.AllEventsEnabled = true;

                            #endregion
                        }

                        #endregion
                    }
                }
            }
            #endregion

            // Commits the cell values to the data source before SaveRow persists the detail.
            row.Update();


            SaveRow();

            var pDescripcion = otDetalle.Codigo;

            //Cargando la referencia del objeto
            this.otDetalle = otDetalleB;
        }

        /// <summary>
        /// Sets descuento to precio × porcentaje_descuento_obligatorio / 100, rounded to two
        /// places, and mirrors it into otDetalle. Example: with a precio of 120.00 and 15, the
        /// discount is 18.00. InitializeRow and BeforeCellUpdate are disabled during the write and
        /// are re-enabled on both the success and the exception path.
        /// </summary>
        private void RecalcularDescuento(UltraGridRow row)
        {
            try
            {
                grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, false);
                grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, false);
                // Both cells are unboxed directly as decimal, so a cell holding another type
                // throws, and the catch only restores the events.
                row.Cells["descuento"].Value = Math.Round(((decimal) row.Cells["precio"].Value)*
                                                          (((decimal) row.Cells["porcentaje_descuento_obligatorio"].Value)/
                                                           100), 2);

                otDetalle.Descuento = (decimal) row.Cells["descuento"].Value;

                grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, true);
                grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, true);
            }
            catch (Exception e)
            {
                grdDetalle.EventManager.SetEnabled(GridEventIds.InitializeRow, true);
                grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellUpdate, true);
            }
        }

        /// <summary>
        /// Recupera de forma automatica el descuento definido por autorizacion de precios
        /// </summary>
        /// <param name="pCodigoProducto">Codigo del producto a verificar</param>
        /// <param name="pCuentaCredito">La cuenta sin no es de credito </param>
        /// <returns>El 0 si no encuentra descuento</returns>
        private object[] DevuelveDescuentoEspeciales(string pCodigoProducto, string pCuentaCredito, TipoFacturacion pTipoFacturacion)
        {
            // The result has two slots: slot 0 holds the discount value and slot 1 holds the
            // TiposDescuentos kind. The defaults are 0 and Ninguno.
            object[] result = new object[2];
            result[0] = 0d;
            result[1] = TiposDescuentos.Ninguno;

            // Only credit billing consults the obligatory-discount function. Every other billing
            // type goes straight to the agreed-price discount, with kind Ninguno.
            if (pTipoFacturacion == TipoFacturacion.Credito)
            {

                PgSqlCommand comando =new  PgSqlCommand(
                        @"select descuento_obligatorio_aprobado,
                                  aplica_descuento_obligatorio_contado, 
                                  aplica_descuento_obligatorio_credito 
                          from autorizaciones_precio.determina_descuento_obligatorio (  :codigoproducto,  :ver_credito,  :sucursal)", pscConnection);

                comando.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value=pCodigoProducto;

                // A non-empty account asks the function to evaluate the credit case; an empty
                // string asks for the cash case.
                if (pCuentaCredito != "")
                {
                    comando.Parameters.Add("ver_credito",PgSqlType.Boolean).Value=true;
                }
                else
                {
                    comando.Parameters.Add("ver_credito", PgSqlType.Boolean).Value = false;
                }

                comando.Parameters.Add("sucursal",PgSqlType.VarChar).Value=soSucursal.NumSucursal;

                PgSqlDataReader dr = comando.ExecuteReader();

                bool check_contado = false;
                bool check_credito = false;
                decimal valordescuentoautorizado = 0;

                // If no row comes back, the value stays 0 and both flags stay false, so the
                // agreed-price path is taken below.
                if (dr.Read())
                {
                    valordescuentoautorizado = dr.GetDecimal(0);
                    check_contado = dr.GetBoolean(1);
                    check_credito = dr.GetBoolean(2);
                }

                dr.Close();

                if (pCuentaCredito != "")
                {
                    #region verificar que cumpla parametros de condicion de pago Credito y que el descuento sea aplicado para tipo de pago Credito (SP BACKEN autorizaciones_precio.determina_descuento_obligatorio)

                    if (check_credito == true)
                    {

                        // The approved value is multiplied by 100 and rounded. Example: 0.125
                        // gives 12.50.
                        result[0] = Math.Round(valordescuentoautorizado*100, 2);
                        result[1] = TiposDescuentos.DescuentoObligatorio;

                    }
                    else
                    {
                        result[0] =
                            CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                        // A credit account without an obligatory discount uses the agreed-price
                        // discount and labels it DescuentoClienteCredito.
                        result[1] = TiposDescuentos.DescuentoClienteCredito;
                    }
                    #endregion
                }

                else
                {
                    #region verificar que cumpla parametros de condicion de pago Contado y que el descuento sea aplicado para tipo de pago Contado (SP BACKEN autorizaciones_precio.determina_descuento_obligatorio)

                    if (check_contado == true)
                    {

                        // Same scaling as the credit branch, applied when the function flags the
                        // discount for cash.
                        result[0] = Math.Round(valordescuentoautorizado*100, 2);
                        result[1] = TiposDescuentos.DescuentoObligatorio;


                    }
                    else
                    {
                        result[0] =
                            CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                        // The cash case without an obligatory discount uses the agreed-price value
                        // but keeps the kind Ninguno.
                        result[1] = TiposDescuentos.Ninguno;
                    }
                    #endregion
                }
            }
            else
            {
                result[0] = CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                result[1] = TiposDescuentos.Ninguno;
            }
            return result;

        }


        /// <summary>
        /// recibe como parametro el codigo de producto y calcula por el sp
        /// </summary>
        /// <param name="pCodigoProducto"></param>
        /// <param name="pCuentaCredito"></param>
        /// <returns></returns>
        private decimal CalculaDescuentoEspecial(string pCodigoProducto, string pCuentaCredito, TipoFacturacion pTipoFacturacion)
        {
            // Returns the discount column of the first row from the agreed-price function, or 0
            // when no row is returned. The billing type is sent as the integer value of the enum.
            PgSqlCommand comando =
                       new PgSqlCommand(
                       @"select descuento from  autorizaciones_precio.sp_consulta_tipo_precio_acordado ( :codigoproducto, :cuentacredito, :tipopreciodefault)", pscConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            comando.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = pCuentaCredito;
            comando.Parameters.Add("tipopreciodefault", PgSqlType.Int).Value = (int)pTipoFacturacion;
            PgSqlDataReader dr = comando.ExecuteReader();
            decimal valordescuento = 0;
            if (dr.Read())
            {
                valordescuento = dr.GetDecimal(0);
            }
            dr.Close();
            return valordescuento;
        }


        /// <summary>
        /// llama al Sp para asignar
        /// si hubiera problemas envia false, casi nunca ocurre este caso, aqui se valida que este seteado

        /// </summary>
        /// <returns></returns>
        private bool AsignarMecanicoEncargado(string sCodigoProducto)
        {

            // Returns the scalar from the mechanic-assignment function converted to bool. A null
            // scalar converts to false.
            PgSqlCommand comando = new PgSqlCommand(@"select * from taller.sp_asignar_mecanico_otdetalle (:codigoproducto) ", pscConnection);
            comando.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value=sCodigoProducto;
            return Convert.ToBoolean(comando.ExecuteScalar());

        }

        #region Eventos
        /// <summary>
        /// Keeps the user on the row while a special product has no positive price. Focus moves to
        /// the precio cell in edit mode; otherwise the edited description is copied and the row is
        /// saved.
        /// </summary>
        private void grdDetalle_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // Convert.ToInt32 rounds the price to an integer before the comparison. Example: 0.40
            // becomes 0 and blocks leaving the row, while 0.60 becomes 1 and allows it.
            if (EsEspecial(this.otDetalle.CodigoProducto) &&
                Convert.ToInt32(grdDetalle.ActiveRow.Cells["precio"].Value) <= 0)
            {
                e.Cancel = true;
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["precio"];
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                return;
            }


            otDetalle.Descripcion_Modificada = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString();

            SaveRow();
        }

        #region Guardar la informacion en base de datos

        private void SaveRow()
        {
            // v_ActualizaFila gates all saving; when it is false, nothing is written.
            if (!v_ActualizaFila)
            {
                return;
            }


            // Opens the shared connection if needed. When it has no connection string yet, it
            // first takes ConexionString and PassWordUserConnestring.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }




            // Details whose operation is Delete skip everything below, so this method writes no
            // deletion.
            if (otDetalle.OperacionSql != OperacionSql.Delete)
            {
                // Ties the detail to the order in the first row of the dataset, and fills a zero
                // TipoPrecioAcordado with the order's tipocliente.
                otDetalle.OrdenTrabajo = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;

                if (otDetalle.TipoPrecioAcordado == 0) // Se habilita para cargar desde microsip
                {
                    otDetalle.TipoPrecioAcordado = dsOrdenTrabajo1.ordentrabajo[0].tipocliente;
                }

                PgSqlTransaction txn = pscConnection.BeginTransaction();

                // A billed detail needs the change/return dialog when its product was replaced
                // (true) or its quantity dropped, for example from 5 to 3 (false). Cancelling
                // rolls back, discards the grid edit, reloads the details and reactivates the same
                // row index in edit mode.
                if (otDetalle.Facturado)
                {
                    if (otDetalle.Backup != null &&
                        otDetalle.Producto.CodigoProducto != otDetalle.Backup.Producto.CodigoProducto)
                    {
                        frmCrearCambioDevolucion frmC = new frmCrearCambioDevolucion(txn, dsOrdenTrabajo1, otDetalle,
                                                                                     sUser, true);

                        if (frmC.ShowDialog(this.ParentForm) == DialogResult.Cancel)
                        {
                            txn.Rollback();
                            grdDetalle.ActiveRow.CancelUpdate();
                            int row = grdDetalle.ActiveRow.Index;

                            LoadDetalle();

                            grdDetalle.Focus();
                            grdDetalle.Rows[row].Activate();
                            grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            return;
                        }
                    }
                    else if (otDetalle.Backup != null && otDetalle.Cantidad < otDetalle.Backup.Cantidad)
                    {
                        frmCrearCambioDevolucion frmC = new frmCrearCambioDevolucion(txn, dsOrdenTrabajo1, otDetalle,
                                                                                     sUser, false);

                        if (frmC.ShowDialog(this.ParentForm) == DialogResult.Cancel)
                        {
                            txn.Rollback();
                            grdDetalle.ActiveRow.CancelUpdate();
                            int row = grdDetalle.ActiveRow.Index;

                            LoadDetalle();

                            grdDetalle.Focus();
                            grdDetalle.Rows[row].Activate();
                            grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            return;
                        }
                    }
                }

                // Remembers whether this is an insert. After a successful commit, the generated
                // Codigo then replaces the temporary id that grdDetalle_AfterRowInsert gave the
                // active row.
                bool act = this.otDetalle.OperacionSql == OperacionSql.Insert;

                if (otDetalle.SalvarBaseDatos(txn))
                {
                    txn.Commit();
                    if (act)
                    {
                        grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value = otDetalle.Codigo;
                    }
                }
                else
                {
                    // A failed save rolls back, shows the detail's message and reloads the grid,
                    // so the rows match the database again.
                    txn.Rollback();
                    Bodega.AlertasSistema.NotSaved(otDetalle.Message);
                    LoadDetalle();
                }
            }
        }

        #endregion

        /// <summary>
        /// Gives each new grid row a temporary id from the iCodigo counter, which advances by one
        /// per row. It also sets the current order id, estado 0 and the integer value of tCliente
        /// as the price type.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["ordentrabajodetalleid"].Value = iCodigo++;
            e.Row.Cells["ordentrabajoid"].Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            e.Row.Cells["estado"].Value = 0;
            e.Row.Cells["tipoprecioacordado"].Value = (int)tCliente;
        }
        #endregion
    }
}
