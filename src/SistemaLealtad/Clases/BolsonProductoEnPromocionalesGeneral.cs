/*
 * Keeps, for each product code, the promotions that are current in one branch and apply to all
 * clients. They are grouped through BolsonProductoEnPromocion.Agrupar. The constructor loads them,
 * and CargarDetalleProductoPromocion reloads them, replacing the earlier contents.
 */
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Clases
{
    /// <summary>Productos en promociones vigentes para todos los clientes (sin tarjeta) de una sucursal.</summary>
    public class BolsonProductoEnPromocionalesGeneral
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;
        private readonly Dictionary<string, BolsonProductoEnPromocion.ProductoConfiguracionPromocion> dProductos =
            new Dictionary<string, BolsonProductoEnPromocion.ProductoConfiguracionPromocion>();

        public BolsonProductoEnPromocionalesGeneral(PgSqlConnection pConnection, string pSucursal)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            CargarDetalleProductoPromocion();
        }

        /// <summary>Vuelve a leer las promociones generales vigentes.</summary>
        public void CargarDetalleProductoPromocion()
        {
            // Agrupar clears the dictionary first, so a reload drops promotions that are no longer
            // current.
            BolsonProductoEnPromocion.Agrupar(dProductos, Promocion.Vigentes_En(pscConnection, sSucursal, "and p.aplica_todos_los_clientes", null));
        }

        public BolsonProductoEnPromocion.ProductoConfiguracionPromocion ProductoTienePromocion(string pCodigoProducto)
        {
            BolsonProductoEnPromocion.ProductoConfiguracionPromocion producto;
            // The code is trimmed to match the trimmed keys stored by Leer. It returns null when
            // the product has no general promotion, and a null code throws NullReferenceException.
            return dProductos.TryGetValue(pCodigoProducto.Trim(), out producto) ? producto : null;
        }
    }
}
