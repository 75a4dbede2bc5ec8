// Stands in for Devart.Data.PostgreSql.PgSqlCommand (the commercial PostgreSQL driver's command):
// the SQL text goes to PostgreSQL as written (":name" placeholders) through an NpgsqlCommand.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlCommand : DbCommand
    {
        private readonly NpgsqlCommand interno = new NpgsqlCommand();
        private readonly PgSqlParameterCollection parametros = new PgSqlParameterCollection();
        private PgSqlConnection conexion;
        private PgSqlTransaction transaccion;

        public PgSqlCommand()
        {
        }

        public PgSqlCommand(string commandText, PgSqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public PgSqlCommand(string commandText, PgSqlTransaction transaction)
            : this(commandText, transaction.Connection, transaction)
        {
        }

        public PgSqlCommand(string commandText, PgSqlConnection connection, PgSqlTransaction transaction)
            : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public override string CommandText
        {
            get { return interno.CommandText; }
            set { interno.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return interno.CommandTimeout; }
            set { interno.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return interno.CommandType; }
            set { interno.CommandType = value; }
        }

        public new PgSqlConnection Connection
        {
            get { return conexion; }
            set { conexion = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return conexion; }
            set { conexion = (PgSqlConnection)value; }
        }

        public new PgSqlParameterCollection Parameters { get { return parametros; } }

        protected override DbParameterCollection DbParameterCollection { get { return parametros; } }

        public new PgSqlTransaction Transaction
        {
            get { return transaccion; }
            set { transaccion = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaccion; }
            set { transaccion = (PgSqlTransaction)value; }
        }

        [Browsable(false)]
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return interno.UpdatedRowSource; }
            set { interno.UpdatedRowSource = value; }
        }

        protected override DbParameter CreateDbParameter() { return new PgSqlParameter(); }

        public override void Cancel() { interno.Cancel(); }

        /// <summary>
        /// Prepare does nothing in this stub. Devart's PgSqlCommand.Prepare creates a prepared
        /// version of the statement on the server, as ADO.NET's Prepare contract describes.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            Preparar();
            try
            {
                return interno.ExecuteNonQuery();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
            finally
            {
                Terminar();
            }
        }

        public override object ExecuteScalar()
        {
            Preparar();
            try
            {
                return interno.ExecuteScalar();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
            finally
            {
                Terminar();
            }
        }

        public new PgSqlDataReader ExecuteReader()
        {
            return EjecutarLector(CommandBehavior.Default);
        }

        private PgSqlDataReader EjecutarLector(CommandBehavior behavior)
        {
            Preparar();
            try
            {
                PgSqlDataReader lector = new PgSqlDataReader(interno.ExecuteReader(behavior));
                if (conexion != null)
                    conexion.LectorAbierto = lector;
                return lector;
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
            finally
            {
                Terminar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return EjecutarLector(behavior);
        }

        /// <summary>Hands the connection, transaction and parameters on to the NpgsqlCommand.</summary>
        private void Preparar()
        {
            conexion?.CerrarLectorAbierto();
            interno.Connection = conexion?.Interna;
            interno.Transaction = transaccion?.Interna;
            interno.Parameters.Clear();
            foreach (PgSqlParameter p in parametros.Todos)
                interno.Parameters.Add(p.AntesDeEjecutar());
        }

        private void Terminar()
        {
            foreach (PgSqlParameter p in parametros.Todos)
                p.DespuesDeEjecutar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                interno.Dispose();
            base.Dispose(disposing);
        }
    }
}
