/*
 * Looks up a seller's name by code in public.vendedores, using the connection given at
 * construction.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Vendedor (public.vendedores).</summary>
    public class Vendedor
    {
        private readonly PgSqlConnection pscConnection;

        public Vendedor(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public int CodigoVendedor { get; private set; }
        public string Nombre { get; private set; }

        public bool RecuperarRegistro(int pCodigoVendedor)
        {
            PgSqlCommand cmd = new PgSqlCommand("select nombre from public.vendedores where codigovendedor = :codigovendedor;", pscConnection);
            cmd.Parameters.Add("codigovendedor", PgSqlType.Int).Value = pCodigoVendedor;
            object nombre = cmd.ExecuteScalar();
            // When no seller is found, Nombre is cleared but CodigoVendedor keeps any value from
            // an earlier successful call. Check the return value rather than the properties.
            if (nombre == null || nombre == DBNull.Value)
            {
                Nombre = "";
                return false;
            }
            CodigoVendedor = pCodigoVendedor;
            Nombre = nombre.ToString();
            return true;
        }
    }
}
