/*
 * Holds one invoice line (product, quantity, unit prices, cost and commission) and inserts it into
 * public.facturasdetalle. AgregarRegistro fills most values, while Fecha and the two work-order
 * ids are set separately. SalvarBaseDatos is internal and takes the invoice number from its
 * caller; FacturaDetalleCollection calls it once per line after the header is saved.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Línea de una factura (public.facturasdetalle).</summary>
    public class FacturaDetalle
    {
        /// <summary>
        /// Connection for the line's insert, set once in the constructor.
        /// </summary>
        private readonly PgSqlConnection pscConnection;

        public FacturaDetalle(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Sucursal { get; private set; }
        public Producto Producto { get; private set; }
        public decimal Cantidad { get; private set; }
        public decimal Descuento { get; private set; }
        public decimal PrecioVenta { get; private set; }
        public decimal Costo { get; private set; }
        public decimal Comision { get; private set; }
        public decimal PrecioOriginal { get; private set; }
        public string Descripcion { get; private set; }
        public int TipoPrecioAcordado { get; private set; }
        public decimal CostoProductoEspecial { get; private set; }
        /// <summary>
        /// AgregarRegistro does not set these three. Unless a caller assigns them, Fecha saves as
        /// DateTime.MinValue and both work-order ids save as 0.
        /// </summary>
        public DateTime Fecha { get; set; }
        public int OrdenTrabajoID { get; set; }
        public int OrdenTrabajoDetalleID { get; set; }

        /// <summary>Venta neta de la línea: cantidad por precio menos descuento.</summary>
        public decimal SubTotalNeto
        {
            // The discount is taken per unit before multiplying: 2 units at 100.00 with a 10.00
            // discount give 2 × 90.00 = 180.00. FacturaDetalleCollection sums this value for
            // commissions.
            get { return Cantidad * (PrecioVenta - Descuento); }
        }

        /// <summary>
        /// Overwrites the product and price values each time it is called. The line's Sucursal
        /// comes from here, not from the invoice header.
        /// </summary>
        public void AgregarRegistro(string pOrigenDatos, string pSucursal, Producto pProducto, decimal pCantidad,
            decimal pDescuento, decimal pPrecioVenta, decimal pCosto, decimal pComision, decimal pPrecioOriginal,
            string pDescripcion, int pTipoPrecioAcordado, decimal pCostoProductoEspecial)
        {
            Sucursal = pSucursal;
            Producto = pProducto;
            Cantidad = pCantidad;
            Descuento = pDescuento;
            PrecioVenta = pPrecioVenta;
            Costo = pCosto;
            Comision = pComision;
            PrecioOriginal = pPrecioOriginal;
            Descripcion = pDescripcion;
            TipoPrecioAcordado = pTipoPrecioAcordado;
            CostoProductoEspecial = pCostoProductoEspecial;
        }

        internal void SalvarBaseDatos(string pNumeroFactura)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "insert into public.facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, precioventa, descuento, " +
                "costo, comision, precio_original, tipoprecioacordado, costo_producto_especial, fecha, ordentrabajoid, ordentrabajodetalleid) " +
                "values (:numerofactura, :sucursal, :codigoproducto, :descripcion, :cantidad, :precio, :descuento, :costo, :comision, " +
                ":precio_original, :tipoprecioacordado, :costo_producto_especial, :fecha, :ordentrabajoid, :ordentrabajodetalleid);", pscConnection);
            // The number comes from the saved header, so every line joins to its header row
            // through the same numerofactura.
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = pNumeroFactura;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
            // Producto must be set before saving because its code is read here; a null product
            // throws and stops the remaining lines.
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = Producto.CodigoProducto;
            cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = Descripcion;
            cmd.Parameters.Add("cantidad", PgSqlType.Numeric).Value = Cantidad;
            cmd.Parameters.Add("precio", PgSqlType.Numeric).Value = PrecioVenta;
            cmd.Parameters.Add("descuento", PgSqlType.Numeric).Value = Descuento;
            cmd.Parameters.Add("costo", PgSqlType.Numeric).Value = Costo;
            cmd.Parameters.Add("comision", PgSqlType.Numeric).Value = Comision;
            cmd.Parameters.Add("precio_original", PgSqlType.Numeric).Value = PrecioOriginal;
            cmd.Parameters.Add("tipoprecioacordado", PgSqlType.Int).Value = TipoPrecioAcordado;
            cmd.Parameters.Add("costo_producto_especial", PgSqlType.Numeric).Value = CostoProductoEspecial;
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = Fecha;
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = OrdenTrabajoID;
            cmd.Parameters.Add("ordentrabajodetalleid", PgSqlType.Int).Value = OrdenTrabajoDetalleID;
            cmd.ExecuteNonQuery();
        }
    }
}
