using System;
using System.Text;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Permisos de los formularios. Un código de permisos es una cadena de banderas "1"/"0"
    /// (p. ej. "11100000"): el usuario pasa si tiene al menos una de las banderas encendidas del
    /// código en sus permisos (public.usuarios.permisos).
    /// </summary>
    public static class ValidacionFormulario
    {
        /// <summary>Arma el código de permisos con una bandera por valor.</summary>
        public static string Permisos(params bool[] pBanderas)
        {
            StringBuilder codigo = new StringBuilder();
            foreach (bool bandera in pBanderas)
                codigo.Append(bandera ? '1' : '0');
            return codigo.ToString();
        }

        /// <summary>Lanza GalnelinException si el usuario no tiene ninguno de los permisos pedidos.</summary>
        public static void ValidarPermisos(PgSqlConnection pConnection, string pUsuario, string pPermisos)
        {
            PgSqlCommand cmd = new PgSqlCommand("select permisos from public.usuarios where usuario = :usuario and activo;", pConnection);
            cmd.Parameters.Add("usuario", PgSqlType.VarChar).Value = pUsuario;
            object resultado = cmd.ExecuteScalar();
            string permisosUsuario = resultado == null || resultado == DBNull.Value ? "" : resultado.ToString();

            for (int i = 0; i < pPermisos.Length && i < permisosUsuario.Length; i++)
            {
                if (pPermisos[i] == '1' && permisosUsuario[i] == '1')
                    return;
            }
            throw new GalnelinException("El usuario " + pUsuario + " no tiene permisos para realizar esta operación.");
        }
    }
}
