// Stands in for Devart.Data.PostgreSql.PgSqlConnection (the commercial PostgreSQL driver's
// connection): it reads the driver's connection string form and opens an NpgsqlConnection.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlConnection : DbConnection
    {
        internal readonly NpgsqlConnection Interna = new NpgsqlConnection();
        internal PgSqlDataReader LectorAbierto;

        /// <summary>A reader that the code left open is read ahead into memory before the next command or transaction on this connection.</summary>
        internal void CerrarLectorAbierto()
        {
            if (LectorAbierto != null && !LectorAbierto.IsClosed)
                LectorAbierto.Desconectar();
            LectorAbierto = null;
        }
        private DbConnectionStringBuilder datos = new DbConnectionStringBuilder();
        private string texto = "";
        private string charset;

        public PgSqlConnection()
        {
            Interna.StateChange += (s, e) => OnStateChange(e);
        }

        public PgSqlConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        /// <summary>The connection string as the code gave it ("User Id=...;Password=...;Host=...;
        /// Port=...;Database=...;"), with the properties set since then.</summary>
        public override string ConnectionString
        {
            get { return texto; }
            set
            {
                var nuevo = new DbConnectionStringBuilder();
                nuevo.ConnectionString = value ?? "";
                datos = nuevo;
                texto = value ?? "";
                Aplicar();
            }
        }

        /// <summary>
        /// UserId can only be read here. Devart's PgSqlConnection also lets code set it as a
        /// property.
        /// </summary>
        public string UserId
        {
            get { return Leer("User Id", "UserId", "User", "Uid", "User Name", "Username"); }
        }

        public string Password
        {
            get { return Leer("Password", "Pwd"); }
            set { Poner(value, "Password", "Pwd"); }
        }

        public override string Database
        {
            get { return Leer("Database", "Initial Catalog"); }
        }

        /// <summary>Client character set that the code asks for. Npgsql always talks UTF-8 with the
        /// server, which converts from the database's encoding, so it is only kept.</summary>
        public string Charset
        {
            get { return charset; }
            set { charset = value; }
        }

        public override string DataSource { get { return Leer("Host", "Server"); } }
        public override string ServerVersion { get { return Interna.ServerVersion; } }
        public override ConnectionState State { get { return Interna.State; } }

        public override void Open()
        {
            try
            {
                string cadena = CadenaNpgsql();
                if (Interna.ConnectionString != cadena)
                    Interna.ConnectionString = cadena;
                Interna.Open();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override void Close() { Interna.Close(); }

        public override void ChangeDatabase(string databaseName)
        {
            Poner(databaseName, "Database", "Initial Catalog");
            if (Interna.State == ConnectionState.Open)
            {
                Interna.Close();
                Interna.Open();
            }
        }

        public new PgSqlTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// This overload is internal in this stub, so outside code reaches it only through
        /// DbConnection.BeginTransaction(IsolationLevel), which returns a DbTransaction. Devart's
        /// overload is public and returns a PgSqlTransaction.
        /// </summary>
        internal PgSqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            CerrarLectorAbierto();
            try
            {
                return new PgSqlTransaction(this, Interna.BeginTransaction(isolationLevel));
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand() { return new PgSqlCommand("", this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Interna.Dispose();
            base.Dispose(disposing);
        }

        private string Leer(params string[] claves)
        {
            foreach (string c in claves)
                if (datos.TryGetValue(c, out object v))
                    return Convert.ToString(v);
            return "";
        }

        private void Poner(string valor, params string[] claves)
        {
            foreach (string c in claves)
                datos.Remove(c);
            if (valor != null)
                datos[claves[0]] = valor;
            texto = datos.ConnectionString;
            Aplicar();
        }

        private void Aplicar()
        {
            string cadena = CadenaNpgsql();
            if (Interna.State == ConnectionState.Closed)
                Interna.ConnectionString = cadena;
        }

        /// <summary>Turns the driver's connection string into Npgsql's.</summary>
        private string CadenaNpgsql()
        {
            var npg = new NpgsqlConnectionStringBuilder();
            foreach (string clave in datos.Keys)
            {
                string valor = Convert.ToString(datos[clave]);
                switch (clave.Replace(" ", "").ToLowerInvariant())
                {
                    case "host":
                    case "server":
                        npg.Host = valor; break;
                    case "port":
                        npg.Port = Convert.ToInt32(valor); break;
                    case "database":
                    case "initialcatalog":
                        npg.Database = valor; break;
                    case "userid":
                    case "user":
                    case "uid":
                    case "username":
                        npg.Username = valor; break;
                    case "password":
                    case "pwd":
                        npg.Password = valor; break;
                    case "pooling":
                        npg.Pooling = Convert.ToBoolean(valor); break;
                    case "maxpoolsize":
                        npg.MaxPoolSize = Convert.ToInt32(valor); break;
                    case "connectiontimeout":
                    case "connecttimeout":
                        npg.Timeout = Convert.ToInt32(valor); break;
                    case "defaultcommandtimeout":
                    case "commandtimeout":
                        npg.CommandTimeout = Convert.ToInt32(valor); break;
                    case "schema":
                    case "initialschema":
                        npg.SearchPath = valor; break;
                    case "charset":
                        charset = valor; break;
                    case "unicode":
                        break; // Npgsql always reads and writes text as Unicode
                    default:
                        npg[clave] = valor; break;
                }
            }
            return npg.ConnectionString;
        }
    }
}
