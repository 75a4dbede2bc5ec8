/*
 * Reads and maintains the options of a workshop system through taller_conf functions on a
 * PostgreSQL connection supplied by the caller. The read method returns an unexecuted
 * PgSqlDataAdapter, keyed by system id and an active flag, which the caller fills. The four write
 * methods insert an option, rename it, switch its active state or set its icon, each running one
 * function call through ExecuteScalar. Writes report true when no exception occurs, and false
 * after showing the exception text through CajaDialogo.Error. The read reports a failure as null
 * in the same way.
 */
using System;
using System.Linq;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    /// <summary>
    /// Each method stands alone and needs no particular calling order; all of them use the same
    /// connection field.
    /// </summary>
    class SistemaOpcionTaller
    {
        public SistemaOpcionTaller(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Used by every method and never opened, closed or disposed here, so the caller controls
        /// its state.
        /// </summary>
        private PgSqlConnection pro_pgsConnection;

        private int pro_id_sistema_opciona { get; set; }
        private int pro_id_sistema { get; set; }
        private string pro_nombre_corto { get; set; }
        private string pro_nombre_largo { get; set; }
        private string pro_icono { get; set; }
        private bool pro_habilitado { get; set; }







        /// <summary>
        /// Building the command and adapter sends nothing to the database. Query errors therefore
        /// appear when the caller fills from the adapter, not in this catch.
        /// </summary>
        public PgSqlDataAdapter recuperaSistemaOpciones(int p_id_sistema, bool activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_view_sistemas_opciones_activos(:p_id_sistema,\r\n                                                                                            :p_activos)", pro_pgsConnection);
                pgsCommand.Parameters.Add(":p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsCommand.Parameters.Add(":p_activos", PgSqlType.Boolean).Value = activo;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                // Concatenating the exception puts its full text, including the stack trace, into
                // the dialog message. Every method in this class reports errors this way.
                CajaDialogo.Error("Error: " + ex);
                return null;
            }
        }

        /// <summary>
        /// Creates an option under the given system with short and long names and the employee
        /// code. The function's return value is ignored, so this method gives the caller no new id.
        /// </summary>
        public bool insertarSistemaOpcion(int p_id_sistema, string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_insert_sistema_opcion(:p_id_sistema,\r\n                                                                                        :p_nombre_corto,\r\n                                                                                        :p_nombre_largo,\r\n                                                                                        :p_codigo_empleado)", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsCommand.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsCommand.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }

        public bool actualiza_Nombre_Sistema_Opcion(int p_id_sistema_opcion, string p_nombre_corto, string p_nombre_largo, string p_codigo_empleado)
        {
            try
            {
                // Targets an existing option by its own id, not the system id. Both names are sent
                // on every call, whatever the caller means to change.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sistema_opcion_nombre(:p_id_sistema_opcion,\r\n                                                                                               :p_nombre_corto,\r\n                                                                                               :p_nombre_largo,\r\n                                                                                               :p_codigo_empleado)", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sistema_opcion", PgSqlType.Int).Value = p_id_sistema_opcion;
                pgsCommand.Parameters.Add("p_nombre_corto", PgSqlType.VarChar).Value = p_nombre_corto;
                pgsCommand.Parameters.Add("p_nombre_largo", PgSqlType.VarChar).Value = p_nombre_largo;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }



        public bool actualiza_Anular_Sistema_Opcion(int p_id_sistema_opcion, bool activado, string p_codigo_empleado)
        {
            try
            {
                // The activado flag is bound as p_activado together with the employee code. How
                // that flag maps to voiding the option is set by the database function.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sistema_opcion_anular(:p_id_sistema_opcion,\r\n                                                                                                :p_activado,\r\n                                                                                                :p_codigo_empleado)", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sistema_opcion", PgSqlType.Int).Value = p_id_sistema_opcion;
                pgsCommand.Parameters.Add("p_activado", PgSqlType.Boolean).Value = activado;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }

        public bool actualiza_Imagen_Sistema_Opcion(int p_id_sistema_opcion, string icono, string p_codigo_empleado)
        {
            try
            {
                // The icon goes to the database as a VarChar named p_imagen, so it is stored as a
                // text value, not as image bytes.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sistema_opcion_imagen(:p_id_sistema_opcion,\r\n                                                                                                :p_imagen,\r\n                                                                                                :p_codigo_empleado)", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sistema_opcion", PgSqlType.Int).Value = p_id_sistema_opcion;
                pgsCommand.Parameters.Add("p_imagen", PgSqlType.VarChar).Value = icono;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                // The function's result is discarded, so true means only that the call raised no
                // exception.
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }
    }
}
