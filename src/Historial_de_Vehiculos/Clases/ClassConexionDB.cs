using System;
using Devart.Data.PostgreSql;
using System.Data;
namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases
{
    public static class ClassConexionDB
    {
        /// <summary>
        /// Returns true when the connection is usable or was replaced; false when it is null, or after
        /// the first open and every retry failed. A replacement is written back through ref, so callers must
        /// pass the field they keep using.
        /// </summary>
        public static Boolean ConexionActiva(ref PgSqlConnection pConnection)
        {

            if (pConnection == null)
            {
                // A null connection is reported as inactive since nothing can be opened.
                return false;
            }

            if (pConnection?.State == System.Data.ConnectionState.Open)
            {
                return true;
            }

            try
            {
                pConnection.Open();
                var cmd = new PgSqlCommand("SELECT 1", pConnection);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception exc)
            {

                var newConnection = new PgSqlConnection(pConnection.ConnectionString)
                {
                    Password = pConnection.Password
                };

                int i = 0;

                // The post-increment test lets i take 0 through 30, so up to 31 fresh connections
                // are tried with no delay between them.
                while (i++ <= 30)
                {
                    newConnection = new PgSqlConnection(pConnection.ConnectionString)
                    {
                        Password = pConnection.Password
                    };

                    try
                    {
                        newConnection.Open();
                        // Only a connection that opened is handed back; the original object is
                        // left as it was.
                        pConnection = newConnection;
                        return true;
                    }
                    catch (Exception exce)
                    {

                    }

                }
            }
            return false;
        }
    }
}
