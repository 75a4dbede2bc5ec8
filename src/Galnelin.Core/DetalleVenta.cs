using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Línea de venta: producto, precio y descuento por unidad en una sucursal.</summary>
    public class DetalleVenta : Detalle
    {
        public DetalleVenta()
        {
        }

        public DetalleVenta(PgSqlConnection pConnection)
        {
            Connection = pConnection;
            ConnectionString = pConnection == null ? null : pConnection.ConnectionString;
        }

        public PgSqlConnection Connection { get; set; }
        public string ConnectionString { get; set; }
        public string Sucursal { get; set; }
        public Producto Producto { get; set; }
        public decimal PrecioVenta { get; set; }
        /// <summary>Descuento por unidad.</summary>
        public decimal Descuento { get; set; }
    }
}
