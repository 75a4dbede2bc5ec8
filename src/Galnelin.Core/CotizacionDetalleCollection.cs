/*
 * Holds a quotation's lines on one connection; Cotizacion.SalvarBaseDatos reads each element as a
 * CotizacionDetalle.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Líneas de una cotización.</summary>
    public class CotizacionDetalleCollection : AbstractCollection
    {
        public CotizacionDetalleCollection(PgSqlConnection pConnection) : base(pConnection)
        {
        }
    }
}
