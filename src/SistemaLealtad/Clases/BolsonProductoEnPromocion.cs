using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Productos en promoción vigentes en una sucursal para un cliente de lealtad: las
    /// promociones exclusivas del cliente (lealtad.promociones.cliente_exclusivo_id) y, sin
    /// cliente, las que tienen tarjeta de lealtad por requisito.
    /// </summary>
    public class BolsonProductoEnPromocion
    {
        /// <summary>Un producto y las promociones que tiene.</summary>
        public class ProductoConfiguracionPromocion
        {
            public ProductoConfiguracionPromocion(string pCodigoProducto)
            {
                CodigoProducto = pCodigoProducto;
                PromocionesAsociadas = new List<Promocion>();
            }

            public string CodigoProducto { get; private set; }
            public List<Promocion> PromocionesAsociadas { get; private set; }
        }

        private readonly Dictionary<string, ProductoConfiguracionPromocion> dProductos = new Dictionary<string, ProductoConfiguracionPromocion>();
        private readonly int iClienteExclusivo;

        public BolsonProductoEnPromocion(PgSqlConnection pConnection, string pSucursal)
            : this(pConnection, pSucursal, 0)
        {
        }

        public BolsonProductoEnPromocion(PgSqlConnection pConnection, string pSucursal, int pClienteExclusivo)
        {
            iClienteExclusivo = pClienteExclusivo;
            string filtro = pClienteExclusivo > 0
                ? "and p.cliente_exclusivo_id = :cliente_exclusivo_id"
                : "and p.cliente_exclusivo_id is null and not p.aplica_todos_los_clientes";
            Agrupar(dProductos, Promocion.Vigentes_En(pConnection, pSucursal, filtro,
                c => { if (pClienteExclusivo > 0) c.Parameters.Add("cliente_exclusivo_id", PgSqlType.Int).Value = pClienteExclusivo; }));
        }

        internal static void Agrupar(Dictionary<string, ProductoConfiguracionPromocion> pProductos, List<Promocion> pPromociones)
        {
            pProductos.Clear();
            foreach (Promocion promocion in pPromociones)
            {
                ProductoConfiguracionPromocion producto;
                if (!pProductos.TryGetValue(promocion.CodigoProducto, out producto))
                {
                    producto = new ProductoConfiguracionPromocion(promocion.CodigoProducto);
                    pProductos.Add(promocion.CodigoProducto, producto);
                }
                producto.PromocionesAsociadas.Add(promocion);
            }
        }

        /// <summary>
        /// Promociones del producto, o null si no tiene. Las promociones exclusivas solo valen
        /// para el cliente con que se cargó el bolsón.
        /// </summary>
        public ProductoConfiguracionPromocion ProductoTienePromocion(string pCodigoProducto, int pClienteExclusivo, string pSucursal)
        {
            if (pClienteExclusivo != iClienteExclusivo)
                return null;
            ProductoConfiguracionPromocion producto;
            return dProductos.TryGetValue(pCodigoProducto.Trim(), out producto) ? producto : null;
        }
    }
}
