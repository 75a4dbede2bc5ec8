/*
 * Loads one employee row from public.empleados into read-only properties, using the connection
 * given to the constructor. CargarDatosEmpleado resets every property to "" before querying, so
 * the properties only hold an employee's data after a call that returns true.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.CuentasxCobrar.Clases
{
    /// <summary>
    /// Datos de un empleado (public.empleados). Los archivos dentro de Galnelin.* lo nombran
    /// CuentasxCobrar.Clases.Empleado o Galnelin.CuentasxCobrar.Clases.Empleado.
    /// </summary>
    public class Empleado
    {
        private readonly PgSqlConnection pscConnection;

        public Empleado(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Primernombre { get; private set; }
        public string Segundonombre { get; private set; }
        public string Primerapellido { get; private set; }
        public string Segundoapellido { get; private set; }
        public string Numeroidentidad { get; private set; }
        public string SucursalEmpleado { get; private set; }

        /// <summary>
        /// Carga el empleado; si el código está en varias sucursales se prefiere la fila de
        /// pSucursal. Un código que no existe deja los nombres vacíos.
        /// </summary>
        public bool CargarDatosEmpleado(string pCodigoEmpleado, string pSucursal)
        {
            // The reset runs before the query so that a failed lookup does not keep the values of
            // an earlier call on the same instance.
            Primernombre = Segundonombre = Primerapellido = Segundoapellido = Numeroidentidad = SucursalEmpleado = "";
            // The boolean sort puts true before false: with rows in branches "01" and "02" and
            // pSucursal "02", limit 1 returns the "02" row. With no matching branch, one of the
            // other rows is returned.
            PgSqlCommand cmd = new PgSqlCommand(
                "select primernombre, coalesce(segundonombre, ''), primerapellido, coalesce(segundoapellido, ''), " +
                "coalesce(numeroidentidad, ''), sucursal from public.empleados where codigoempleado = :codigoempleado " +
                "order by (sucursal = :sucursal) desc limit 1;", pscConnection);
            cmd.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            // The reader is closed in finally, so it is also closed on the early return false.
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (!lector.Read())
                    return false;
                Primernombre = lector.GetString(0);
                Segundonombre = lector.GetString(1);
                Primerapellido = lector.GetString(2);
                Segundoapellido = lector.GetString(3);
                Numeroidentidad = lector.GetString(4);
                // Only the branch is trimmed; the name and identity values are kept as read.
                SucursalEmpleado = lector.GetString(5).Trim();
                return true;
            }
            finally
            {
                lector.Close();
            }
        }
    }
}
