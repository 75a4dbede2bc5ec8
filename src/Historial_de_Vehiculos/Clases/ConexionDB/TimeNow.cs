/*
 * Reads the current date from the database server, and falls back to the local clock in one of its
 * two methods.
 */
using Devart.Data.PostgreSql;
using System;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.ConexionDB
{
    public static class TimeNow
    {
        /// <summary>
        /// Any error while executing yields the local DateTime.Now instead of an exception.
        /// </summary>
        public static DateTime now(PgSqlConnection p_psConnection)
        {
            PgSqlCommand psCmmand = new PgSqlCommand("SELECT now();", p_psConnection);
            try
            {
                return Convert.ToDateTime(psCmmand.ExecuteScalar());
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        public static DateTime FacturacionDate(PgSqlConnection p_psConnection, String pSucursal)
        {
            // Starts from the local time, so when the function returns no row that value is
            // returned unchanged.
            DateTime dReturDateTime = DateTime.Now;

            PgSqlCommand psCmmand = new PgSqlCommand("SELECT * FROM v2_fecha_facturacion_function(:sucursal);", p_psConnection);
            psCmmand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            try
            {
                PgSqlDataReader pfdReader = psCmmand.ExecuteReader();
                if (pfdReader.Read())
                {
                    dReturDateTime = pfdReader.GetDateTime(0);
                }
                pfdReader.Close();
            }
            catch (Exception e)
            {
                // Errors are rethrown with the original message appended; the original exception
                // is not kept as InnerException.
                throw new Exception("Error: No se pudo recuperar la fecha del sistema.\n" + e.Message);
            }


            return dReturDateTime;
        }
    }
}
