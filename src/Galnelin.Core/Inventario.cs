/*
 * Loads the stock of one product in one branch. RecuperarRegistro queries public.producto
 * left-joined to public.inventario for that branch and fills CodigoProducto, Sucursal and
 * Cantidad. It returns false, leaving the properties unchanged, when the code is null or empty or
 * no product has it.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Existencia de un producto en una sucursal (public.inventario).</summary>
    public class Inventario
    {
        private readonly PgSqlConnection pscConnection;

        public Inventario(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string CodigoProducto { get; private set; }
        public string Sucursal { get; private set; }
        public decimal Cantidad { get; private set; }

        /// <summary>Carga la existencia; un producto sin fila de inventario tiene existencia cero.</summary>
        public bool RecuperarRegistro(string pCodigoProducto, string pSucursal)
        {
            // Sin codigo no hay fila: el precio se toma entonces del producto mismo.
            if (string.IsNullOrEmpty(pCodigoProducto))
                return false;
            // The branch test sits in the join, not the where clause, so a product with no
            // inventory row in that branch still returns a row, and coalesce gives it a quantity
            // of 0.
            PgSqlCommand cmd = new PgSqlCommand(
                "select p.codigoproducto, coalesce(i.existencia, 0) from public.producto p " +
                "left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = :sucursal " +
                "where p.codigoproducto = :codigoproducto;", pscConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (!lector.Read())
                    return false;
                // Trimmed because Producto.Precio uses this code in place of its own for price
                // lookups.
                CodigoProducto = lector.GetString(0).Trim();
                Sucursal = pSucursal;
                Cantidad = lector.GetDecimal(1);
                return true;
            }
            finally
            {
                // Runs on the early return and on exceptions, so the connection's reader is always
                // released.
                lector.Close();
            }
        }
    }
}
