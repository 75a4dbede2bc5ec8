/*
 * Reads and writes findings for inspection points through PostgreSQL functions in taller_conf. The
 * two recupera methods only prepare a PgSqlDataAdapter around a parameterised select, and the
 * query runs later when the caller fills a DataTable or DataSet from it. The three write methods
 * run their function with ExecuteScalar and ignore whatever it returns, so true means only that no
 * exception was thrown. Errors are reported through CajaDialogo.Error and turned into null or
 * false.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;


namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{

    class Hallazgo
    {
        /// <summary>
        /// Every command in this class uses this connection, and the class neither opens nor closes
        /// it.
        /// </summary>
        private PgSqlConnection pro_pgsConnection;
        public int pro_id_hallazgo;
        public string pro_descripcion;
        public bool pro_habilitado;

        public Hallazgo(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Creating the command and the adapter does not run the query. A database error therefore
        /// surfaces later from the caller's Fill call, not in this catch.
        /// </summary>
        public PgSqlDataAdapter recuperaListadoHallazgo(int p_id_punto_inspeccion)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_view_inspecciones_hallazgo_lista(:p_id_punto_inspeccion)",
                    pro_pgsConnection);

                pgsCmd.Parameters.Add("p_id_punto_inspeccion", PgSqlType.Int).Value = p_id_punto_inspeccion;
                
                return new PgSqlDataAdapter(pgsCmd);

            }
            catch (Exception mensaje)
            {

                // The exception is concatenated into the text, so the message carries its ToString
                // output, including the type and stack trace.
                CajaDialogo.Error("Error: " + mensaje);
                return null;

            }
        }
        /// <summary>
        /// Unlike recuperaListadoHallazgo, this also filters by p_activo. Execution is deferred in
        /// the same way, so the caller must Fill the adapter while the connection is usable.
        /// </summary>
        public PgSqlDataAdapter recuperaHallazgosPuntoInspeccion(int p_id_punto_inspeccion, bool p_activo)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_view_inspecciones_puntos_hallazgo(
                                                                                                :p_id_punto_inspeccion,
                                                                                                :p_activo
                                                                                                )",
                    pro_pgsConnection);

                pgsCmd.Parameters.Add("p_id_punto_inspeccion", PgSqlType.Int).Value = p_id_punto_inspeccion;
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
        /// p_id_hallazgo is optional and defaults to 0. That 0 is what the insert/update function
        /// receives when a caller passes only the description.
        /// </summary>
        public bool InsertarUpdateHallazgoDescripcion(string p_descripcion, int p_id_hallazgo = 0)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_insert_update_inspecciones_hallazgos(
                                                                                                        :p_descripcion,
                                                                                                        :p_id_hallazgo
                                                                                                        )",
                    pro_pgsConnection);
                pgsCmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
                pgsCmd.Parameters.Add("p_id_hallazgo", PgSqlType.Int).Value = p_id_hallazgo;

                // The scalar result is discarded, and success is judged only by the absence of an
                // exception.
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
        /// Links a finding to an inspection point. The C# argument names differ from the SQL
        /// placeholders (:p_id_inspeccion_punto, :p_id_hallazgos), and the bindings below use the
        /// SQL names.
        /// </summary>
        public bool InsertaPuntoInspccionHallazgo(int p_id_punto_inspeccion, int p_id_hallazgo)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_insert_inspeccion_puntos_hallazgos(
                                                                                                     :p_id_inspeccion_punto,
                                                                                                     :p_id_hallazgos
                                                                                                     )",
                    pro_pgsConnection);
                
                pgsCmd.Parameters.Add("p_id_inspeccion_punto", PgSqlType.Int).Value = p_id_punto_inspeccion;
                pgsCmd.Parameters.Add("p_id_hallazgos", PgSqlType.Int).Value = p_id_hallazgo;
                pgsCmd.ExecuteScalar();
                return true;

            }
            catch (Exception error)
            {
                // Here the exception is passed to CajaDialogo.Error as a separate argument, not
                // concatenated into the text as in the read methods.
                CajaDialogo.Error("Error: ", error);
                return false;
            }
        }
        /// <summary>
        /// Changes the active flag of one point–finding link, identified by the pair of ids.
        /// Returns true whenever the call does not throw.
        /// </summary>
        public bool ActuliazaPuntoInspeccionHallazgoActivo(int p_id_punto_inspeccion, int p_id_hallazgo, bool p_activo)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand(
                    @"select * from taller_conf.ft_mant_update_inspeccion_puntos_hallazgos_activo(
                                                                                                              :p_id_inspeccion_punto,
                                                                                                              :p_id_hallazgos,
                                                                                                              :p_activo
                                                                                                             )",
                    pro_pgsConnection);
                
                pgsCmd.Parameters.Add("p_id_inspeccion_punto", PgSqlType.Int).Value = p_id_punto_inspeccion;
                pgsCmd.Parameters.Add("p_id_hallazgos", PgSqlType.Int).Value = p_id_hallazgo;
                pgsCmd.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsCmd.ExecuteScalar();
                return true;

            }
            catch (Exception error)
            {
                CajaDialogo.Error("Error: ", error);
                return false;
            }
        }

    }
}
