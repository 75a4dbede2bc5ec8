using System.Collections;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Cache
{
    /// <summary>Productos ya leídos, por código.</summary>
    public class ProductosCache : Hashtable
    {
        private readonly PgSqlConnection pscConnection;

        public ProductosCache(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        /// <summary>Producto con el código; pRecargar lo vuelve a leer de la base de datos.</summary>
        public Producto Get(string pCodigoProducto, bool pRecargar)
        {
            string codigo = pCodigoProducto.Trim();
            Producto producto = this[codigo] as Producto;
            if (producto == null || pRecargar)
            {
                producto = new Producto(pscConnection);
                if (!producto.RecuperarRegistro(codigo))
                    throw new GalnelinException("No existe el producto " + codigo + ".");
                this[codigo] = producto;
            }
            return producto;
        }
    }
}
