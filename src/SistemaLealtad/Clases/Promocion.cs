/*
 * Represents one promotion tied to one product, and loads the current ones. Vigentes_En
 * concatenates Columnas, Vigentes and a caller's extra filter, then maps each row with Leer by
 * ordinal position. The column order in Columnas and the indexes in Leer must therefore stay in
 * step. A promotion joined to several products gives one object per product. The properties are
 * set only through Leer; an instance made with the public constructor is used for its two query
 * methods.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Promoción de un producto (lealtad.promociones y lealtad.promociones_productos). Una
    /// promoción vale en su sucursal entre fecha_inicio y fecha_fin mientras está habilitada.
    /// </summary>
    public class Promocion
    {
        /// <summary>
        /// tipo_promocion is stored as an integer and cast to this enum in Leer. An integer with no
        /// name here still casts without error. Only Liquidacion, LIQ and
        /// Precio_Fijo_Promocion_En_Liquidacion are used in this code.
        /// </summary>
        public enum Tipo_Promocion_Enum
        {
            PrecioNormal = 0,
            Promocion = 1,
            Liquidacion = 2,
            Oferta = 3,
            LIQ = 4,
            OFE = 5,
            PRE = 6,
            PVI = 7,
            DESCUENTO = 8,
            Descuento_Por_Producto = 9,
            Descuento_Porcentual_Al_Precio = 10,
            Precio_Fijo_Promocion_En_Liquidacion = 11,
            Precio_Fijo_Promocion_En_Oferta = 12,
            Precio_Preferencial = 13,
            Precio_Unico = 14,
            PrecioPaquete = 15,
            N_X___X = 16,
            Compra_X_Y = 17,
            CantPorc = 18,
            Cupon = 19,
            Mayoreo = 20,
            Puntos_Doble = 21,
            PagReqPag656Desc = 22,
            Promocion_Producto_Producto = 23,
            Promocion_Producto_Producto_Precio_X_Cantidad = 24,
            Promocion_Producto_Producto_Sin_Descuento = 25,
            Promocion_de_Mayorista_por_Cantidad = 26,
            Promocion_de_aplicación_de_descuento = 27,
            Promocion_sin_Tarjeta = 28,
            Promocion_sin_Tarjeta_con_Reseteo_Descuento = 29
        }

        /// <summary>
        /// There are thirteen columns, read at indexes 0 to 12. Only target is wrapped in coalesce,
        /// so GetString(11) never sees null; Leer reads the other columns assuming they are not
        /// null. The trailing space matters because Vigentes is appended directly after this
        /// string.
        /// </summary>
        internal const string Columnas =
            "p.promocion_id, pp.codigoproducto, p.descripcion, p.tipo_promocion, p.aplica_cualquier_forma_pago, p.porcentaje_descuento, " +
            "p.porcentaje_descuento_unidades_lleva, p.porcentaje_sobre_precio_oferta, p.porcentaje_utilidad_adicional_liquidacion, " +
            "p.compre_x_unidades, p.lleve_y_unidades, coalesce(p.target, ''), p.aplica_cualquier_tipo_cliente ";

        /// <summary>
        /// BETWEEN includes both ends, so a promotion is current on its start and end dates, judged
        /// by the database's current_date. The trailing space lets a filter beginning with "and"
        /// follow.
        /// </summary>
        internal const string Vigentes =
            "from lealtad.promociones p join lealtad.promociones_productos pp on pp.promocion_id = p.promocion_id " +
            "where p.sucursal = :sucursal and p.habilitada and current_date between p.fecha_inicio and p.fecha_fin ";

        private readonly PgSqlConnection pscConnection;

        public Promocion(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public int PromocionId { get; private set; }
        public string CodigoProducto { get; private set; }
        public string Descripcion { get; private set; }
        public Tipo_Promocion_Enum Tipo_Promocion { get; private set; }
        public bool AplicaACualquierFormaDePago { get; private set; }
        /// <summary>La promoción vale para cualquier clase de cliente de lealtad.</summary>
        public bool Aplicar_Cualquier_Tipo_Cliente { get; private set; }
        public decimal Porcentaje_Descuento_Promocion_Por_Descuento { get; private set; }
        public decimal Porcentaje_Descuento_Unidades_Lleva { get; private set; }
        public decimal Porcentaje_Sobre_Precio_En_Oferta { get; private set; }
        public decimal Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion { get; private set; }
        public int Compre_X_Unidades { get; private set; }
        public int Lleve_Y_Unidades { get; private set; }
        /// <summary>A quién va dirigida la promoción (texto para el vendedor).</summary>
        public string Devuelve_Target_Promocion { get; private set; }

        internal static Promocion Leer(PgSqlConnection pConnection, PgSqlDataReader pLector)
        {
            return new Promocion(pConnection)
            {
                PromocionId = pLector.GetInt32(0),
                CodigoProducto = pLector.GetString(1).Trim(),
                Descripcion = pLector.GetString(2),
                Tipo_Promocion = (Tipo_Promocion_Enum)pLector.GetInt32(3),
                AplicaACualquierFormaDePago = pLector.GetBoolean(4),
                Porcentaje_Descuento_Promocion_Por_Descuento = pLector.GetDecimal(5),
                Porcentaje_Descuento_Unidades_Lleva = pLector.GetDecimal(6),
                Porcentaje_Sobre_Precio_En_Oferta = pLector.GetDecimal(7),
                Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion = pLector.GetDecimal(8),
                Compre_X_Unidades = pLector.GetInt32(9),
                Lleve_Y_Unidades = pLector.GetInt32(10),
                Devuelve_Target_Promocion = pLector.GetString(11),
                Aplicar_Cualquier_Tipo_Cliente = pLector.GetBoolean(12)
            };
        }

        /// <summary>Lee las promociones vigentes que cumplen el filtro extra (con sus parámetros).</summary>
        internal static List<Promocion> Vigentes_En(PgSqlConnection pConnection, string pSucursal, string pFiltro, Action<PgSqlCommand> pParametros)
        {
            // pFiltro must begin with "and", and any parameter it names must be added by
            // pParametros. Ordering by promocion_id keeps each product's promotion list in id
            // order after Agrupar.
            PgSqlCommand cmd = new PgSqlCommand("select " + Columnas + Vigentes + pFiltro + " order by p.promocion_id;", pConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            if (pParametros != null)
                pParametros(cmd);
            List<Promocion> promociones = new List<Promocion>();
            // The finally block closes the reader even if Leer throws partway through the rows.
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                while (lector.Read())
                    promociones.Add(Leer(pConnection, lector));
            }
            finally
            {
                lector.Close();
            }
            return promociones;
        }

        /// <summary>Indica si hay promociones vigentes para todos los clientes en la sucursal.</summary>
        public bool HayPromoHabAplicaTodosLosClientes(string pSucursal)
        {
            // All matching rows are read and mapped just to test whether the count is above zero.
            return Vigentes_En(pscConnection, pSucursal, "and p.aplica_todos_los_clientes", null).Count > 0;
        }

        /// <summary>Indica si el producto está en alguna promoción de liquidación vigente.</summary>
        public bool ProductoEstaEnAlgunaPromocionDeLiquidacion(string pCodigoProducto, string pSucursal)
        {
            // The casts build the literal list "in (2, 4, 11)". The product code is trimmed before
            // binding, so a null code throws.
            return Vigentes_En(pscConnection, pSucursal,
                "and pp.codigoproducto = :codigoproducto and p.tipo_promocion in (" + (int)Tipo_Promocion_Enum.Liquidacion + ", " +
                (int)Tipo_Promocion_Enum.LIQ + ", " + (int)Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Liquidacion + ")",
                c => c.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim()).Count > 0;
        }
    }
}
