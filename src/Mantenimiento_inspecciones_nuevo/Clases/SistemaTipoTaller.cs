/*
 * Wraps the taller_conf PostgreSQL functions for the subtypes and options under a parent workshop
 * system, sharing one PgSqlConnection given at construction. The list lookup returns an open
 * reader to the caller. The two single-record lookups copy a row into the public pro_ fields and
 * share those fields. Inserts and updates bind named parameters and run the function with
 * ExecuteScalar, discarding its value, so their bool result only means no exception was raised.
 * Errors are shown through CajaDialogo.Error with the full exception text and surface as null or
 * false.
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
    /// Carries one subtype or option record in its fields, filled by the single lookups; nothing
    /// here opens or closes the connection.
    /// </summary>
    class SistemaTipoTaller
    {
        #region Variables
        // Creation a variable with conexion postgres
        PgSqlConnection pro_pgsConnection;

        public int pro_id_sistema;
        /// <summary>
        /// Filled from id_sistema_tipo by recuperarUnSistema but from id_sistema_opciones by
        /// recuperarUnSistemaOpcional, so its meaning depends on which of the two ran last.
        /// </summary>
        public int pro_id_tipo_sistema;
        public string pro_nombre_corto;
        public string pro_nombre_largo;
        public string pro_icono;
        /// <summary>
        /// Comes from the sistema_nombre column returned by both single lookups.
        /// </summary>
        public string pro_sistema_nombre;
        public string pro_diagrama;
        public bool pro_habilitado;
        #endregion

        public SistemaTipoTaller(PgSqlConnection pgsConnection)
        {
            // The same connection object is used for every command below.
            pro_pgsConnection = pgsConnection;
        }
        /// <summary>
        /// Recuperando los sistemas hijos del sistema padre
        /// </summary>
        /// <param name="id_sistema"></param>
        /// <param name="activo"></param>
        /// <returns></returns>
        public PgSqlDataReader recuperarSistemasTipos(int id_sistema, bool activo)
        {
            try
            {
                String pgsql_consulta;
                // Two-argument call, parent system id and active flag, returning every matching
                // subtype of that parent.
                pgsql_consulta = "select * from taller_conf.ft_view_sistemas_tipos_activos(:p_id_sistema,:p_activos)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add(":p_id_sistema", PgSqlType.Int).Value = id_sistema;
                // The open reader goes to the caller, who must close or dispose it; on error null
                // is returned instead.
                pgsComm.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;

                // Lector de datos
                return pgsComm.ExecuteReader();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return null;
            }

        }

        /// <summary>
        /// Reads one subtype into the fields by adding the subtype id as a third argument to the
        /// function used by recuperarSistemasTipos.
        /// </summary>
        public bool recuperarUnSistema(int id_sistema, bool activo, int p_id_sistema_tipo)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = "select * from taller_conf.ft_view_sistemas_tipos_activos(:p_id_sistema,:p_activos,:p_id_sistema_tipo)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add(":p_id_sistema", PgSqlType.Int).Value = id_sistema;
                pgsComm.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;
                pgsComm.Parameters.Add(":p_id_sistema_tipo", PgSqlType.Int).Value = p_id_sistema_tipo;

                // Lector de datos
                using (PgSqlDataReader lector = pgsComm.ExecuteReader())

                while (lector.Read())
                {
                    // With several rows the last one ends up in the fields. With no rows the
                    // earlier values stay untouched, and the method returns true either way.
                    this.pro_id_sistema = lector.GetInt32("id_sistema");
                    this.pro_id_tipo_sistema = lector.GetInt32("id_sistema_tipo");
                    this.pro_nombre_corto = lector.GetString("nombre_corto");
                    this.pro_nombre_largo = lector.GetString("nombre_largo");
                    this.pro_icono = lector.GetString("icono");
                    this.pro_habilitado = lector.GetBoolean("activo");
                    this.pro_sistema_nombre = lector.GetString("sistema_nombre");
                }


                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }

        }

        /// <summary>
        /// Same flow as recuperarUnSistema, but against ft_view_sistemas_opciones_registro, looking
        /// up an option record by its id.
        /// </summary>
        public bool recuperarUnSistemaOpcional(int id_sistema, bool activo, int p_id_sistema_opcional)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = "select * from taller_conf.ft_view_sistemas_opciones_registro(:p_id_sistema,:p_activos,:p_id_sistema_opciones)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add(":p_id_sistema", PgSqlType.Int).Value = id_sistema;
                pgsComm.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;
                pgsComm.Parameters.Add(":p_id_sistema_opciones", PgSqlType.Int).Value = p_id_sistema_opcional;

                // Lector de datos
                using (PgSqlDataReader lector = pgsComm.ExecuteReader())

                while (lector.Read())
                {
                    this.pro_id_sistema = lector.GetInt32("id_sistema");
                    // The option id is written to pro_id_tipo_sistema, so after this call that
                    // field holds an option id rather than a subtype id.
                    this.pro_id_tipo_sistema = lector.GetInt32("id_sistema_opciones");
                    this.pro_nombre_corto = lector.GetString("nombre_corto");
                    this.pro_nombre_largo = lector.GetString("nombre_largo");
                    this.pro_icono = lector.GetString("icono");
                    this.pro_habilitado = lector.GetBoolean("activo");
                    this.pro_sistema_nombre = lector.GetString("sistema_nombre");
                }


                // true only means the query ran without an exception, not that a row was found.
                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }

        }
        /// <summary>
        /// Función para insertar nuevos sistemas tipos
        /// </summary>
        /// <param name="p_id_sistema"></param>
        /// <param name="p_nombre_corto"></param>
        /// <param name="p_nombre_largo"></param>
        /// <param name="p_codigo_empleado"></param>
        /// <returns></returns>
        public bool insertarSistemaTipo(int p_id_sistema, string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                // Arguments are parent system id, short name, long name and employee code, in the
                // same order as the method's parameters.
                pgsql_consulta = @"select * from taller_conf.ft_mant_insert_sistema_tipo(:p_id_sistema,:p_nombre_corto,:p_nombre_largo,:p_codigo_empleado)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema", PgSqlType.VarChar).Value = p_id_sistema;
                pgsComm.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsComm.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                // The function's result is discarded; only an exception changes the outcome to
                // false.
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Renames the subtype identified by p_id_sistema_tipo through
        /// ft_mant_update_sistema_tipo_nombre and records the employee code.
        /// </summary>
        public bool actualiza_Nombre_Sistema_Tipo(int p_id_sistema_tipo, string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_tipo_nombre(:p_id_sistema_tipo,:p_nombre_corto,:p_nombre_largo,:p_codigo_empleado)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema_tipo", PgSqlType.VarChar).Value = p_id_sistema_tipo;
                pgsComm.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsComm.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Turns a subtype on or off according to p_activo and records the employee code.
        /// </summary>
        public bool actualiza_Anular_Sistema_Tipo(int p_id_sistema_tipo, bool p_activo, string p_codigo_empleado)
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_tipo_anular(:p_id_sistema_tipo,:p_activo,:p_codigo_empleado)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema_tipo", PgSqlType.VarChar).Value = p_id_sistema_tipo;
                pgsComm.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
               
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }
        }
        /// <summary>
        /// actualiza el icono y el diagrama de un sistema tipo
        /// </summary>
        /// <param name="p_codigo_empleado">código empleado</param>
        /// <returns>Retorna True or False</returns>
        public bool actualiza_Icono_Sistema_Tipo(int p_id_sistema_tipo, string p_codigo_empleado, string p_icono, string p_diagrama = "")
        {
            try
            {
                // String con el comando
                String pgsql_consulta;
                // Icon and diagram go to the server in one call, together with the subtype id and
                // employee code.
                pgsql_consulta = @"select * from taller_conf.ft_mant_update_sistema_tipo_imagen(:p_id_sistema_tipo,:p_codigo_empleado,:p_icono,:p_diagrama)";

                // Comando
                PgSqlCommand pgsComm = new PgSqlCommand(pgsql_consulta, pro_pgsConnection);
                pgsComm.Parameters.Add("p_id_sistema_tipo", PgSqlType.VarChar).Value = p_id_sistema_tipo;
                pgsComm.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsComm.Parameters.Add("p_icono", PgSqlType.VarChar).Value = p_icono;
                // When the caller omits p_diagrama, an empty string is sent rather than NULL, so
                // every call supplies a diagram value.
                pgsComm.Parameters.Add("p_diagrama", PgSqlType.VarChar).Value = p_diagrama;

                // As in the other updates, the returned value is ignored and success only reflects
                // the absence of an exception.
                pgsComm.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: " + e.ToString());
                return false;
            }
        }

    }
}
