/*
 * Loads one loyalty-program customer from lealtad.clientes by id into read-only properties, using
 * a PostgreSQL connection handed in by the caller. RecuperarRegistro runs one parameterized select
 * and copies the row into the properties. It reports whether a row was found, so the properties
 * only hold data after it has returned true.
 */
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>Cliente del programa de lealtad (lealtad.clientes).</summary>
    public class ClienteLealtad
    {
        /// <summary>Clase de cliente de lealtad (lealtad.clientes.tipo_cliente).</summary>
        public enum TipoCliente_Lealtad
        {
            Normal = 0,
            SoloPuntos = 1,
            Exclusivo = 2,
            rangoCliente = 3,
            RangoInstitucionExclusiva = 4
        }

        /// <summary>
        /// Kept as given and never opened or closed here, so it must already be open when
        /// RecuperarRegistro runs its command.
        /// </summary>
        private readonly PgSqlConnection pscConnection;

        public ClienteLealtad(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public int ClienteID { get; private set; }
        public TipoCliente_Lealtad Tipo { get; private set; }
        public string Nombres { get; private set; }
        public string Apellido1 { get; private set; }
        public string Apellido2 { get; private set; }
        public string Cedula { get; private set; }
        public string RTN_Cliente { get; private set; }
        public string BBPIN { get; private set; }
        public string Celular { get; private set; }
        public string Correo_Electronico { get; private set; }
        public string Ocupacion { get; private set; }
        public string Empresa_Taller { get; private set; }

        public bool RecuperarRegistro(int pClienteID)
        {
            // Every text column except nombres is wrapped in coalesce(..., ''), so a NULL comes
            // back as an empty string for GetString. The column order here fixes the ordinals 0 to
            // 11 read below.
            PgSqlCommand cmd = new PgSqlCommand(
                "select cliente_id, tipo_cliente, nombres, coalesce(apellido1, ''), coalesce(apellido2, ''), coalesce(cedula, ''), coalesce(rtn, ''), " +
                "coalesce(bbpin, ''), coalesce(celular, ''), coalesce(correo_electronico, ''), coalesce(ocupacion, ''), coalesce(empresa_taller, '') " +
                "from lealtad.clientes where cliente_id = :cliente_id;", pscConnection);
            cmd.Parameters.Add("cliente_id", PgSqlType.Int).Value = pClienteID;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                // An unknown id returns false before any property is assigned, so values from an
                // earlier successful call stay in place.
                if (!lector.Read())
                    return false;
                ClienteID = lector.GetInt32(0);
                // The stored number is cast straight to the enum. For example, 2 gives Exclusivo,
                // and a number outside 0 to 4 stays as an unnamed enum value.
                Tipo = (TipoCliente_Lealtad)lector.GetInt32(1);
                Nombres = lector.GetString(2);
                Apellido1 = lector.GetString(3);
                Apellido2 = lector.GetString(4);
                Cedula = lector.GetString(5);
                RTN_Cliente = lector.GetString(6);
                BBPIN = lector.GetString(7);
                Celular = lector.GetString(8);
                Correo_Electronico = lector.GetString(9);
                Ocupacion = lector.GetString(10);
                Empresa_Taller = lector.GetString(11);
                return true;
            }
            finally
            {
                // Runs on the false return, the true return and any exception, so the reader is
                // closed before the connection takes its next command.
                lector.Close();
            }
        }
    }
}
