/*
 * Looks up a sending mail account in two steps on the connection given at construction.
 * ObtenerCorreoSalida reads a branch's address, and Recuperar with that address loads the
 * account's login and SMTP settings into the properties. The properties stay empty until Recuperar
 * succeeds, and CorreoElectronico reads all five of them when sending.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Utilidades
{
    /// <summary>
    /// Cuenta de correo de salida: la dirección de cada sucursal está en public.localidades
    /// (correo_ventas) y su servidor SMTP en funciones.configuracion_correos_galnelin.
    /// </summary>
    public class MailUserConfiguration
    {
        private readonly PgSqlConnection pscConnection;

        public MailUserConfiguration(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Email { get; private set; }
        public string Password { get; private set; }
        public string Servidor { get; private set; }
        public int Puerto { get; private set; }
        public bool Ssl { get; private set; }

        /// <summary>Dirección de correo de salida de la sucursal.</summary>
        public string ObtenerCorreoSalida(string pSucursal)
        {
            PgSqlCommand cmd = new PgSqlCommand("select correo_ventas from public.localidades where sucursal = :sucursal;", pscConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            object correo = cmd.ExecuteScalar();
            // No row and a null column both mean the branch has no sending address. Surrounding
            // spaces are trimmed from the value returned.
            if (correo == null || correo == DBNull.Value)
                throw new GalnelinException("La sucursal " + pSucursal + " no tiene correo de salida.");
            return correo.ToString().Trim();
        }

        /// <summary>Carga el servidor y la clave de la cuenta.</summary>
        public bool Recuperar(string pEmail)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "select email, password, smtp_server, smtp_server_port, ssl from funciones.configuracion_correos_galnelin where email = :email;", pscConnection);
            cmd.Parameters.Add("email", PgSqlType.VarChar).Value = pEmail;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                // A missing account throws instead of returning false, so a call that returns
                // always returns true.
                if (!lector.Read())
                    throw new GalnelinException("No existe la configuración de la cuenta de correo " + pEmail + ".");
                Email = lector.GetString(0);
                Password = lector.GetString(1);
                Servidor = lector.GetString(2);
                // Columns are read by position, so the select list order must match these five
                // assignments.
                Puerto = lector.GetInt32(3);
                Ssl = lector.GetBoolean(4);
                return true;
            }
            finally
            {
                lector.Close();
            }
        }
    }
}
