/*
 * Wraps calls to PostgreSQL functions in the taller_conf schema that read and maintain inspection
 * tasks and the measurements attached to them, over a connection handed in by the caller. Read
 * methods either return a PgSqlDataAdapter whose command has not run yet, return an open reader,
 * or copy row values into the instance properties. Write methods run one function call and report
 * the outcome as a bool. The only shared state is the stored connection and the properties filled
 * by the two-argument recuperaInspeccionesTareas. Failures are never rethrown: each is passed to
 * CajaDialogo.Error and the method returns null or false.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Text;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    class TareasInspeccion
    {
        /// <summary>
        /// Stored as given and never opened, closed or disposed here, so the methods that execute
        /// commands directly need the caller to have opened it first.
        /// </summary>
        private PgSqlConnection pro_pgsConnection { get; set; }
        public TareasInspeccion(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Set only by recuperaInspeccionesTareas(int, bool), from the id_inspeccion_punto column
        /// of the last row it reads.
        /// </summary>
        public int pro_id_inspeccion_tarea { get; set; }
        public string pro_descripcion { get; set; }
        /// <summary>
        /// Set only by recuperaInspeccionesTareas(int, bool), from the descripcion column of the
        /// last row it reads.
        /// </summary>
        public string pro_nombre_inspeccion { get; set; }

        /// <summary>
        /// Filters only by the active flag and passes 0 for the other three arguments. The query
        /// runs only when the caller fills the returned adapter, so errors raised by the database
        /// surface at Fill and not in this catch.
        /// </summary>
        public PgSqlDataAdapter recuperaInspeccionesTareas(bool p_activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("Select * from taller_conf.ft_view_puntos_inspeccion_tareas(0,0,0,:p_activo);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                // Concatenating the exception uses its ToString, so the text carries the type,
                // message and stack trace. The null return means callers must check before calling
                // Fill.
                CajaDialogo.Error("Error:"+ ex);
                return null;
            }
        }

        /// <summary>
        /// Runs the same view function with the point id in the second argument and copies each row
        /// into the properties, so the last row wins. For example, rows (5, "A") and (7, "B") leave
        /// pro_id_inspeccion_tarea = 7 and pro_nombre_inspeccion = "B". With no rows, the
        /// properties keep their earlier values.
        /// </summary>
        public bool recuperaInspeccionesTareas(int p_id_punto_inspeccion, bool p_activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("Select * from taller_conf.ft_view_puntos_inspeccion_tareas(0,:p_id_punto_inspeccion,0,:p_activo);", pro_pgsConnection);
                
                pgsCommand.Parameters.Add("p_id_punto_inspeccion", PgSqlType.Int).Value = p_id_punto_inspeccion;
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                // The reader is closed before leaving, since a connection cannot run another command
                // while a reader is open on it.
                using (PgSqlDataReader pgsReader = pgsCommand.ExecuteReader())
                while (pgsReader.Read())
                {
                    pro_id_inspeccion_tarea = pgsReader.GetInt32("id_inspeccion_punto");
                    pro_nombre_inspeccion = pgsReader.GetString("descripcion");
                }

                // True means only that the query ran, even when it returned no rows.
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error:" + ex);
                return false;
            }
        }
        /// <summary>
        /// Fills the first and third arguments of the view function and passes 0 in the second. As
        /// with the other adapter methods, nothing runs until Fill.
        /// </summary>
        public PgSqlDataAdapter recuperaDescripcionPuntoInspeccion(int p_id_inspeccion, int p_id_sistema, bool p_activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("Select * from taller_conf.ft_view_puntos_inspeccion_tareas(:p_id_inspeccion,0,:p_id_sistema,:p_activo);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_inspeccion", PgSqlType.Int).Value = p_id_inspeccion;
                pgsCommand.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error:" + ex);
                return null;
            }
        }

        public PgSqlDataAdapter recuperarMedida(int p_id_punto_inspeccion, bool p_activo)
        {
            try
            {
                // Reads the measurements of one inspection point. The third argument is fixed
                // below, so callers cannot choose it.
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_view_puntos_inspeccion_medidas(:p_id_punto_inspeccion,:p_activo,:p_tipo_query)",pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_punto_inspeccion", PgSqlType.Int).Value = p_id_punto_inspeccion;
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsCommand.Parameters.Add("p_tipo_query", PgSqlType.Int).Value = 1;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch(Exception ex)
            {
                CajaDialogo.Error("Error: "+ex);
                return null;
            }
        }

        /// <summary>
        /// Returns a reader that is already open on the shared connection. The caller must read and
        /// close it before running any other command on that connection. Returns null if execution
        /// fails.
        /// </summary>
        public PgSqlDataReader recuperarTipoNominal()
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_medidas_tipos_nominales()", pro_pgsConnection);

                return pgsCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return null;
            }
        }

        /// <summary>
        /// Sends the task description and flags to the insert-or-update function. When the optional
        /// arguments are omitted, the function receives 0 and false.
        /// </summary>
        public bool InsertUpdateInspeccionTarea(string p_descripcion, bool p_es_medida, int p_id_sistema_tipo = 0, bool p_es_codigo_falla = false)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_insert_update_inspecciones_tareas(:p_descripcion,
                                                                                                     :p_es_medida,
                                                                                                     :p_id_sistema_tipo,
                                                                                                     :p_es_codio_falla
                                                                                                     )", pro_pgsConnection);

                pgsCommand.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
                pgsCommand.Parameters.Add("p_es_medida", PgSqlType.Boolean).Value = p_es_medida;
                pgsCommand.Parameters.Add("p_id_sistema_tipo", PgSqlType.Int).Value = p_id_sistema_tipo;
                pgsCommand.Parameters.Add("p_es_codio_falla", PgSqlType.Int).Value = p_es_codigo_falla;

                // The function's result is discarded, so true only means that no exception was
                // raised.
                pgsCommand.ExecuteScalar();

                return true;
            }
            catch(Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }

        /// <summary>
        /// Adds a measurement to an inspection point. When the optional nominal value and range
        /// bounds are omitted, they are sent as empty strings, not as database nulls.
        /// </summary>
        public bool insertaInspeccionMedida(int p_id_punto_inspeccion, string p_descripcion, string p_unidad, string p_mascara, string p_tiponominal,bool p_nominal_manual ,string p_valor_nominal="", string p_rango_desde="", string p_rango_hasta="")
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_insert_inspecciones_tareas_medidas_v2(
                                                                                                        :p_id_tarea_inspeccion,
                                                                                                        :p_nombre_medida,
                                                                                                        :p_unidad,
                                                                                                        :p_nominal,
                                                                                                        :p_valor_nominal,
                                                                                                        :p_mascara,
                                                                                                        :p_rango_desde,
                                                                                                        :p_rango_hasta,
                                                                                                        :p_nominal_manual
                                                                                                        )", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_tarea_inspeccion", PgSqlType.VarChar).Value = p_id_punto_inspeccion;
                pgsCommand.Parameters.Add("p_nombre_medida", PgSqlType.VarChar).Value = p_descripcion;
                // The unit is upper-cased before sending, so "mm" is stored as "MM". A null unit
                // throws here, which the catch turns into an error message and a false return.
                pgsCommand.Parameters.Add("p_unidad", PgSqlType.VarChar).Value = p_unidad.ToUpper();
                pgsCommand.Parameters.Add("p_nominal", PgSqlType.VarChar).Value = p_tiponominal;
                pgsCommand.Parameters.Add("p_valor_nominal", PgSqlType.VarChar).Value = p_valor_nominal;
                pgsCommand.Parameters.Add("p_mascara", PgSqlType.VarChar).Value = p_mascara;
                pgsCommand.Parameters.Add("p_rango_desde", PgSqlType.VarChar).Value = p_rango_desde;
                pgsCommand.Parameters.Add("p_rango_hasta", PgSqlType.VarChar).Value=p_rango_hasta;
                pgsCommand.Parameters.Add("p_nominal_manual",PgSqlType.Boolean).Value=p_nominal_manual;

                // The function's return value is not read; success is the absence of an exception.
                pgsCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: "+ ex);
                return false;
            }
        }

        /// <summary>
        /// Changes the active flag of one inspection point. It returns true whenever the call
        /// completes, whatever the function returns.
        /// </summary>
        internal bool ActualizarEstadoPuntoInspeccion(int p_id_inspeccion_punto, bool p_activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_inspecciones_tareas_activos(
                                                                                                        :p_id_inspeccion_punto,
                                                                                                        :p_activo
                                                                                                       )", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_inspeccion_punto", PgSqlType.VarChar).Value = p_id_inspeccion_punto;
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsCommand.ExecuteScalar();

                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }

        /// <summary>
        /// Updates every column of an existing measurement in one call. The nominal value defaults
        /// to null here, while the range bounds default to empty strings.
        /// </summary>
        public bool actualizarInspeccionMedida(int p_id_medida, string p_descripcion, string p_unidad, string p_nominal, string p_mascara, string p_tipo_nominal,bool p_nominal_manual, string p_valor_nominal=null, string p_rango_desde = "", string p_rango_hasta = "")
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_inspecciones_tareas_medida_columnas_v2(
                                                                                                        :p_id_medida,
                                                                                                        :p_nombre_medida,
                                                                                                        :p_unidad,
                                                                                                        :p_nominal,
                                                                                                        :p_valor_nominal,
                                                                                                        :p_mascara,
                                                                                                        :p_tipo_nominal,
                                                                                                        :p_nominal_manual,
                                                                                                        :p_rango_desde,
                                                                                                        :p_rango_hasta
                                                                                                        )", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_medida", PgSqlType.VarChar).Value = p_id_medida;
                pgsCommand.Parameters.Add("p_nombre_medida", PgSqlType.VarChar).Value = p_descripcion;
                // The unit is sent exactly as given; insertaInspeccionMedida upper-cases it.
                pgsCommand.Parameters.Add("p_unidad", PgSqlType.VarChar).Value = p_unidad;
                pgsCommand.Parameters.Add("p_nominal", PgSqlType.VarChar).Value = p_nominal;

                // Three cases for the nominal value. Null is passed through unchanged. An empty or
                // whitespace-only string such as "   " becomes DBNull. Any other string is sent
                // untrimmed, so " 12 " arrives as " 12 ", because Trim is used only for the test.
                if (p_valor_nominal != null)
                {
                    if (string.IsNullOrEmpty(p_valor_nominal.Trim()))
                    {
                        pgsCommand.Parameters.Add("p_valor_nominal", PgSqlType.VarChar).Value = DBNull.Value;
                    }
                    else
                    {
                        pgsCommand.Parameters.Add("p_valor_nominal", PgSqlType.VarChar).Value = p_valor_nominal;
                    }

                }
                else
                {
                    pgsCommand.Parameters.Add("p_valor_nominal", PgSqlType.VarChar).Value = p_valor_nominal;
                }
                pgsCommand.Parameters.Add("p_mascara",PgSqlType.VarChar).Value=p_mascara;
                pgsCommand.Parameters.Add("p_tipo_nominal", PgSqlType.VarChar).Value = p_tipo_nominal;
                pgsCommand.Parameters.Add("p_nominal_manual", PgSqlType.Boolean).Value = p_nominal_manual;
                pgsCommand.Parameters.Add("p_rango_desde", PgSqlType.VarChar).Value = p_rango_desde;
                pgsCommand.Parameters.Add("p_rango_hasta", PgSqlType.VarChar).Value = p_rango_hasta;

                // The result is discarded; true only reflects that the call raised no exception.
                pgsCommand.ExecuteScalar();

                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: " + ex);
                return false;
            }
        }

        /// <summary>
        /// Changes the active flag of one measurement and returns true whenever the call completes
        /// without an exception.
        /// </summary>
        public bool ActulaizaActivoInspeccionMedida(int p_id_medida, bool p_activo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_inspecciones_tareas_medidas_activos(
                                                                                                        :p_id_medida,
                                                                                                        :p_activo
                                                                                                       )", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_medida", PgSqlType.VarChar).Value = p_id_medida;
                pgsCommand.Parameters.Add("p_activo", PgSqlType.VarChar).Value = p_activo;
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
