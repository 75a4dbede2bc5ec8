/*
 * Chooses which ValidarFacturacion instance is kept in vFacturacion and works out discounts for
 * suggested-work rows. The parameterless accessor reuses the cached validator while it still
 * matches fiscal-credit cash billing of the current tTipoFacturacion. The product overload always
 * builds a new validator from the product's agreed price type, and that instance is then what the
 * parameterless accessor compares against. Mandatory discounts are recomputed on a grid row with
 * update events paused. Special discounts come back as a two-slot array of value and kind, which
 * the calculator dialog code reads.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.V2.Facturacion.Components;
using static Galnelin.Core.Tools;
using Galnelin.Bodega;
using Devart.Data.PostgreSql;
using Core.BarcodeReader;
using Galnelin.Core;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    partial class cOrdenTrabajo_TrabajoSugerido
    {
        /// <summary>
        /// This method lets the use the dafult ValidatorFacturacion for ordenes de trabajo
        /// </summary>
        /// <returns>The actual valid facturacion</returns>
        public ValidarFacturacion GetValidarFacturacion()
        {
            // The validator is rebuilt when none exists or when any of billing type, invoice type
            // or payment type differs. For example, a change of tTipoFacturacion since the last
            // call forces a new instance.
            if ((vFacturacion == null) || (vFacturacion.ValidacionesFacturacion.TipoFacturacion != tTipoFacturacion) || (vFacturacion.ValidacionesFacturacion.TipoFactura != TiposFactura.TF_CREDITO_FISCAL) || (vFacturacion.ValidacionesFacturacion.TipoPago != TiposPago.TP_CONTADO))
            {
                TiposPago objTipoPago = TiposPago.TP_CONTADO;
                TiposFactura objTipoFactura = TiposFactura.TF_CREDITO_FISCAL;
                vFacturacion = new ValidarFacturacion(pscConnection, sUser, tTipoFacturacion, objTipoPago, objTipoFactura, UserActual);
            }
            return vFacturacion;
        }




        /// <summary>
        /// This method is used to define wich ValidatorFacturacion use 
        /// </summary>
        /// <param name="pCodigoProducto">Codfigo del producto</param>
        /// <returns>El validadorfacturacion que se tiene que utilizar</returns>
        public ValidarFacturacion GetValidarFacturacion(string pCodigoProducto)
        {
            // The agreed price type for this product and credit account takes the place of
            // tTipoFacturacion as the new validator's billing type.
            int lTipoPrecioAcordado = ObtenerTipoPrecioAcordado(pCodigoProducto, sCuentaCredito, (int)tTipoFacturacion);

            TiposFactura objTipoFactura = TiposFactura.TF_CREDITO_FISCAL;
            TiposPago objTipoPago = TiposPago.TP_CONTADO;

            vFacturacion = new Galnelin.Bodega.ValidarFacturacion(pscConnection, sUser, (TipoFacturacion)lTipoPrecioAcordado, objTipoPago, objTipoFactura, UserActual);
            return vFacturacion;
        }

        private void RecalcularDescuento(UltraGridRow row)
        {
            try
            {
                // RowUpdating and CellChange are off so writing the discount cell does not
                // re-enter the grid's own handlers.
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, false);
               
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, false);
                
                // The discount is the price times the mandatory percentage over 100, rounded to 2
                // places. For example, 200.00 at 15 gives 30.00. The direct (decimal) casts throw
                // if a cell holds DBNull or another type, and the catch below handles that.
                row.Cells["descuento"].Value = Math.Round(((decimal)row.Cells["precio"].Value * ((decimal)row.Cells["porcentaje_descuento_obligatorio"].Value / 100)), 2);
                
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
                
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, true);                
            }
            catch (Exception)
            {
                // On failure, such as null cells, the events are enabled again before returning.
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, true);
                return;
            }
        }


       
        /// <summary>
        /// Slot 0 starts as 0.00 and slot 1 as NINGUNO. These defaults are overwritten on every
        /// branch below.
        /// </summary>
        private Object[] DevuelveDescuentoEspeciales(string pCodigoProducto, string pCuentaCredito, TipoFacturacion pTipoFacturacion)
        {
            Object[] lsInformacion = new Object[2];
            lsInformacion[0] = 0.00;
            lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.NINGUNO;

            // Only direct billing queries the mandatory-discount function. Every other billing
            // type falls to CalculaDescuentoEspecial with kind NINGUNO.
            if (pTipoFacturacion == TipoFacturacion.TF_DIRECTO)
            {
                //Averigua si puede utilizar el descuento obtenido de la cuenta de credito
                PgSqlCommand commandDescuento = new PgSqlCommand("select descuento_obligatorio_aprobado,\r\n" +
                                                                "                                  aplica_descuento_obligatorio_contado, \r\n" +
                                                                "                                  aplica_descuento_obligatorio_credito \r\n" +
                                                                "                          from autorizaciones_precio.determina_descuento_obligatorio (" +
                                                                "  :codigoproducto" +
                                                                ",  :ver_credito" +
                                                                ",  :sucursal)", pscConnection);
                commandDescuento.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
                // ver_credito is true exactly when a non-empty credit account is present.
                if ((pCuentaCredito != "") && (pCuentaCredito != null))
                {
                    commandDescuento.Parameters.Add("ver_credito", PgSqlType.Boolean).Value = true;
                }
                else
                {
                    commandDescuento.Parameters.Add("ver_credito", PgSqlType.Boolean).Value = false;
                }
                commandDescuento.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;

                PgSqlDataReader resultadoDescuento;
                resultadoDescuento = commandDescuento.ExecuteReader();

                Boolean lUsaDescuentoEspecialContado = false;
                Boolean lUsaDescuentoEspecialCredito = false;
                Decimal lDescuentoAPagar = 0;

                // If the function returns no row, both flags stay false and the amount stays 0, so
                // the code ends in a CalculaDescuentoEspecial branch.
                if (resultadoDescuento.Read())
                {
                    lDescuentoAPagar = resultadoDescuento.GetDecimal(0);
                    lUsaDescuentoEspecialContado = resultadoDescuento.GetBoolean(1);
                    lUsaDescuentoEspecialCredito = resultadoDescuento.GetBoolean(2);
                }

                resultadoDescuento.Close();

                if ((pCuentaCredito != "") && (pCuentaCredito != null))
                {
                    if (lUsaDescuentoEspecialCredito)
                    {
                        // The function's value is scaled by 100 and rounded. For example, 0.125
                        // becomes 12.50.
                        lsInformacion[0] = Math.Round(lDescuentoAPagar * 100, 2);
                        lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.DESCUENTO_CLIENTE_CREDITO;
                    }
                    else
                    {
                        // With a credit account but no approved credit discount, the computed
                        // special discount is marked DESCUENTO_GENERAL, so the calculator dialog
                        // code still applies it.
                        lsInformacion[0] = CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                        lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.DESCUENTO_GENERAL;
                    }
                }
                else if (lUsaDescuentoEspecialContado)
                {
                    lsInformacion[0] = Math.Round(lDescuentoAPagar * 100, 2);
                    // Cash customers whose product allows the mandatory cash discount are also
                    // tagged DESCUENTO_CLIENTE_CREDITO.
                    lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.DESCUENTO_CLIENTE_CREDITO;
                }
                else
                {
                    lsInformacion[0] = CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                    // The value is computed but tagged NINGUNO. The calculator dialog code passes
                    // on only general or credit-client kinds, so this value is not given to the
                    // dialog.
                    lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.NINGUNO;
                }
            }
            else
            {
                lsInformacion[0] = CalculaDescuentoEspecial(pCodigoProducto, pCuentaCredito, pTipoFacturacion);
                lsInformacion[1] = Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.NINGUNO;
            }

            return lsInformacion;
        }
    }
}
