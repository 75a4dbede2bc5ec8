/*
 * Opens the special-products calculator for a suggested-work grid row and copies its result back
 * into the row and the TrabajoSugerido object. Before opening the dialog, it looks up the
 * product's special discount for the current credit account and agreed price type. That discount
 * is passed in only when a credit account is set. On OK, the description, quantity, price and
 * discount are written to both the grid cells and the object. The special cost is stored as a line
 * total. A second routine reads a retention percentage for card payments from a stored function,
 * keyed by branch and product.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Core.BarcodeReader;
using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.Core.Ventas;
using System.Data;
using static Galnelin.Core.Tools;
using SistemaLealtad.Clases;
using Galnelin.Core.Cache;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo_TrabajoSugerido : UserControl
    {

        /// <summary>
        /// The discount given to the dialog stays 0 unless there is a credit account and
        /// DevuelveDescuentoEspeciales reports a general or credit-client discount with a positive
        /// value. Kind NINGUNO is never passed on, even when it carries a value.
        /// </summary>
        private void AbrirCalculadora(Galnelin.Core.Taller.TrabajoSugerido pcdDetalle, UltraGridRow Row)
        {
            Decimal lDescuentoProductoEspecial = 0;

            object[] llObtenerDescuento = new object[2];
         
            // The returned array holds the discount value in slot 0 and its TiposDescuentos kind
            // in slot 1. Slot 0 is read through Convert.ToDecimal because it can be a boxed double
            // or a decimal.
            llObtenerDescuento = DevuelveDescuentoEspeciales(Convert.ToString(Row.Cells["codigoproducto"].Value).Trim(), sCuentaCredito, (TipoFacturacion)pcdDetalle.iTipoPrecioAcordado);

            // An empty string and null both count as no credit account.
            if ((sCuentaCredito != "") && (sCuentaCredito != null))
            {
                if ((Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)llObtenerDescuento[1] == Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.DESCUENTO_GENERAL)
                {
                    if (Convert.ToDecimal(llObtenerDescuento[0]) > 0)
                    {
                        lDescuentoProductoEspecial = Convert.ToDecimal(llObtenerDescuento[0]);
                    }
                }
                else if ((Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)llObtenerDescuento[1] == Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.DESCUENTO_CLIENTE_CREDITO)
                {
                    if (Convert.ToDecimal(llObtenerDescuento[0]) > 0)
                    {
                        lDescuentoProductoEspecial = Convert.ToDecimal(llObtenerDescuento[0]);
                    }
                }
            }

            frmCalculadoraProductosEspeciales f = new frmCalculadoraProductosEspeciales(pscConnection, soSucursal.NumSucursal, frmCalculadoraProductosEspeciales.Origen.TRABAJO_SUGERIDO, Row, Convert.ToString(Row.Cells["codigoproducto"].Value).Trim(), sCuentaCredito, ClienteExclusivo, ClienteExclusivo, lDescuentoProductoEspecial, (TipoFacturacion)pcdDetalle.iTipoPrecioAcordado, tPago);
            // The grid row and pcdDetalle change only on OK. Cancelling leaves both untouched.
            if (f.ShowDialog() == DialogResult.OK)
            {
                Row.Cells["descripcion"].Value = Convert.ToString(f.txtDescripcion.Value);
                Row.Cells["cantidadsugerida"].Value = Convert.ToInt32(f.txtCantidad.Value);
                Row.Cells["precio"].Value = f.txtPrecioSistema.Value;
                Row.Cells["descuento"].Value = f.txtDescuentoSistema.Value;

                pcdDetalle.Descripcion = f.txtDescripcion.Text.Trim();
                pcdDetalle.CantidadSugerida = Convert.ToInt32(f.txtCantidad.Value);
                pcdDetalle.Precio = Convert.ToDecimal(f.txtPrecioSistema.Value);
                pcdDetalle.Descuento = Convert.ToDecimal(f.txtDescuentoSistema.Value);
                // The unit cost is multiplied by the quantity, so the stored value is the line
                // total. For example, 12.50 × 4 gives 50.00.
                pcdDetalle.Costo_Producto_Especial = (Convert.ToDecimal(f.txtCostoProducto.Value) * Convert.ToInt32(f.txtCantidad.Value));

                Row.Cells["costo_producto_especial"].Value = pcdDetalle.Costo_Producto_Especial;

                // Update commits the cell changes to the grid's data source.
                Row.Update();
            }
        }

        /// <summary>
        /// Returns the first column of the first row the stored function gives for this branch and
        /// product. It returns 0 when no row comes back.
        /// </summary>
        private decimal ObtenerPorcentajeRetencionTarjetaCredito(string pCodigoProducto)
        {
            PgSqlCommand command = new PgSqlCommand("select * from public.sp_devuelve_porcentaje_retencion_con_tarjeta_credito (" +
                                                    "  :sucursal " +
                                                    ",  :codigoproducto )", pscConnection);

            command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
            command.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;

            PgSqlDataReader resultado;
            resultado = command.ExecuteReader();

            decimal lPorcentajeRetencion = 0;
            try
            {
                if (resultado.Read())
                {
                    lPorcentajeRetencion = resultado.GetDecimal(0);
                }
            }
            finally
            {
                // Closing in finally ensures the reader is closed even if GetDecimal throws.
                resultado.Close();
            }

            return lPorcentajeRetencion;
        }
    }
}
