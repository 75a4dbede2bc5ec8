/*
 * A single quotation line. The sale fields come from DetalleVenta, and this class adds a
 * description, an agreed-price type, a special-product cost and a copy of the starting price.
 * AgregarRegistro fills all of these in one call.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Línea de una cotización (public.cotizacionesdetalle).</summary>
    public class CotizacionDetalle : DetalleVenta
    {
        public CotizacionDetalle(PgSqlConnection pConnection) : base(pConnection)
        {
        }

        /// <summary>Precio de referencia antes de descuentos y promociones.</summary>
        public decimal PrecioVentaOriginal { get; set; }
        public string Descripcion { get; set; }
        public int TipoPrecioAcordado { get; set; }
        public decimal CostoProductoEspecial { get; set; }

        public void AgregarRegistro(string pOrigenDatos, string pSucursal, Producto pProducto, decimal pCantidad, decimal pDescuento,
            decimal pPrecioVenta, string pDescripcion, int pTipoPrecioAcordado, decimal pCostoProductoEspecial)
        {
            Sucursal = pSucursal;
            Producto = pProducto;
            Cantidad = pCantidad;
            Descuento = pDescuento;
            PrecioVenta = pPrecioVenta;
            // Set from the same argument, so it starts equal to PrecioVenta and stays unchanged
            // when PrecioVenta is later edited.
            PrecioVentaOriginal = pPrecioVenta;
            Descripcion = pDescripcion;
            TipoPrecioAcordado = pTipoPrecioAcordado;
            CostoProductoEspecial = pCostoProductoEspecial;
        }
    }
}
