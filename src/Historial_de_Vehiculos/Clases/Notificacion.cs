/*
 * Reads, inserts and releases notification rows through database functions. It holds one
 * notification's columns in Pro_ properties. Every read of Pro_psConnection runs ConexionActiva on
 * the backing field, so a replacement connection is stored in the field and reused by later calls.
 * recuperarNotificacion clears the properties, fills them from the first returned row and reports
 * success through Pro_recuperada. Read and release errors are shown in dialogs, while insert
 * errors are thrown.
 */
using System;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases
{
    public class Notificacion
    {
        private PgSqlConnection psConnection;

        /// <summary>
        /// Leaves the connection null; ConexionActiva then returns false, and Pro_psConnection
        /// returns null.
        /// </summary>
        public Notificacion()
        {
        }

        public Notificacion(PgSqlConnection p_psConnection)
        {
            Pro_psConnection = p_psConnection;
        }

        public PgSqlConnection Pro_psConnection
        {
            get
            {
                // Passing the field by ref lets a reopened replacement connection persist for the
                // next call.
                ClassConexionDB.ConexionActiva(ref psConnection);
                return psConnection;
            }
            set
            {
                psConnection = value;
            }
        }

        /// <summary>
        /// Filled by recuperarNotificacion from the columns of the same names, and reset by
        /// limpiarPropiedades before each read.
        /// </summary>
        public int Pro_idNotificacion { get; set; }
        public int Pro_idTipoDestinatario { get; set; }
        public DateTime Pro_fechaHoraPosteo { get; set; }
        public string Pro_nota { get; set; }
        public bool Pro_leida { get; set; }
        public bool Pro_nulo { get; set; }
        public string Pro_codigoEmpleado { get; set; }
        public DateTime Pro_fechaVisto { get; set; }
        public int Pro_idClienteTaller { get; set; }
        public int Pro_idVehiculo { get; set; }
        public TIPO_NOTIFICACION Pro_tipoNotificacion { get; set; }
        public string Pro_sucursal { get; set; }
        public int Pro_idFichaIngreso { get; set; }
        public bool Pro_recuperada { get; set; }
        public string Pro_parametro { get; set; }
        public TIPO_PARAMETRO Pro_tipo_parametro { get; set; }

        /// <summary>
        /// Returns Pro_recuperada. It is true only when a row was read through its last column;
        /// with no row or on error it stays false. Errors go to CajaDialogo.Error and are not
        /// thrown, and columns read before a failing one keep their values.
        /// </summary>
        public bool recuperarNotificacion(int p_idNotificacion)
        {
            limpiarPropiedades();
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM area_servicio.ft_mant_recupera_notificacion ( :p_id_notificacion);", Pro_psConnection);
            command.Parameters.Add("p_id_notificacion", PgSqlType.Int).Value = p_idNotificacion;
            try
            {
                using (PgSqlDataReader reader = command.ExecuteReader())
                // Only the first row is read; extra rows are ignored and the reader is closed when
                // this block ends.
                if (reader.Read())
                {
                    Pro_idNotificacion = reader.GetInt32("id_notificaciones");
                    Pro_idTipoDestinatario = reader.GetInt32("id_tipo_destinatario");
                    Pro_fechaHoraPosteo = reader.GetDateTime("fecha_hora_posteo");
                    Pro_nota = reader.GetString("nota");
                    Pro_leida = reader.GetBoolean("leida");
                    Pro_nulo = reader.GetBoolean("nulo");
                    Pro_codigoEmpleado = reader.GetString("codigo_empleado");
                    Pro_fechaVisto = reader.GetDateTime("fecha_hora_visto");
                    Pro_idClienteTaller = reader.GetInt32("id_cliente_taller");
                    Pro_idVehiculo = reader.GetInt32("id_vehiculo");
                    // Cast without a range check. For example, id 5, which TIPO_NOTIFICACION does
                    // not name, is kept as an unnamed enum value.
                    Pro_tipoNotificacion = (TIPO_NOTIFICACION)reader.GetInt32("id_tipo_notificacion");
                    Pro_sucursal = reader.GetString("sucursal");
                    Pro_idFichaIngreso = reader.GetInt32("id_ficha_ingreso");
                    // Set after tipo_parametro and parametro are read, so a failure in those last
                    // two returns false.
                    Pro_tipo_parametro = (TIPO_PARAMETRO)reader.GetInt32("tipo_parametro");
                    Pro_parametro = reader.GetString("parametro");
                    Pro_recuperada = true;
                }
            }
            catch (Exception exc)
            {
                CajaDialogo.Error("Error al recuperar notificacion, Error: " + exc.Message);
            }
            return Pro_recuperada;
        }

        public void insertNotificacion(TIPO_DESTINATARIO p_tipoDestinatario, string p_nota, string p_codigoEmpleado, int p_idCliente, int p_idVehiculo, TIPO_NOTIFICACION p_tipoNotificacion, string p_sucursal, int p_idFichaIngreso)
        {
            PgSqlCommand command = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_mant_notificaciones_insert (
                                                                                          :p_id_tipo_destinatario,
                                                                                          :p_nota,
                                                                                          :p_codigo_empleado,
                                                                                          :p_id_cliente_taller,
                                                                                          :p_id_vehiculo,
                                                                                          :p_id_tipo_notificacion,
                                                                                          :p_sucursal,
                                                                                          :p_id_ficha_ingreso
                                                                                        );", Pro_psConnection);
            command.Parameters.Add("p_id_tipo_destinatario", PgSqlType.Int).Value = p_tipoDestinatario;
            command.Parameters.Add("p_nota", PgSqlType.VarChar).Value = p_nota;
            command.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = p_codigoEmpleado;
            command.Parameters.Add("p_id_cliente_taller", PgSqlType.Int).Value = p_idCliente;
            command.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_idVehiculo;
            command.Parameters.Add("p_id_tipo_notificacion", PgSqlType.Int).Value = p_tipoNotificacion;
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = p_sucursal;
            command.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_idFichaIngreso;
            // Unlike recuperarNotificacion and liberarNotificacion, a failure here is rethrown, so
            // callers must catch it.
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw new Exception("Error al recuperar notificacion, Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Pro_tipo_parametro and Pro_parametro are reset here as well, so after a failed read they
        /// do not keep values from an earlier call.
        /// </summary>
        private void limpiarPropiedades()
        {
            Pro_idNotificacion = 0;
            Pro_idTipoDestinatario = 0;
            Pro_fechaHoraPosteo = default(DateTime);
            Pro_nota = null;
            Pro_leida = false;
            Pro_nulo = false;
            Pro_codigoEmpleado = null;
            Pro_fechaVisto = default(DateTime);
            Pro_idClienteTaller = 0;
            Pro_idVehiculo = 0;
            Pro_tipoNotificacion = TIPO_NOTIFICACION.DEFAULT;
            Pro_sucursal = null;
            Pro_idFichaIngreso = 0;
            Pro_recuperada = false;
            Pro_tipo_parametro = TIPO_PARAMETRO.DEFAULT;
            Pro_parametro = null;
        }

        /// <summary>
        /// Errors are shown in a dialog and not rethrown, so the caller cannot tell whether the
        /// release succeeded.
        /// </summary>
        public void liberarNotificacion(int p_idNotificacion)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_liberar_prueba_carretera ( :p_id_notificacion);", Pro_psConnection);
            command.Parameters.Add("p_id_notificacion", PgSqlType.Int).Value = p_idNotificacion;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                CajaDialogo.Error("Error al liberar notificacion, Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Sent to the insert function as p_id_tipo_destinatario.
        /// </summary>
        public enum TIPO_DESTINATARIO
        {
            DEFAULT = 0,
            ASESOR = 1,
            TORRE = 2,
            GERENTE_DE_SERVICIO = 3,
            JEFE_DE_TALLER = 4,
            RESPUESTOS = 5,
            ENTREGAS = 6,
            TECNICO = 7
        }

        /// <summary>
        /// There is no value 5. Numbers read from id_tipo_notificacion are cast into this enum
        /// without a check.
        /// </summary>
        public enum TIPO_NOTIFICACION
        {
            DEFAULT = 0,
            ASIGNACION_INSPECCION = 1,
            INFORMATIVA = 2,
            PRUEBA_CARRETERA = 3,
            ASIGNACION_TRABAJO = 4,
            APROBACION_JT = 6,
            DENEGACION_PRUEBA = 7,
            VERIFICACION_PRUEBA = 8
        }

        /// <summary>
        /// Read from the tipo_parametro column by recuperarNotificacion. DEFAULT (0) is the value
        /// limpiarPropiedades resets to.
        /// </summary>
        public enum TIPO_PARAMETRO
        {
            DEFAULT = 0,
            DESATENDIDO = 1,
            ID_PRESUPUESTO = 2,
            ID_SOLICITUD_PRUEBA = 3,
            CODIGO_EMPLEADO = 4
        }
    }
}
