/*
 * Wraps calls to PostgreSQL functions in the taller_conf schema that list, create and change
 * workshop services and their links to findings, systems and groups. All calls go through one
 * connection handed to the constructor; nothing here opens or closes it. List methods return
 * either an unfilled PgSqlDataAdapter, which runs its query only when the caller fills it, or an
 * open PgSqlDataReader that the caller owns. Change methods run their function at once and return
 * a bool. Every method catches any exception, shows it through CajaDialogo.Error, and returns null
 * or false instead of rethrowing, so callers must check the returned value.
 */
using System;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    /// <summary>
    /// Holds no state except the shared connection, so an instance can be reused for any number of
    /// calls in any order, provided no reader it returned is still open.
    /// </summary>
    class ServiciosTaller
    {
        /// <summary>
        /// Shared by every command built here. Its open or closed state is left to the code that
        /// owns it.
        /// </summary>
        private PgSqlConnection pro_pgsConnection;
        /// <summary>
        /// Stores the reference only. No query runs and the connection is not checked until a
        /// method is called.
        /// </summary>
        public ServiciosTaller(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Builds the command and adapter but runs nothing, so the try only covers building them.
        /// Database errors surface later, when the caller fills from the adapter, outside this
        /// catch. Both flags are passed straight to the function as booleans.
        /// </summary>
        public PgSqlDataAdapter recuperarListaServicios(bool p_nulo, bool p_manuales)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_view_servicios_lista(:p_nulo,
                                                                                  :p_manuales
                                                                                  );", pro_pgsConnection);

                Comando.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                Comando.Parameters.Add("p_manuales", PgSqlType.Boolean).Value = p_manuales;

                // The adapter keeps the command and connection, so the query runs on the shared
                // connection each time the caller fills from it.
                return new PgSqlDataAdapter(Comando);                    
                
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// The function's second argument is the literal 0 written in the SQL text and not bound
        /// from any input. The bound values fill the first and third positions.
        /// </summary>
        public PgSqlDataAdapter recuperarListaHallazgosServicios(bool p_nulo, int p_id_servicio)
        {
            try
            {
                // Each value is attached to its :name placeholder, so the order of the SQL text,
                // not the order of the Add calls, decides which argument position it reaches.
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_proc_devuelve_prueba_carretera_observaciones(:p_nulo,0,:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                return new PgSqlDataAdapter(Comando);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// Here the service id comes first and the flag second in the function call, the reverse of
        /// the previous method. Keep that order in the SQL text if it changes.
        /// </summary>
        public PgSqlDataAdapter recuperarPuntosHallazgosServicios(bool p_nulo, int p_id_servicio)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand("select * from taller_conf.ft_proc_devuelve_prueba_carretera_observ_puntos_servicios(:p_id_servicio,:p_nulo);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;


                return new PgSqlDataAdapter(Comando);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// Takes no input and returns an unfilled adapter, like the other list methods.
        /// </summary>
        public PgSqlDataAdapter recuperarGrupoServicios()
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_view_servicios_grupos();", pro_pgsConnection);
                                  
                return new PgSqlDataAdapter(Comando);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// When p_id_servicio is omitted, 0 is sent. How that value is handled is decided inside
        /// the database function. In the SQL, p_codigoproducto is the fourth argument even though
        /// it is the third C# parameter.
        /// </summary>
        public bool InsertarUpdateServicio(string p_descripcion, string p_codigo_empleado, string p_codigoproducto, int p_id_servicio = 0)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_insert_update_servicio_descripcion(
                                                                                                       :p_descripcion,
                                                                                                       :p_codigo_empleado,
                                                                                                       :p_id_servicio,
                                                                                                       :p_codigoproducto
                                                                                                      );",
                                                                                         pro_pgsConnection);

                Comando.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = p_descripcion;
                Comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;

                // The scalar result is discarded. True only means the call raised no exception,
                // not that a row changed.
                Comando.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }

        /// <summary>
        /// The middle argument of the function is the literal 0. Unlike most methods, the message
        /// passed to CajaDialogo.Error joins the exception into the text instead of passing it
        /// separately.
        /// </summary>
        public bool insertaServicioHallazgo(int p_id_hallazgo, int p_id_servicio)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"Select * from taller_conf.ft_mant_insert_prueba_carretera_observ_puntos(:p_id_hallazgo,0,:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_hallazgo", PgSqlType.Int).Value = p_id_hallazgo;
                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                // The reader is closed at once. With a single shared connection, an open
                // reader can make the next command on that connection fail until the reader is
                // released.
                Comando.ExecuteReader().Close();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return false;
            }
        }

        /// <summary>
        /// Takes only the service id. The outcome comes from the database function, and this method
        /// returns true whenever no exception is raised.
        /// </summary>
        public bool PasarServicioAOficial(int p_id_servicio)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"Select * from taller_conf.ft_mant_update_servicios_pasa_de_manual_a_oficial(:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                // The reader is closed here as well, which matters for the shared connection.
                Comando.ExecuteReader().Close();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return false;
            }
        }

        /// <summary>
        /// The SQL order is id, employee code, then flag, which differs from the C# parameter order
        /// of id, flag, employee. Binding by name keeps them matched.
        /// </summary>
        public bool ActualizaServicioNulo(int p_id_servicio, bool p_nulo, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_servicios_nulo(:p_id_servicio,
                                                                                         :p_codigo_empleado,
                                                                                         :p_nulo
                                                                                        );", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                Comando.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;

                Comando.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }

        /// <summary>
        /// p_id_sintoma_hallazgo_Punto is bound to the placeholder named p_id_observacion. The
        /// function's third argument is the literal 0 in the SQL text.
        /// </summary>
        public bool ActualizaServicioHallazgoPuntosNulo(int p_id_sintoma_hallazgo_Punto, int p_id_servicio, bool p_nulo)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_prueba_carretera_observ_puntos_activo(:p_nulo,:p_id_observacion,0,:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_nulo", PgSqlType.Boolean).Value = p_nulo;
                Comando.Parameters.Add("p_id_observacion", PgSqlType.Int).Value = p_id_sintoma_hallazgo_Punto;
                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                Comando.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }

        /// <summary>
        /// Returns a reader that is already executing on the shared connection. The caller must
        /// close it before running other commands on that connection, as the change methods here do
        /// with their own readers. It returns null if the command fails.
        /// </summary>
        public PgSqlDataReader recuperaSistemasQueContieneServicio(int p_id_servicio)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_proc_devuelve_sistemas_contiene_servicios(:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                // The reader is returned still open so the caller can read the rows, which moves
                // the duty to close it onto the caller.
                return Comando.ExecuteReader();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// Works like the previous method. The same rule applies: close the returned reader before
        /// other commands use the shared connection, and check for null.
        /// </summary>
        public PgSqlDataReader recuperaGruposContieneServicio(int p_id_servicio)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_proc_devuelve_grupos_servicios(:p_id_servicio);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;

                return Comando.ExecuteReader();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return null;
            }
        }

        /// <summary>
        /// Runs the function through a reader and discards any rows it returns. True means only
        /// that no exception was raised.
        /// </summary>
        public bool insertaServicioSistemas(int p_id_servicio, int p_id_sistema)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"Select * from taller_conf.ft_mant_insert_delete_servicios_sistemas(:p_id_servicio,:p_id_sistema);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_id_sistema", PgSqlType.Int).Value = p_id_sistema;

                // The reader is closed so it does not block later commands on the shared
                // connection.
                Comando.ExecuteReader().Close();

                return true;

            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return false;
            }
        }

        /// <summary>
        /// Sends service id, group id and employee code in that order and discards the scalar
        /// result.
        /// </summary>
        public bool ActualizaServicioGrupo(int p_id_servicio, int p_id_grupo_sintoma, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_servicios_pertenece_grupo(:p_id_servicio,:p_id_grupo_sintoma,:p_codigo_empleado);", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_id_grupo_sintoma", PgSqlType.Int).Value = p_id_grupo_sintoma;
                Comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigo_empleado;

                Comando.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }

        /// <summary>
        /// The flag is sent as a PostgreSQL boolean and the scalar result is ignored, so success
        /// means only that no exception was raised.
        /// </summary>
        public bool ActualizaServicioMayorQueUno(int p_id_servicio, bool p_mayor_que_uno)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_servicios_mayor_que_uno(
                                                                                                    :p_id_servicio,
                                                                                                    :p_mayor_que_uno
                                                                                                    );", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_mayor_que_uno", PgSqlType.Boolean).Value = p_mayor_que_uno;

                Comando.ExecuteScalar();

                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }

        /// <summary>
        /// This is the only change method that returns the function's own result. So false can mean
        /// the function returned false or that an error was shown.
        /// </summary>
        public bool ActualizaServicioRemovible(int p_id_servicio, bool p_es_removible)
        {
            try
            {
                PgSqlCommand Comando = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_servicios_es_removible(
                                                                                                    :p_id_servicio,
                                                                                                    :p_es_removible
                                                                                                    );", pro_pgsConnection);

                Comando.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                Comando.Parameters.Add("p_es_removible", PgSqlType.Boolean).Value = p_es_removible;

                // If the function returns a database null, Convert.ToBoolean throws
                // InvalidCastException for DBNull. The catch below then shows an error and returns
                // false.
                return Convert.ToBoolean(Comando.ExecuteScalar());
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error: ", e);
                return false;
            }
        }
    }
}
