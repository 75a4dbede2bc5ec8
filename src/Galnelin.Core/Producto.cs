using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Producto (public.producto) y su precio. Los precios de detalle, flota y mayorista de cada
    /// tipo de precio están en public.producto_precio; una lista de precio especial del cliente
    /// (public.tipo_precio_detalle) tiene prioridad sobre ellos.
    /// </summary>
    public class Producto
    {
        private readonly PgSqlConnection pscConnection;

        public Producto(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public string CodigoProducto { get; private set; }
        public string Descripcion { get; private set; }
        public bool EsEspecial { get; private set; }
        /// <summary>Cantidad en que se vende el producto (p. ej. 4 para un juego de llantas).</summary>
        public int UnidadVenta { get; private set; }
        public ConfiguracionPrecio Configuracion_Precio_de_Producto { get; private set; }

        /// <summary>Condiciones de precio del producto (oferta y retención de tarjeta).</summary>
        public class ConfiguracionPrecio
        {
            public bool Precio_esta_en_oferta { get; internal set; }
            /// <summary>Descuento máximo, en porcentaje, mientras el producto está en oferta.</summary>
            public decimal Porcentaje_Maximo_Descuento_En_Oferta { get; internal set; }
            /// <summary>Retención por pago con tarjeta de crédito, en porcentaje.</summary>
            public decimal Porcentaje_Retencion_Tarjeta_Credito { get; internal set; }
        }

        public bool RecuperarRegistro(string pCodigoProducto)
        {
            Recuperado = false;
            PgSqlCommand cmd = new PgSqlCommand("select p.codigoproducto, p.descripcion, p.especial, p.en_oferta, p.porcentaje_maximo_descuento_oferta, p.porcentaje_retencion_tarjeta, " +
                "coalesce(u.unidadventa, 1) from public.producto p left join public.producto_unidad_venta u on u.codigoproducto = p.codigoproducto " +
                "where p.codigoproducto = :codigoproducto;", pscConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto == null ? "" : pCodigoProducto.Trim();
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (lector.Read())
                {
                    CodigoProducto = lector.GetString(0).Trim();
                    Descripcion = lector.GetString(1);
                    EsEspecial = !lector.IsDBNull(2) && lector.GetBoolean(2);
                    UnidadVenta = lector.GetInt32(6);
                    Configuracion_Precio_de_Producto = new ConfiguracionPrecio
                    {
                        Precio_esta_en_oferta = lector.GetBoolean(3),
                        Porcentaje_Maximo_Descuento_En_Oferta = lector.GetDecimal(4),
                        Porcentaje_Retencion_Tarjeta_Credito = lector.GetDecimal(5)
                    };
                    Recuperado = true;
                }
            }
            finally
            {
                lector.Close();
            }
            return Recuperado;
        }

        /// <summary>Indica si el producto está inhabilitado para la venta.</summary>
        public bool EstaInhabilitado(string pCodigoProducto, PgSqlConnection pConnection)
        {
            PgSqlCommand cmd = new PgSqlCommand("select inhabilitado from public.producto where codigoproducto = :codigoproducto;", pConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
            object resultado = cmd.ExecuteScalar();
            return resultado != null && resultado != DBNull.Value && Convert.ToBoolean(resultado);
        }

        /// <summary>Código del producto que tiene pCodigo como código alternativo, o "" si no hay.</summary>
        public static string BusquedaProductoConCodigoAlternativo(PgSqlConnection pConnection, string pCodigo)
        {
            PgSqlCommand cmd = new PgSqlCommand("select codigoproducto from public.producto where codigo_alternativo = :codigo limit 1;", pConnection);
            cmd.Parameters.Add("codigo", PgSqlType.VarChar).Value = pCodigo.Trim();
            object resultado = cmd.ExecuteScalar();
            return resultado == null || resultado == DBNull.Value ? "" : resultado.ToString().Trim();
        }

        /// <summary>Precio de detalle.</summary>
        public decimal CalcularPrecio(Inventario pInventario, ref bool pAplicado, int pCodigoTipoPrecio, int pTipoPrecio)
        {
            return Precio("precio_detalle", pInventario, ref pAplicado, pCodigoTipoPrecio, pTipoPrecio);
        }

        /// <summary>Precio de flota.</summary>
        public decimal CalcularPrecioFlota(Inventario pInventario, ref bool pAplicado, int pCodigoTipoPrecio, int pTipoPrecio)
        {
            return Precio("precio_flota", pInventario, ref pAplicado, pCodigoTipoPrecio, pTipoPrecio);
        }

        /// <summary>Precio de mayorista.</summary>
        public decimal CalcularPrecioMayorista(Inventario pInventario, ref bool pAplicado, int pCodigoTipoPrecio, int pTipoPrecio)
        {
            return Precio("precio_mayorista", pInventario, ref pAplicado, pCodigoTipoPrecio, pTipoPrecio);
        }

        /// <summary>
        /// pAplicado queda en true cuando el precio sale de la lista especial pCodigoTipoPrecio;
        /// si no, el precio es la columna pedida del tipo de precio pTipoPrecio.
        /// </summary>
        private decimal Precio(string pColumna, Inventario pInventario, ref bool pAplicado, int pCodigoTipoPrecio, int pTipoPrecio)
        {
            string codigo = pInventario != null && !string.IsNullOrEmpty(pInventario.CodigoProducto) ? pInventario.CodigoProducto : CodigoProducto;
            pAplicado = false;
            if (pCodigoTipoPrecio > 0)
            {
                PgSqlCommand cmdLista = new PgSqlCommand("select precio from public.tipo_precio_detalle where codigotipoprecio = :codigotipoprecio and codigoproducto = :codigoproducto;", pscConnection);
                cmdLista.Parameters.Add("codigotipoprecio", PgSqlType.Int).Value = pCodigoTipoPrecio;
                cmdLista.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigo;
                object precioLista = cmdLista.ExecuteScalar();
                if (precioLista != null && precioLista != DBNull.Value)
                {
                    pAplicado = true;
                    return Convert.ToDecimal(precioLista);
                }
            }
            PgSqlCommand cmd = new PgSqlCommand("select " + pColumna + " from public.producto_precio where codigoproducto = :codigoproducto and tipoprecio = :tipoprecio;", pscConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigo;
            cmd.Parameters.Add("tipoprecio", PgSqlType.Int).Value = pTipoPrecio;
            object precio = cmd.ExecuteScalar();
            if (precio == null || precio == DBNull.Value)
                throw new GalnelinException("El producto " + codigo + " no tiene precio para el tipo de precio " + pTipoPrecio + ".");
            return Convert.ToDecimal(precio);
        }
    }
}
