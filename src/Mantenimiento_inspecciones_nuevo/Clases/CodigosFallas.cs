/*
 * Wraps four PostgreSQL functions in the taller_conf schema that insert fault codes, update them,
 * and switch their enabled and manual flags. Each method builds a command on the connection given
 * to the constructor, binds its arguments as named parameters, and runs it with ExecuteScalar. It
 * then turns the first column of the first row into a bool. Any exception is reported through
 * CajaDialogo.Error and becomes false, so a caller cannot tell a failed call from a function that
 * returned false.
 */
using System;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;


namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{

   
    class CodigosFallas
    {
        /// <summary>
        /// Every command the class creates uses this connection, and no method opens, closes or
        /// disposes it, so managing its state is left to the caller.
        /// </summary>
        public PgSqlConnection Pro_pgsConnection;

        public CodigosFallas(PgSqlConnection pgsConnection)
        {
            Pro_pgsConnection = pgsConnection;
        }

        public bool InsertarCodigoFalla(string p_codigo_falla,
                                        string p_descripcion,
                                        string p_codigo_empleado
                                        )
        {
            // The :name placeholders in the SQL text are matched to the parameters added below by
            // name, so the names in both places must agree.
            PgSqlCommand pgsCmd = new PgSqlCommand(
                @"select * from taller_conf.ft_mant_insert_codigo_fallas(:p_codigo,
                                                                                    :p_descripcion,
                                                                                    :p_codigo_empleado);",
                Pro_pgsConnection);

            pgsCmd.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = p_codigo_falla;
            pgsCmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
            pgsCmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            try
            {

                // Convert.ToBoolean on the scalar: a null result (no row) gives false. A DBNull
                // value throws InvalidCastException and lands in the catch, which also returns
                // false.
                return Convert.ToBoolean(pgsCmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                CajaDialogo.Error("Error al intentar insertar en taller_conf codigos de falla:", error);
                return false;
            }

        }
        public bool AcualizarCodigoFalla(int p_id_codigo,
                                       string p_codigo_falla,
                                       string p_descripcion,
                                       string p_codigo_empleado
                                       )
        {
            PgSqlCommand pgsCmd = new PgSqlCommand(
                @"select * from taller_conf.ft_mant_update_codigo_fallas(:p_id_codigo,
                                                                                    :p_codigo,
                                                                                    :p_descripcion,
                                                                                    :p_codigo_empleado);",
                Pro_pgsConnection);
            // p_id_codigo selects the row to change. The three string values are passed on as
            // given, with no check here for null or empty text.
            pgsCmd.Parameters.Add("p_id_codigo", PgSqlType.Int).Value = p_id_codigo;
            pgsCmd.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = p_codigo_falla;
            pgsCmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
            pgsCmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            try
            {

                return Convert.ToBoolean(pgsCmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                CajaDialogo.Error("Error al intentar actualizar en taller_conf codigos de falla:", error);
                return false;
            }

        }
        public bool AcualizarCodigoFallaHabilitado(int p_id_codigo_falla, bool p_habilitado)
        {
            // The placeholder is named :p_codigo but carries the numeric id, which is bound as Int
            // below.
            PgSqlCommand pgsCmd = new PgSqlCommand(
                @"select * from taller_conf.ft_mant_update_codigo_fallas_habilitado(:p_codigo,
                                                                                               :p_habilitado);",
                Pro_pgsConnection);
            pgsCmd.Parameters.Add("p_codigo", PgSqlType.Int).Value = p_id_codigo_falla;
            pgsCmd.Parameters.Add("p_habilitado", PgSqlType.Boolean).Value = p_habilitado;
            try
            {

                // A true scalar from the function is the only path that returns true; everything
                // else, thrown or not, yields false.
                return Convert.ToBoolean(pgsCmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                CajaDialogo.Error("Error al intentar actualizar el estado habilitado en taller_conf codigos de falla:", error);
                return false;
            }

        }
        public bool AcualizarCodigoFallaManuales(int p_id_codigo_falla, bool p_manual)
        {
            // Same shape as the enabled-flag update, only with the manual flag and a different
            // function; again the id travels in the :p_codigo placeholder.
            PgSqlCommand pgsCmd = new PgSqlCommand(
                @"select * from taller_conf.ft_mant_update_codigos_falla_manual(:p_codigo,
                                                                                           :p_manual);",
                Pro_pgsConnection);
            pgsCmd.Parameters.Add("p_codigo", PgSqlType.Int).Value = p_id_codigo_falla;
            pgsCmd.Parameters.Add("p_manual", PgSqlType.Boolean).Value = p_manual;
            try
            {

                return Convert.ToBoolean(pgsCmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                CajaDialogo.Error("Error al intentar actualizar el estado manual en taller_conf codigos de falla:", error);
                return false;
            }

        }


    }
}
