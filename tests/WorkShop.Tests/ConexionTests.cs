/*
 * Checks that a branch's billing date is read from the database inside a transaction, and that the
 * workstation clock is used once the branch has none. One connection serves every step and is
 * closed in a finally block.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.ConexionDB;
using Xunit;

namespace WorkShop.Tests
{
    public class ConexionTests
    {
        /// <summary>
        /// ClassConexionDB opens the settings' connection; inside a transaction the branch gets a
        /// billing date and TimeNow.FacturacionDate reads it through the stored function; after the
        /// rollback the branch has none and the workstation's date comes back.
        /// </summary>
        [Fact]
        public void FechaDeFacturacionDeLaSucursal()
        {
            var fecha = new DateTime(2020, 2, 29);
            PgSqlConnection conexion = new PgSqlConnection(Program.ConnectionString);
            try
            {
                // ConexionActiva takes the connection by ref and has to report success and leave
                // it open.
                Assert.True(ClassConexionDB.ConexionActiva(ref conexion));
                Assert.Equal(ConnectionState.Open, conexion.State);

                PgSqlTransaction transaccion = conexion.BeginTransaction();
                try
                {
                    // The upsert works whether or not the branch already has a committed date.
                    var cmd = new PgSqlCommand("INSERT INTO public.fecha_facturacion (sucursal, fecha) VALUES (:sucursal, :fecha) " +
                                               "ON CONFLICT (sucursal) DO UPDATE SET fecha = EXCLUDED.fecha", conexion);
                    cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Program.Sucursal;
                    cmd.Parameters.Add("fecha", PgSqlType.Date).Value = fecha;
                    cmd.ExecuteNonQuery();

                    Assert.Equal(fecha, TimeNow.FacturacionDate(conexion, Program.Sucursal));
                }
                finally
                {
                    // Rolling back in finally removes the date even when the assertion fails.
                    transaccion.Rollback();
                }

                var cuenta = new PgSqlCommand("SELECT count(*) FROM public.fecha_facturacion WHERE sucursal = :sucursal", conexion);
                cuenta.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Program.Sucursal;
                // A committed date would still be returned, so the clock fallback is checked only
                // when the branch has none.
                if (Convert.ToInt32(cuenta.ExecuteScalar()) == 0)
                {
                    DateTime antes = DateTime.Now;
                    // The result must fall between the times read before and after the call, so it
                    // carries the time of day, not only the date.
                    Assert.InRange(TimeNow.FacturacionDate(conexion, Program.Sucursal), antes, DateTime.Now);
                }
            }
            finally
            {
                conexion.Close();
            }
        }
    }
}
