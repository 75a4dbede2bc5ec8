/*
 * Looks up a card issuer's description by its numeric code and keeps the description together with
 * the code when it is found.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Emisor_TC
{
    /// <summary>Banco emisor de tarjetas de crédito (public.emisores_tarjeta).</summary>
    public class EmisorTC
    {
        private readonly PgSqlConnection pscConnection;

        public EmisorTC(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public int CodigoEmisor { get; private set; }
        public string Descripcion { get; private set; }

        public bool RecuperarRegistro(int pCodigoEmisor)
        {
            Recuperado = false;
            PgSqlCommand cmd = new PgSqlCommand("select descripcion from public.emisores_tarjeta where codigoemisor = :codigoemisor;", pscConnection);
            cmd.Parameters.Add("codigoemisor", PgSqlType.Int).Value = pCodigoEmisor;
            object descripcion = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no row matches and DBNull when the description column
            // is NULL. Both count as not found, and CodigoEmisor and Descripcion then keep their
            // earlier values.
            if (descripcion != null && descripcion != System.DBNull.Value)
            {
                CodigoEmisor = pCodigoEmisor;
                Descripcion = descripcion.ToString();
                Recuperado = true;
            }
            return Recuperado;
        }
    }
}
