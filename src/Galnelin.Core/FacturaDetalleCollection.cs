using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Líneas de una factura.</summary>
    public class FacturaDetalleCollection : AbstractCollection
    {
        public FacturaDetalleCollection(PgSqlConnection pConnection) : base(pConnection)
        {
        }

        public FacturaDetalle this[int pIndice]
        {
            get { return (FacturaDetalle)List[pIndice]; }
        }

        /// <summary>
        /// Comisión del vendedor: la venta neta de las líneas, menos el recargo de tarjeta
        /// (pTarjeta, fracción), por el porcentaje de comisión de la sucursal para el tipo de
        /// facturación y tipo de factura (public.comision_vendedor_configuracion), menos el
        /// impuesto sobre comisiones (pImpuestoSobreComisiones, porcentaje).
        /// </summary>
        public decimal CalcularComisionVendedor(string pSucursal, Tools.TipoFacturacion pTipoFacturacion,
            decimal pImpuestoSobreComisiones, decimal pTarjeta, int pTipoFactura)
        {
            decimal venta = 0;
            foreach (FacturaDetalle detalle in List)
                venta += detalle.SubTotalNeto;
            venta -= venta * pTarjeta;

            PgSqlCommand cmd = new PgSqlCommand(
                "select coalesce((select porcentaje from public.comision_vendedor_configuracion " +
                "where sucursal = :sucursal and tipofacturacion = :tipofacturacion and tipofactura = :tipofactura), 0);", Connection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            cmd.Parameters.Add("tipofacturacion", PgSqlType.Int).Value = (int)pTipoFacturacion;
            cmd.Parameters.Add("tipofactura", PgSqlType.Int).Value = pTipoFactura;
            decimal comision = venta * Convert.ToDecimal(cmd.ExecuteScalar()) / 100;
            return Math.Round(comision - comision * pImpuestoSobreComisiones / 100, 2);
        }

        internal void SalvarBaseDatos(string pNumeroFactura)
        {
            foreach (FacturaDetalle detalle in List)
                detalle.SalvarBaseDatos(pNumeroFactura);
        }
    }
}
