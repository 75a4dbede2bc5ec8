// Stands in for Devart.Data.PostgreSql.PgSqlTransaction (the commercial PostgreSQL driver's
// transaction): an NpgsqlTransaction on the connection's NpgsqlConnection.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlTransaction : DbTransaction
    {
        internal readonly NpgsqlTransaction Interna;
        private readonly PgSqlConnection conexion;

        internal PgSqlTransaction(PgSqlConnection connection, NpgsqlTransaction interna)
        {
            conexion = connection;
            Interna = interna;
        }

        public new PgSqlConnection Connection { get { return conexion; } }

        protected override DbConnection DbConnection { get { return conexion; } }

        public override IsolationLevel IsolationLevel { get { return Interna.IsolationLevel; } }

        public override void Commit()
        {
            // A reader that the code left open is closed first, as before any command on the connection.
            conexion?.CerrarLectorAbierto();
            try
            {
                Interna.Commit();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override void Rollback()
        {
            // A reader that the code left open is closed first, as before any command on the connection.
            conexion?.CerrarLectorAbierto();
            try
            {
                Interna.Rollback();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Interna.Dispose();
            base.Dispose(disposing);
        }
    }
}
