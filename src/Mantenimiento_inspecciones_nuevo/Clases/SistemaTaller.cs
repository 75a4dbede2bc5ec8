/*
 * Wraps calls to PostgreSQL functions in the taller_conf schema for workshop systems, all running
 * on one PgSqlConnection handed in at construction. The list lookup returns an open reader to the
 * caller. The single-record lookup instead copies a row into the public pro_ fields, which then
 * serve as the object's state for the caller to read. Insert and update methods bind named
 * parameters and run the function with ExecuteScalar, discarding its value, so their bool result
 * only says whether an exception was raised. Failures inside the try blocks are shown through
 * CajaDialogo.Error and come back as null, false or an empty string rather than being thrown.
 */
using System;
using System.Linq;
using System.Text;

// Agregar para poder recuperar la conexion
using Devart;
using Devart.Data;
using Devart.Data.PostgreSql;
using System.Data;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    /// <summary>
    /// Holds one system's data in its fields after recuperarUnSistema and issues every query on the
    /// shared connection; nothing in this class opens or closes that connection, so its state is
    /// the caller's responsibility.
    /// </summary>
    class SistemaTaller
    {
        #region Variables
        /// <summary>
        /// These five fields are written only by recuperarUnSistema, from the id_sistema,
        /// nombre_corto, nombre_largo, icono and activo columns; before that call they hold the
        /// type defaults (0, null, false).
        /// </summary>
        public int pro_id_sistema;
        public string pro_nombre_corto;
        public string pro_nombre_largo;
        public string pro_imagen;
        public bool pro_habilitado;
        #endregion

        // Creation a variable with conexion postgres
        PgSqlConnection pro_pgsConnection;

        /// <summary>
        /// Keeps the connection reference as given; each command built below runs on this same
        /// object.
        /// </summary>
        public SistemaTaller(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Recupar los sistemas activos o desactivados
        /// </summary>
        /// <param name="activo"></param>
        /// <returns></returns>
        public PgSqlDataReader recuperarSistemas(bool activo)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                // One argument, the active flag, so the server function returns the whole list of
                // systems matching that flag.
                pgsql_consulta = "select * from taller_conf.ft_view_sistemas_activos(:p_activos)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                // The reader is handed back still open; the caller owns it and must close or
                // dispose it.
                pgsComm.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;

                // Lector de datos
                return pgsComm.ExecuteReader();
            }
            catch (Exception e)
            {
                // On error the dialog gets the full exception text, stack trace included, and null
                // is returned, so callers must check for null before reading.
                CajaDialogo.Error("Error: " + e.ToString());
                return null;
            }

        }

        /// <summary>
        /// Recupara un sistema
        /// </summary>
        /// <param name="activo"></param>
        /// <param name="p_id_sistema"></param>
        /// <returns></returns>
        public bool recuperarUnSistema(bool activo, int p_id_sistema)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                // Same server function as recuperarSistemas, with a second argument that narrows
                // the result to one system.
                pgsql_consulta = @"select * from taller_conf.ft_view_sistemas_activos(:p_activos,
                                                                                    :p_id_sistema)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;
                pgsComm.Parameters.Add(":p_id_sistema", PgSqlType.VarChar).Value = p_id_sistema;

                // Lector de datos
                using (PgSqlDataReader lector = pgsComm.ExecuteReader())

                while (lector.Read())
                {
                    // If several rows come back the loop keeps overwriting, so the fields end up
                    // with the last row. If none come back the fields keep whatever they held
                    // before.
                    this.pro_id_sistema = lector.GetInt32("id_sistema");
                    this.pro_nombre_corto = lector.GetString("nombre_corto");
                    this.pro_nombre_largo = lector.GetString("nombre_largo");
                    // The icono column is stored in pro_imagen.
                    this.pro_imagen = lector.GetString("icono");
                    this.pro_habilitado = lector.GetBoolean("activo");
                }


                // true only means the query ran without an exception, not that a system was found.
                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }

        }

        /// <summary>
        /// Creates a system through ft_mant_insert_sistema; besides the names it sends the employee
        /// code, product code, time and technical level id.
        /// </summary>
        public bool insertarSistema(string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado, string p_codigoproducto, string p_tiempo, int p_id_nivel_tecnico)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                // The SQL lists nombre_largo before nombre_corto, the reverse of this method's
                // argument order; each value below is tied to its placeholder by name.
                pgsql_consulta = @"select * from taller_conf.ft_mant_insert_sistema(:p_nombre_largo,
                                                                                  :p_nombre_corto,
                                                                                  :p_codigo_empleado,
                                                                                  :p_codigoproducto,
                                                                                  :p_tiempo,
                                                                                  :p_id_nivel_tecnico
                                                                                    )";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsComm.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                // Only the product code is trimmed, e.g. " P001 " is sent as "P001". A null code
                // throws here, which lands in the catch and makes the method return false.
                pgsComm.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto.Trim();
                // p_tiempo is text sent under the Interval type, so it must hold something
                // PostgreSQL reads as an interval, such as "01:30:00".
                pgsComm.Parameters.Add("p_tiempo", PgSqlType.Interval).Value = p_tiempo;
                pgsComm.Parameters.Add("p_id_nivel_tecnico", PgSqlType.Int).Value = p_id_nivel_tecnico;


                // ExecuteScalar just runs the function, and whatever it returns is ignored;
                // success depends only on no exception being raised.
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                // Here the dialog shows only the exception message, without the stack trace that
                // the other methods include.
                CajaDialogo.Error("Error: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Rewrites the names, employee code, product code, time and technical level of the system
        /// identified by p_id_sistema through ft_mant_update_sistema_nombre.
        /// </summary>
        public bool Actualiza_Nombre_Sistema(int p_id_sistema, string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado, string p_codigoproducto, string p_tiempo, int p_id_nivel_tecnico)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_nombre(:p_id_sistema,
                                                                                         :p_nombre_largo,
                                                                                         :p_nombre_corto,
                                                                                         :p_codigo_empleado,
                                                                                         :p_codigoproducto,
                                                                                         :p_tiempo,
                                                                                         :p_id_nivel_tecnico
                                                                                         )";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsComm.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsComm.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                // The product code is sent as given, without the Trim that insertarSistema
                // applies.
                pgsComm.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;
                // Same rule as on insert: the text must be readable by PostgreSQL as an interval.
                pgsComm.Parameters.Add("p_tiempo", PgSqlType.Interval).Value = p_tiempo;
                pgsComm.Parameters.Add("p_id_nivel_tecnico", PgSqlType.Int).Value = p_id_nivel_tecnico;


                 pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e);
                return false;
            }
        }

        /// <summary>
        /// Enables or disables a system. p_habilitado is bound to the :p_activo placeholder and
        /// sent along with the employee code.
        /// </summary>
        public bool Actualiza_Anular_Sistema(int p_id_sistema, bool p_habilitado, string p_codigo_empleado)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_anular(:p_id_sistema,
                                                                                         :p_codigo_empleado,
                                                                                         :p_activo)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsComm.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_habilitado;
              
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e);
                return false;
            }
        }


        /// <summary>
        /// Stores a new image location for a system through ft_mant_update_sistema_imagen, together
        /// with the employee code.
        /// </summary>
        public bool Actualiza_imagen_Sistema(int p_id_sistema, string p_ubicacion, string p_codigo_empleado)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_imagen(:p_id_sistema,
                                                                                         :p_ubicacion,
                                                                                         :p_codigo_empleado)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsComm.Parameters.Add("p_ubicacion", PgSqlType.VarChar).Value = p_ubicacion;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;

                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e);
                return false;
            }
        }

        /// <summary>
        /// Builds the server folder for system photos by concatenating four parts: the base
        /// directory from ft_directorio_fotos_insp_visual, a separator,
        /// "Taller_Mantenimiento_Sistemas" and another separator.
        /// </summary>
        public string DirectorioFoto()
        {

            //Buscando el directorio de las imagenes en el servidor
            PgSqlCommand pgsCommand = new PgSqlCommand(@"SELECT (SELECT * 
	                        FROM area_servicio.ft_directorio_fotos_insp_visual('04')) || 
        	                     :p_separador || 'Taller_Mantenimiento_Sistemas' || :p_separador;", pro_pgsConnection);
            // The separator comes from the runtime running this code, not from the server. On
            // Windows a base of D:\Fotos becomes D:\Fotos\Taller_Mantenimiento_Sistemas\.
            pgsCommand.Parameters.Add("p_separador", PgSqlType.VarChar).Value = System.IO.Path.DirectorySeparatorChar.ToString();

            try
            {

                // If the base function yields NULL, the whole concatenation is NULL, and
                // DBNull.ToString() gives an empty string. A null scalar would instead throw here
                // and fall into the catch.
                return pgsCommand.ExecuteScalar().ToString();

            }

            catch (Exception e)
            {
                CajaDialogo.Error("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + e.Message);
                // Failure also yields an empty string, so callers see the same value for an error
                // as for a NULL directory.
                return "";
            }

        }







    }
}
