/*
 * Loads one row of public.localidades into read-only properties that hold the branch's fiscal data
 * and its tax and card percentages. RecuperarRegistro is the only method that sets them. Callers
 * build the object on a connection, call RecuperarRegistro with the branch code, then read the
 * properties if it returned true or Message if it returned false.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Sucursal (public.localidades): datos fiscales y porcentajes de la sucursal.</summary>
    public class Sucursal
    {
        private readonly PgSqlConnection pscConnection;

        public Sucursal(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string NumSucursal { get; private set; }
        public string Descripcion { get; private set; }
        public string Localidad { get; private set; }
        public string Rtn { get; private set; }
        /// <summary>Impuesto sobre ventas, en porcentaje.</summary>
        public decimal Impuesto { get; private set; }
        /// <summary>Recargo por pago con tarjeta, en porcentaje.</summary>
        public decimal Tarjeta { get; private set; }
        public decimal PorcentajeRetencionTarjetaCreditoNormal { get; private set; }
        public decimal PorcentajeRetencionTarjetaExtraF { get; private set; }
        /// <summary>Mensaje del último error de RecuperarRegistro.</summary>
        public string Message { get; private set; }

        public bool RecuperarRegistro(string pSucursal)
        {
            // Message is cleared first, so after a successful load it is empty and not left over
            // from an earlier failure.
            Message = "";
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                    "select sucursal, descripcion, coalesce(direccion, ''), coalesce(rtn, ''), impuesto, tarjeta, " +
                    "porcentaje_retencion_tc_normal, porcentaje_retencion_tc_extraf " +
                    "from public.localidades where sucursal = :sucursal;", pscConnection);
                // A null code becomes an empty string and the code is trimmed, so " 01 " looks up
                // sucursal '01'; only the first row returned is read.
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal == null ? "" : pSucursal.Trim();
                PgSqlDataReader lector = cmd.ExecuteReader();
                try
                {
                    // When no row matches, the method returns false and the properties keep
                    // whatever an earlier successful load put there.
                    if (!lector.Read())
                    {
                        Message = "No existe la sucursal " + pSucursal + ".";
                        return false;
                    }
                    // Columns are read by position, so this order must follow the select list.
                    // direccion and rtn come through coalesce as '', and Localidad receives the
                    // direccion column.
                    NumSucursal = lector.GetString(0).Trim();
                    Descripcion = lector.GetString(1);
                    Localidad = lector.GetString(2);
                    Rtn = lector.GetString(3);
                    Impuesto = lector.GetDecimal(4);
                    Tarjeta = lector.GetDecimal(5);
                    PorcentajeRetencionTarjetaCreditoNormal = lector.GetDecimal(6);
                    PorcentajeRetencionTarjetaExtraF = lector.GetDecimal(7);
                    return true;
                }
                finally
                {
                    // The finally closes the reader on both return paths and when a read throws,
                    // before the catch below records the message.
                    lector.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, running or reading the query ends here as false,
                // with the exception text in Message.
                Message = ex.Message;
                return false;
            }
        }
    }
}
