// Stands in for Devart.Data.PostgreSql.PgSqlException (the commercial PostgreSQL driver's error):
// Message is the server's message; the Npgsql exception (with the SQLSTATE code) is the inner one.
using System;
using System.Data.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    [Serializable]
    public class PgSqlException : DbException
    {
        internal PgSqlException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        internal static PgSqlException Desde(NpgsqlException ex)
        {
            var pg = ex as PostgresException;
            if (pg != null)
                return new PgSqlException(pg.MessageText, ex);
            return new PgSqlException(ex.Message, ex);
        }
    }
}
