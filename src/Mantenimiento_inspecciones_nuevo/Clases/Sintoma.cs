/*
 * Gives the workshop screens access to PostgreSQL functions in the taller_conf schema. These
 * functions cover symptoms, symptom groups and systems, and the road-test findings and points tied
 * to symptoms. Every method builds a command on the one connection given to the constructor and
 * binds its arguments as typed named parameters. List queries come back either as an unexecuted
 * PgSqlDataAdapter or as an open PgSqlDataReader. Writes run through ExecuteScalar, or through a
 * reader that is closed at once, and report success as a bool. Any exception is shown to the user
 * through CajaDialogo.Error and becomes null or false instead of being rethrown.
 */
using System;
using System.Linq;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    /// <summary>
    /// Holds no state beyond the connection, so its methods need no particular calling order.
    /// </summary>
    class Sintoma
    {

        public Sintoma(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Shared by every method. This class never opens, closes or disposes it, so its lifetime
        /// and state belong to whoever passed it in.
        /// </summary>
        private PgSqlConnection pro_pgsConnection;
        /// <summary>
        /// Both flags go to the function as booleans. The command text breaks its argument list
        /// over lines, which is only whitespace inside the SQL.
        /// </summary>
        public PgSqlDataAdapter recuperarListaSintomas(bool p_nulo, bool p_manuales)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_view_sintomas_lista(:p_nulo,\r\n                                                                                  :p_manual\r\n                                                                                  );", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                pgsCommand.Parameters.Add("p_manual", PgSqlType.Boolean).Value = p_manuales;
                // Only the adapter is built here and nothing is sent to the database yet. A
                // failing query therefore raises in the caller's Fill, outside this catch, and the
                // same holds for every adapter method in this class.
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        public PgSqlDataAdapter recuperarListaSintomasManuales(bool p_nulo)
        {
            try
            {
                // Calls the same database function as recuperarListaSintomas but passes only
                // p_nulo, so the rows returned without the manual flag are decided on the server.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_view_sintomas_lista(:p_nulo);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the findings linked to one symptom id. As with the other adapter methods, the
        /// query runs only when the caller fills from the adapter.
        /// </summary>
        public PgSqlDataAdapter recuperarListaHallazgosSintomas(bool p_nulo, int p_id_sintoma)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_prueba_carretera_observaciones(:p_nulo,:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        /// <summary>
        /// When p_id_servicio is left out, 0 is bound as a real integer argument, not as null, so
        /// the function always receives three values.
        /// </summary>
        public PgSqlDataAdapter recuperarListaHallazgosSintomasPuntos(bool p_activo, int p_id_sintoma, int p_id_servicio = 0)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_pruebas_carreteras_observa_puntos(:p_activo,:p_id_sintoma,:p_id_servicio);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        public PgSqlDataAdapter recuperarGrupoSintomas()
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_view_sintomas_grupos_activos();", pro_pgsConnection);
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike the adapter methods, this runs the query immediately and hands back an open
        /// reader that the caller owns and must close. On failure the caller gets null and must
        /// check for it before reading.
        /// </summary>
        public PgSqlDataReader recuperaSistemasQueContieneSintoma(int p_id_sintoma)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_sistemas_contiene_sintoma(:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                return pgsCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern as recuperaSistemasQueContieneSintoma: it returns either an
        /// open reader the caller must close, or null after the error dialog.
        /// </summary>
        public PgSqlDataReader recuperaGruposContieneSintoma(int p_id_sintoma)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_grupos_sintomas(:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                return pgsCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return null;
            }
        }

        public bool ActualizaSintomaNulo(int p_id_sintoma, bool p_nulo, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sintomas_nulo(:p_id_sintoma,:p_nulo,:p_codigo_empleado);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                // Whatever the function returns is discarded, so true means only that no exception
                // occurred, not that a row changed.
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        /// <summary>
        /// Takes only the symptom id, and the whole change is carried out inside the database
        /// function. Success again means only that no exception was raised.
        /// </summary>
        public bool PasarSintomaAOficial(int p_id_sintoma)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sintomas_de_manual_a_oficial(:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        /// <summary>
        /// The value of p_nulo is bound exactly as given. Whether true marks the finding void or
        /// active is decided by the database function.
        /// </summary>
        public bool ActualizaSintomaHallazgoNulo(int p_id_observacion, bool p_nulo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_prueba_carretera_observaciones_activo(:p_id_observacion,:p_nulo);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_observacion", PgSqlType.Int).Value = p_id_observacion;
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        public bool ActualizaSintomaHallazgoPuntosNulo(int p_id_sintoma_hallazgo_Punto, int p_id_sintoma, bool p_nulo)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_prueba_carretera_observ_puntos_activo(:p_nulo,:p_id_observacion,:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                // The first argument, p_id_sintoma_hallazgo_Punto, is sent under the name
                // p_id_observacion, which the SQL text places second, after p_nulo.
                pgsCommand.Parameters.Add("p_id_observacion", PgSqlType.Int).Value = p_id_sintoma_hallazgo_Punto;
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        /// <summary>
        /// Executes through a reader that is closed without being read; success means only that no
        /// exception was raised.
        /// </summary>
        public bool insertaSintomaSsistemas(int p_id_sintoma, int p_id_sistema)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("Select * from taller_conf.ft_mant_insert_delete_sintomas_sistemas(:p_id_sintoma,:p_id_sistema);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;
                pgsCommand.ExecuteReader().Close();
                return true;
            }
            catch (Exception ex)
            {
                // This method and insertaSintomaHallazgo concatenate the exception into the
                // message text. The other methods in this class pass the exception to
                // CajaDialogo.Error as a separate argument instead.
                CajaDialogo.Error("Error:" + ex);
                return false;
            }
        }

        /// <summary>
        /// Like insertaSintomaSsistemas, the reader from this call is closed at once, so later
        /// commands on this connection can run.
        /// </summary>
        public bool insertaSintomaHallazgo(int p_id_hallazgo, int p_id_sintoma)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("Select * from taller_conf.ft_mant_insert_prueba_carretera_observ_puntos(:p_id_hallazgo,:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_hallazgo", PgSqlType.Int).Value = p_id_hallazgo;
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.ExecuteReader().Close();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error:" + ex);
                return false;
            }
        }

        /// <summary>
        /// Links a symptom to a group id and records the employee code. The function's result is
        /// discarded.
        /// </summary>
        public bool ActualizaSintomaGrupo(int p_id_sintoma, int p_id_grupo_sintoma, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sintomas_pertenece_grupo(:p_id_sintoma,:p_id_grupo_sintoma,:p_codigo_empleado);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.Parameters.Add("p_id_grupo_sintoma", PgSqlType.Int).Value = p_id_grupo_sintoma;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        /// <summary>
        /// With the default p_id_sintoma of 0, the same function is still called with 0 bound as an
        /// integer. Telling an insert from an update of the description happens inside the
        /// function.
        /// </summary>
        public bool InsertarUpdateSintoma(string p_descripcion, string p_codigo_empleado, int p_id_sintoma = 0)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_insert_update_sintomas_descripcion(:p_descripcion,:p_codigo_empleado,:p_id_sintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
                pgsCommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        /// <summary>
        /// Has the same shape as InsertarUpdateSintoma but sets a finding's description and takes
        /// no employee code. The default id of 0 is bound as given.
        /// </summary>
        public bool InsertarUpdateHallazgoSintoma(string p_descripcion, int p_id_HallazgosSintoma = 0)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_insert_update_prueba_carreetera_observ_descrip(:p_descripcion,:p_id_HallazgosSintoma);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
                pgsCommand.Parameters.Add("p_id_HallazgosSintoma", PgSqlType.Int).Value = p_id_HallazgosSintoma;
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

        public bool actualizaSintomaRemovible(int p_id_servicio, bool p_es_removible)
        {
            try
            {
                // The p_id_servicio argument is bound under the name p_id_sintoma in the SQL.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_mant_update_sintomas_es_removible_inspeccion(:p_id_sintoma,:p_es_removible);", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_servicio;
                pgsCommand.Parameters.Add("p_es_removible", PgSqlType.Boolean).Value = p_es_removible;
                // This is the only write here that returns the database's answer. A true scalar
                // gives true and a null reference gives false. A DBNull makes Convert.ToBoolean
                // throw InvalidCastException, which the catch turns into false with an error
                // dialog. So false can mean either a false result or a failure.
                return Convert.ToBoolean(pgsCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error: ", ex);
                return false;
            }
        }

    }
}
