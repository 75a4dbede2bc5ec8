using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Conexiones compartidas por cadena de conexión: InstanceOf da el pool de una cadena, Open
    /// entrega una conexión abierta (una libre del pool o una nueva) y Close la devuelve al pool.
    /// </summary>
    public class ConnectionPool
    {
        private static readonly Dictionary<string, ConnectionPool> Pools = new Dictionary<string, ConnectionPool>();

        private readonly string sConnectionString;
        private readonly Stack<PgSqlConnection> Libres = new Stack<PgSqlConnection>();

        private ConnectionPool(string pConnectionString)
        {
            sConnectionString = pConnectionString;
        }

        public static ConnectionPool InstanceOf(string pConnectionString)
        {
            lock (Pools)
            {
                ConnectionPool pool;
                if (!Pools.TryGetValue(pConnectionString, out pool))
                {
                    pool = new ConnectionPool(pConnectionString);
                    Pools.Add(pConnectionString, pool);
                }
                return pool;
            }
        }

        public PgSqlConnection Open()
        {
            lock (Libres)
            {
                while (Libres.Count > 0)
                {
                    PgSqlConnection libre = Libres.Pop();
                    if (libre.State == ConnectionState.Open)
                        return libre;
                }
            }
            PgSqlConnection conexion = new PgSqlConnection(sConnectionString);
            conexion.Open();
            return conexion;
        }

        public void Close(PgSqlConnection pConnection)
        {
            if (pConnection == null)
                return;
            if (pConnection.State != ConnectionState.Open)
                return;
            // A transaction left open (an error before its commit or rollback) ends here: the pool
            // hands the connection on clean.
            new PgSqlCommand("ROLLBACK", pConnection).ExecuteNonQuery();
            lock (Libres)
            {
                if (!Libres.Contains(pConnection))
                    Libres.Push(pConnection);
            }
        }
    }
}
