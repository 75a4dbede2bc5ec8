using System.Collections;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Cache
{
    /// <summary>Inventarios de una sucursal ya leídos, por código de producto.</summary>
    public class InventariosCache : Hashtable
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;

        public InventariosCache(PgSqlConnection pConnection, string pSucursal)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
        }

        /// <summary>Inventario del producto; pRecargar lo vuelve a leer de la base de datos.</summary>
        public Inventario Get(string pCodigoProducto, bool pRecargar)
        {
            string codigo = pCodigoProducto.Trim();
            Inventario inventario = this[codigo] as Inventario;
            if (inventario == null || pRecargar)
            {
                inventario = new Inventario(pscConnection);
                if (!inventario.RecuperarRegistro(codigo, sSucursal))
                    throw new GalnelinException("No existe el producto " + codigo + ".");
                this[codigo] = inventario;
            }
            return inventario;
        }
    }
}
