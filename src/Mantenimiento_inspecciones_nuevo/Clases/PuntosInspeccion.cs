/*
 * Manages the points of an inspection and their level and quadrant assignments through taller_conf
 * functions on one connection given at construction. Read methods return either an unrun
 * PgSqlDataAdapter for the caller to fill, or an open PgSqlDataReader the caller must close.
 * Writes run one function with ExecuteScalar, ignore its result, and report only whether an
 * exception occurred. ActualizaPuntoInspeccionCuadrantes is the one method that uses a
 * transaction: it clears a point's level–quadrant rows, inserts every level and quadrant
 * combination, and commits only when every call succeeds. Errors go to CajaDialogo.Error and
 * become null or false.
 */
using System;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System.Collections;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    class PuntosInspeccion
    {
        /// <summary>
        /// All commands use this connection, and no method opens or closes it.
        /// ActualizaPuntoInspeccionCuadrantes also calls BeginTransaction on it directly.
        /// </summary>
        private PgSqlConnection pro_pgsConnection;

        public PuntosInspeccion(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }
        /// <summary>
        /// Permite obtener los puntos de las inspecciones ya existentes en las BD
        /// </summary>
        /// <param name="id_inspeccion">Id de la inspección a recuperar</param>
        /// <param name="p_activo">Ativo == true, no activo == false</param>
        /// <returns></returns>
        public PgSqlDataAdapter RecuperarPuntosCuadranteNivel(int id_inspeccion, bool p_activo)
        {

            try
            {
                // This only builds the command; the query runs when the caller fills the returned
                // adapter. Database errors are therefore raised there, not in the catch below.
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_view_inspecciones_puntos_activos(:id_inspeccion, 
                                                                                               :p_activo)",
                    pro_pgsConnection);

                pgsCmd.Parameters.Add("id_inspeccion", PgSqlType.Int).Value = id_inspeccion;
                pgsCmd.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                return new PgSqlDataAdapter(pgsCmd);

            }
            catch (Exception mensaje)
            {
                CajaDialogo.Error("Error: " + mensaje);
                return null;
            }



        }
        public PgSqlDataAdapter RecuperarDescripcionPuntos(int id_inspeccion, bool p_activo)
        {

            try
            {
                // Takes the same inputs as RecuperarPuntosCuadranteNivel and defers execution the
                // same way, but calls a different view function.
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_view_inspecciones_puntos_descripcion(:id_inspeccion, 
                                                                                                    :p_activo)",
                    pro_pgsConnection);

                pgsCmd.Parameters.Add("id_inspeccion", PgSqlType.Int).Value = id_inspeccion;
                pgsCmd.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;

                return new PgSqlDataAdapter(pgsCmd);

            }
            catch (Exception mensaje)
            {
                CajaDialogo.Error("Error: " + mensaje);
                return null;
            }
        }
    /// <summary>
    /// Permite insertar un punto de inspección 
    /// </summary>
    /// <param name="id_inspeccion">Id de la inspección a la cual pertenecera este punto</param>
    /// <param name="id_tarea_inspeccion">Id de la tarea de inspección del maestro de punto</param>
    /// <param name="tipo_operacion">El tipo de operación</param>
    /// <returns>Existoso == True, Error == False</returns>
        public bool InsertarPuntoInspeccion(int id_inspeccion, int id_tarea_inspeccion, int tipo_operacion)
        {

            try
            {
                // The placeholders list the task id first and the inspection id second, the
                // reverse of the method's parameter order. Binding is by name, so each value still
                // reaches its own placeholder.
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_insert_inspecciones_puntos(:id_tarea_inspeccion,
                                                                                               :id_inspeccion,
                                                                                               :tipo_operacion
                                                                                              )",
                        pro_pgsConnection);
                pgsCmd.Parameters.Add("id_tarea_inspeccion", PgSqlType.Int).Value = id_tarea_inspeccion;
                pgsCmd.Parameters.Add("id_inspeccion", PgSqlType.Int).Value = id_inspeccion;
                pgsCmd.Parameters.Add("tipo_operacion", PgSqlType.Int).Value = tipo_operacion;
                // The function's result is ignored; true below means only that no exception was
                // thrown.
                pgsCmd.ExecuteScalar();

                return true;


            }
            catch (Exception mensaje)
            {

                CajaDialogo.Error("Error: " + mensaje);

                return false;
            }



        }
        /// <summary>
        /// Sets the active flag of one point and returns true when the call does not throw,
        /// whatever the function returns.
        /// </summary>
        public bool ActualizarPuntoInspeccionActivo(int id_punto_inspeccion, bool p_activo)
        {

            try
            {
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_update_inspecciones_puntos_activo(:id_punto_inspeccion,
                                                                                                     :p_activo
                                                                                                    )",
                        pro_pgsConnection);

                pgsCmd.Parameters.Add("id_punto_inspeccion", PgSqlType.Int).Value = id_punto_inspeccion;
                pgsCmd.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsCmd.ExecuteScalar();
                return true;


            }
            catch (Exception mensaje)
            {

                CajaDialogo.Error("Error: " + mensaje);
                return false;
            }
        }
        /// <summary>
        /// Sends a single point id. What gets deleted is decided by the database function, and the
        /// method returns true whenever the call does not throw.
        /// </summary>
        public bool EliminarPuntoInspeccion(int id_punto_inspeccion)
        {

            try
            {
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_delete_inspecciones_puntos_inhabilitado(
                                                                                                              :id_punto_inspeccion
                                                                                                              
                                                                                                              )",
                    pro_pgsConnection);

                pgsCmd.Parameters.Add("id_punto_inspeccion", PgSqlType.Int).Value = id_punto_inspeccion;
                pgsCmd.ExecuteScalar();
                return true;


            }
            catch (Exception mensaje)
            {

                CajaDialogo.Error("Error: " + mensaje);
                return false;
            }
        }
        /// <summary>
        /// Rewrites one point's level and quadrant assignments: it deletes the existing ones, then
        /// inserts one row per (nivel, cuadrante) pair. Example: p_nivel = [1, 2] and p_cuadrante =
        /// [3, 4, 5] give six calls in order: (1,3), (1,4), (1,5), (2,3), (2,4), (2,5). If either
        /// list is empty, the loops do nothing and the commit keeps only the delete.
        /// </summary>
        public bool ActualizaPuntoInspeccionCuadrantes(int id_punto_inspeccion, ArrayList p_nivel, ArrayList p_cuadrante)
        {
            PgSqlTransaction transaccion = null;
            try
            {
                // The transaction starts before the delete, so the delete and all the inserts
                // succeed or fail together.
                transaccion = pro_pgsConnection.BeginTransaction();
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_delete_inspecciones_puntos_cuadrante_nivel(
                                                                                                              :id_punto_inspeccion
                                                                                                              
                                                                                                              )",
                    pro_pgsConnection);
                pgsCmd.Parameters.Add("id_punto_inspeccion", PgSqlType.Int).Value = id_punto_inspeccion;
                pgsCmd.ExecuteScalar();

            }
            catch (Exception error)
            {

                // A failed delete shows a dialog and returns false without running the inserts.
                if (transaccion != null) transaccion.Rollback();
                CajaDialogo.Error("Error: " + error);
                return false;
            }
            

            // The loops run outside the first try, so a failure here is handled by the inner
            // catch, which rolls back the same transaction.
            for (int i = 0; i <= p_nivel.Count - 1; i++)
            {
                for (int j = 0; j <= p_cuadrante.Count - 1; j++)
                {

                    try
                    {
                        PgSqlCommand pgsCmd = new PgSqlCommand(
                            @"select * from taller_conf.ft_mant_update_inspecciones_puntos_cuadrante_nivel(
                                                                                                              :id_punto_inspeccion,
                                                                                                              :p_cuadrante,
                                                                                                              :p_nivel
                                                                                                              )",
                            pro_pgsConnection);


                        pgsCmd.Parameters.Add("id_punto_inspeccion", PgSqlType.Int).Value = id_punto_inspeccion;
                        // ArrayList items are objects, so each must convert to an integer for the
                        // Int parameter. Otherwise the call throws and the whole update is rolled
                        // back.
                        pgsCmd.Parameters.Add("p_cuadrante", PgSqlType.Int).Value = p_cuadrante[j];
                        pgsCmd.Parameters.Add("p_nivel", PgSqlType.Int).Value = p_nivel[i];
                        pgsCmd.ExecuteScalar();

                    }
                    catch (Exception error)
                    {
                        transaccion.Rollback();
                        CajaDialogo.Error("Error: " + error);
                        // The first failing insert stops the loop and returns false; the delete and
                        // the pairs already written are rolled back.
                        return false;
                    }
                    

                }
                
            }

            // Commit is reached only after the delete and every pair insert have succeeded.
            transaccion.Commit();
            return true;

        }

        /// <summary>
        /// The point id is bound to a placeholder named :id_inspeccion. The reader is returned
        /// open, so the caller must close it before another command uses this connection.
        /// </summary>
        public PgSqlDataReader recuperaCuadranteNivelInspeccion(int p_id_punto_inspeccion)
        {

            try
            {
                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_view_inspecciones_puntos_cuadrantes_nivel_id(:id_inspeccion)",
                    pro_pgsConnection);
                pgsCmd.Parameters.Add("id_inspeccion", PgSqlType.Int).Value = p_id_punto_inspeccion;

                return pgsCmd.ExecuteReader();



            }
            catch (Exception error)
            {

                CajaDialogo.Error("Error: " + error);
                return null;
            }

        }
        





    }
}
