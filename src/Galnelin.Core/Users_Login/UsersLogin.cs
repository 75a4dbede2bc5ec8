/*
 * Builds the working user from public.usuarios joined to public.empleados and answers
 * authorization-level questions through a database function. Cargar is the entry point: it creates
 * the instance, fills user, branch, name and employee code, and puts the seller code and full
 * employee name in the nested Empleado object. TieneAutorizacionEnEsteNivel runs on the connection
 * kept at construction and does not depend on what Cargar loaded.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    /// <summary>
    /// Usuario que trabaja en el sistema. El inicio del programa lo llena con
    /// <see cref="Cargar"/> a partir del usuario y la sucursal de la configuración; el ingreso
    /// (clave) no es parte de este módulo.
    /// </summary>
    public class UsersLogin
    {
        private readonly PgSqlConnection pscConnection;

        public UsersLogin(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            // Created here so Cargar can set its fields without a null check. It stays non-null
            // for the life of the object.
            EmpleadoObj = new Empleado();
        }

        public string Usuario { get; private set; }
        public string Nombre { get; private set; }
        public string CodigoEmpleado { get; private set; }
        public string Sucursal { get; private set; }
        public Empleado EmpleadoObj { get; private set; }

        /// <summary>Carga el usuario (public.usuarios) y su empleado (public.empleados).</summary>
        public static UsersLogin Cargar(PgSqlConnection pConnection, string pUsuario, string pSucursal)
        {
            UsersLogin usuario = new UsersLogin(pConnection);
            usuario.Usuario = pUsuario;
            usuario.Sucursal = pSucursal;
            // The left join keeps users with no employee row. For them codigovendedor comes back
            // as an empty string, and because concatenating a null first name yields null, the
            // full name falls back to the user's own nombre.
            PgSqlCommand cmd = new PgSqlCommand(
                "select u.nombre, u.codigoempleado, coalesce(e.codigovendedor, ''), " +
                "coalesce(trim(e.primernombre || ' ' || coalesce(e.segundonombre, '') || ' ' || e.primerapellido || ' ' || coalesce(e.segundoapellido, '')), u.nombre) " +
                "from public.usuarios u left join public.empleados e on e.codigoempleado = u.codigoempleado " +
                "where u.usuario = :usuario", pConnection);
            cmd.Parameters.Add("usuario", PgSqlType.VarChar).Value = pUsuario;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (!lector.Read())
                    throw new GalnelinException("El usuario " + pUsuario + " no existe.");
                usuario.Nombre = lector.GetString(0);
                usuario.CodigoEmpleado = lector.IsDBNull(1) ? "" : lector.GetString(1);
                usuario.EmpleadoObj.CodigoVendedor = lector.GetString(2);
                // Collapses the double spaces left by missing middle parts. First name X, no
                // second name and last name Y give 'X  Y ' in SQL, which trim makes 'X  Y' and
                // this replace makes 'X Y'.
                usuario.EmpleadoObj.NombreCompleto = System.Text.RegularExpressions.Regex.Replace(lector.GetString(3), " +", " ");
            }
            finally
            {
                lector.Close();
            }
            return usuario;
        }

        /// <summary>Indica si el empleado tiene el nivel de autorización en la sucursal.</summary>
        public bool TieneAutorizacionEnEsteNivel(string pCodigoEmpleado, int pNivel, string pSucursal)
        {
            PgSqlCommand cmd = new PgSqlCommand("select public.ft_tiene_nivel_autorizacion(:codigoempleado, :nivel, :sucursal);", pscConnection);
            cmd.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            cmd.Parameters.Add("nivel", PgSqlType.Int).Value = pNivel;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            return Convert.ToBoolean(cmd.ExecuteScalar());
        }

        /// <summary>Empleado del usuario.</summary>
        public class Empleado
        {
            public string CodigoVendedor { get; set; }
            public string NombreCompleto { get; set; }
        }
    }
}
