/*
 * Loads and saves one row of area_servicio.ficha_ingreso through a PostgreSQL connection the
 * caller supplies, keeping each column as a property on one mutable object.
 * Function_RecuperarRegistro reads the row by id and then, inside its read loop, calls the
 * quick-view function and the Cliente_Taller, Cliente_Tipo, MantenimientoK, Tipo_Espera and Asesor
 * lookups to fill display text. The quick-view call can overwrite the id, cono, client id,
 * maintenance type and state that the row had just set. SalvarBaseDeDatos picks INSERT or UPDATE
 * from Pro_OperacionSQL; an insert takes its id from the area_servicio.tablas_id counter and
 * writes the counter back as id + 1. Most methods show errors with CajaDialogo.Error and return
 * false, zero or a fallback value, but the quick views swallow errors silently and
 * SalvarBaseDeDatos lets them propagate.
 */
using System;
using System.Linq;
using System.Text;
using Devart.Data.PostgreSql;
using Devart.Data;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Clientes;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Taller;

namespace WorkShop.Historial_de_Vehiculos.Clases.Taller
{
    /// <summary>
    /// Each instance stands for one ficha_ingreso row. Properties are plain get/set with no
    /// validation, so SalvarBaseDeDatos binds whatever a caller assigned. The exceptions are the
    /// maintenance type, odometer unit, loyalty card and maintenance-k values, which it adjusts on
    /// the way out.
    /// </summary>
    public class FichaIngreso
    {
        //--Enumeraciones--
        public enum E_TipoMantenimiento
        {
            /// <summary>
            /// Stored as the integer id_tipo_mantenimiento. SalvarBaseDeDatos only writes
            /// Preventivo or Correctivo, derived from pro_Id_mantenimiento_k, so Reclamo reaches
            /// this object only by reading a row or a quick view that already holds 3.
            /// </summary>
            Preventivo = 1,
            Correctivo = 2,
            Reclamo = 3
        }

        /// <summary>
        /// Values are the id_estado integers and skip 9 to 12 and 14 to 17. A cast from a database
        /// integer that has no member here, such as 9, still succeeds in C# and yields an unnamed
        /// value, so code that compares against the named members should expect other values too.
        /// </summary>
        public enum E_TipoEstado
        {
            Cerrada = 0,
            Nueva = 1,
            Prueba_Carretera = 2,
            Asignacion_Inspeccion = 3,
            Inspeccion = 4,
            Autorizacion_inspeccion_jt = 5,
            Cotizacion = 6,
            Autorizacion = 7,
            TrabajoEnProceso = 8,
            Facturado = 13,
            ParoDeTiempo = 18
        }

        public enum E_TipoCliente
        {
            /// <summary>
            /// Kept only as a property here; no statement in this class reads or writes it, and the
            /// client type text comes from Cliente_Tipo instead.
            /// </summary>
            Lealtad = 1,
            Credito = 2,
            Taller = 3,
            NoRegistrado = 4
        }

        public enum OperacionDB
        {
            /// <summary>
            /// Selects what SalvarBaseDeDatos does. Only Insert and Update build and run SQL;
            /// Delete and Nada both fall into the default branches, and the method returns false
            /// without touching the database.
            /// </summary>
            Insert = 0,
            Update = 1,
            Delete = 2,
            Nada = 3
        }

        public FichaIngreso(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            // The connection is stored, not opened. Every command this object creates, and every
            // helper lookup it constructs, shares it.
            Pro_PsConnection = pConnection;
            // Starting at Nada means a fresh object that is saved without setting Pro_OperacionSQL
            // writes nothing and returns false.
            Pro_OperacionSQL = OperacionDB.Nada;
            
        }

        //--Atributos--
        PgSqlConnection psConnection;
        /// <summary>
        /// Filled only from column 2 of the quick-view functions; no save statement writes it.
        /// </summary>
        private TimeSpan _tiempo_restante;
        private E_TipoMantenimiento _id_tipo_mantenimiento;
        /// <summary>
        /// Read from id_estado by the full load and by both quick views. Neither INSERT nor UPDATE
        /// sets id_estado, so changing it here does not reach the database.
        /// </summary>
        private E_TipoEstado _id_estado;
        private E_TipoCliente _Id_Tipo_Cliente;
        private OperacionDB _pro_OperacionSQL;
        //--Propiedades--
        public PgSqlConnection Pro_PsConnection
        {
            get { return psConnection; }
            set { psConnection = value; }
        }
        /// <summary>
        /// Shared result flag. Function_RecuperarRegistro and both quick-view methods write it, and
        /// the quick views return it without resetting it first, so its value can carry over from
        /// an earlier call.
        /// </summary>
        bool _Recuperado;
        public bool Pro_Recuperado
        {
            get { return _Recuperado; }
            set { _Recuperado = value; }
        }
        public FichaIngreso.E_TipoMantenimiento Pro_Id_tipo_mantenimiento
        {
            get { return _id_tipo_mantenimiento; }
            set { _id_tipo_mantenimiento = value; }
        }
        public E_TipoEstado Pro_Id_estado
        {
            get { return _id_estado; }
            set { _id_estado = value; }
        }
        public E_TipoCliente Pro_Id_Tipo_Cliente
        {
            get { return _Id_Tipo_Cliente; }
            set { _Id_Tipo_Cliente= value; }
        }
        /// <summary>
        /// Besides being saved, cono is how Function_RecuperarRegistroVistaRapida2 marks a claim:
        /// any capital R in it sets pro_EsReclamo.
        /// </summary>
        string _cono;
        public string Pro_Cono
        {
            get { return _cono; }
            set { _cono = value; }
        }
        /// <summary>
        /// Used by the full load to fetch the client's names and type, and overwritten by the quick
        /// view's column 8 when that call succeeds.
        /// </summary>
        int _id_cliente;
        public int Pro_Id_cliente
        {
            get { return _id_cliente; }
            set { _id_cliente = value; }
        }
        /// <summary>
        /// Name as returned by the quick-view functions in column 3. pro_NombreCliente is a
        /// separate value that the full load builds from Cliente_Taller names.
        /// </summary>
        string _nombre_cliente;
        public string Pro_Nombre_cliente
        {
            get { return _nombre_cliente; }
            set { _nombre_cliente = value; }
        }
        public TimeSpan Pro_Tiempo_restante
        {
            get { return _tiempo_restante; }
            set { _tiempo_restante = value; }
        }
        string _especificacion_descripcion;
        public string Pro_Especificacion_descripcion
        {
            get { return _especificacion_descripcion; }
            set { _especificacion_descripcion = value; }
        }
        /// <summary>
        /// Primary key. On insert, SalvarBaseDeDatos replaces it with the counter value before
        /// binding, so any value the caller set is ignored; on update it selects which row is
        /// changed.
        /// </summary>
        int _id_ficha_ingreso;
        public int Pro_Id_ficha_ingreso
        {
            get { return _id_ficha_ingreso; }
            set { _id_ficha_ingreso = value; }
        }
        string _Pro_Decripcion_Estado;
        public string Pro_Decripcion_Estado
        {
            get { return _Pro_Decripcion_Estado; }
            set { _Pro_Decripcion_Estado = value; }
        }
        int _id_vehiculo;
        public int pro_Id_vehiculo
        {
            get { return _id_vehiculo; }
            set { _id_vehiculo = value; }
        }
        /// <summary>
        /// Read from the nulo column; neither save statement writes it.
        /// </summary>
        public bool pro_nula { get; set; }
        bool _LuzCheckEngineEncendida;
        public bool Pro_LuzCheckEngineEncendida
        {
            get { return _LuzCheckEngineEncendida; }
            set { _LuzCheckEngineEncendida = value; }
        }
        /// <summary>
        /// The full load passes it to Tipo_Espera to fill pro_Tipo_Espera_descripcion.
        /// </summary>
        int _id_tipo_espera;
        public int Pro_Id_tipo_espera
        {
            get { return _id_tipo_espera; }
            set { _id_tipo_espera = value; }
        }
        /// <summary>
        /// Feeds the Asesor lookup in the full load. In SQL, the cotizador subquery matches it
        /// against taller_conf.asesor_cotizador.codigo_asesor.
        /// </summary>
        string _codigo_empleado_asesor;
        public string Pro_Codigo_empleado_asesor
        {
            get { return _codigo_empleado_asesor; }
            set { _codigo_empleado_asesor = value; }
        }
        /// <summary>
        /// Maps to fecha_hora_espectativa_promesa on load and on both saves.
        /// </summary>
        DateTime _FechaHoraEspectativaCliente;
        public DateTime Pro_fechaExpectativaCliente
        {
            get { return _FechaHoraEspectativaCliente; }
            set { _FechaHoraEspectativaCliente = value; }
        }
        /// <summary>
        /// No column in either save statement carries this value.
        /// </summary>
        bool _RinesDeLujo;
        public bool Pro_RinesDeLujo
        {
            get { return _RinesDeLujo; }
            set { _RinesDeLujo = value; }
        }
        bool _LlantaRepuesto;
        public bool Pro_LlantaRepuesto
        {
            get { return _LlantaRepuesto; }
            set { _LlantaRepuesto = value; }
        }
        bool _RadioFunciona;
        public bool Pro_RadioFunciona
        {
            get { return _RadioFunciona; }
            set { _RadioFunciona = value; }
        }
        bool _ac_funciona;
        public bool Pro_Ac_funciona
        {
            get { return _ac_funciona; }
            set { _ac_funciona = value; }
        }

        /// <summary>
        /// Sent as a double and read back with GetDouble from column 31.
        /// </summary>
        double _odometro;
        public double Pro_Odometro
        {
            get { return _odometro; }
            set { _odometro = value; }
        }
        /// <summary>
        /// Zero is never stored: both save paths send 2 instead, so an object whose unit was never
        /// set is saved with unit 2.
        /// </summary>
        int _unidad_odometro;
        public int Pro_Unidad_odometro
        {
            get { return _unidad_odometro; }
            set { _unidad_odometro = value; }
        }
        string _numero_llanta;
        public string Pro_Numero_llanta
        {
            get { return _numero_llanta; }
            set { _numero_llanta = value; }
        }
        /// <summary>
        /// Zero means no maintenance-k. Saves send NULL for it and force the maintenance type to
        /// Correctivo; any other value is sent as it is and forces Preventivo. The full load also
        /// uses it to fetch pro_MantenimientoK_descripcion.
        /// </summary>
        int _id_mantenimiento_k;
        public int pro_Id_mantenimiento_k
        {
            get { return _id_mantenimiento_k; }
            set { _id_mantenimiento_k = value; }
        }
        bool _pro_prueba_carretera;
        public bool Pro_prueba_carretera
        {
            get { return _pro_prueba_carretera; }
            set { _pro_prueba_carretera = value; }
        }
        bool _pro_cliente_necesita_muestras;
        public bool Pro_cliente_necesita_muestras
        {
            get { return _pro_cliente_necesita_muestras; }
            set { _pro_cliente_necesita_muestras = value; }
        }
        /// <summary>
        /// Maps to presupuesto_pre_aprobado, which the full load reads from column 48.
        /// </summary>
        decimal _pro_monto_autorizado;
        public decimal Pro_monto_autorizado
        {
            get { return _pro_monto_autorizado; }
            set { _pro_monto_autorizado = value; }
        }
        /// <summary>
        /// Maps to presupuesto_adicionales_pre_autorizado, which the full load reads from column
        /// 40. Keep this pairing when adding code that reads or writes either amount.
        /// </summary>
        decimal _pro_monto_adicional;
        public decimal Pro_monto_adicional
        {
            get { return _pro_monto_adicional; }
            set { _pro_monto_adicional = value; }
        }
        /// <summary>
        /// Maps to fecha_diagnostico_sugerido (column 56 on load).
        /// </summary>
        DateTime _pro_fecha_sugerida_diagnostico;
        public DateTime Pro_fecha_sugerida_diagnostico
        {
            get { return _pro_fecha_sugerida_diagnostico; }
            set { _pro_fecha_sugerida_diagnostico = value; }
        }

        /// <summary>
        /// Maps to fecha_diagnostico_promesa (column 55 on load).
        /// </summary>
        DateTime _pro_fecha_promeda_diagnostico;
        public DateTime Pro_fecha_promeda_diagnostico
        {
            get { return _pro_fecha_promeda_diagnostico; }
            set { _pro_fecha_promeda_diagnostico = value; }
        }
        bool _pro_claxon_funciona;
        public bool Pro_claxon_funciona
        {
            get { return _pro_claxon_funciona; }
            set { _pro_claxon_funciona = value; }
        }
        bool _pro_limpiaparabrisas;
        public bool Pro_limpiaparabrisas
        {
            get { return _pro_limpiaparabrisas; }
            set { _pro_limpiaparabrisas = value; }
        }
        string _pro_limpiaparabrisas_observacion;
        public string Pro_limpiaparabrisas_observacion
        {
            get { return _pro_limpiaparabrisas_observacion; }
            set { _pro_limpiaparabrisas_observacion = value; }
        }
        bool _pro_alfombras_completas;
        public bool Pro_alfombras_completas
        {
            get { return _pro_alfombras_completas; }
            set { _pro_alfombras_completas = value; }
        }
        string _pro_alfombras_observacion;
        public string Pro_alfombras_observacion
        {
            get { return _pro_alfombras_observacion; }
            set { _pro_alfombras_observacion = value; }
        }
        bool _cliente_trajo_repuestos;
        public bool Pro_Cliente_trajo_repuestos
        {
            get { return _cliente_trajo_repuestos; }
            set { _cliente_trajo_repuestos = value; }
        }
        string _pro_radio_observacion;
        public string Pro_radio_observacion
        {
            get { return _pro_radio_observacion; }
            set { _pro_radio_observacion = value; }
        }
        string _pro_claxon_observacion;
        public string Pro_claxon_observacion
        {
            get { return _pro_claxon_observacion; }
            set { _pro_claxon_observacion = value; }
        }
        /// <summary>
        /// Not reset after a save. A second SalvarBaseDeDatos call with Insert still set takes a
        /// new id from the counter and inserts another row.
        /// </summary>
        public OperacionDB Pro_OperacionSQL
        {
            get { return _pro_OperacionSQL; }
            set { _pro_OperacionSQL = value; }
        }
        string _sucursal;
        public string Pro_Sucursal
        {
            get { return _sucursal; }
            set { _sucursal = value; }
        }
        bool _pro_tapon_combustible;
        public bool Pro_tapon_combustible
        {
            get { return _pro_tapon_combustible; }
            set { _pro_tapon_combustible = value; }
        }
        string _pro_ac_observacion;
        public string Pro_ac_observacion
        {
            get { return _pro_ac_observacion; }
            set { _pro_ac_observacion = value; }
        }
        /// <summary>
        /// Read from fecha_hora_creacion; saves never send it.
        /// </summary>
        public DateTime pro_fecha_posteo { get; set; }

        /// <summary>
        /// Display-only text filled by the full load from helper lookups. Each field keeps its
        /// previous value when its lookup returns false, and none of them is saved.
        /// </summary>
        public string pro_NombreCliente { get; set; }
        public string pro_NombreAsesor { get; set; }
        /// <summary>
        /// Set only by Function_RecuperarRegistroVistaRapida2, from the cono text.
        /// </summary>
        public bool pro_EsReclamo { get; set; }
        public string pro_Tipo_cliente_descripcion { get; set; }
        public string pro_MantenimientoK_descripcion { get; set; }
        public string pro_Tipo_Espera_descripcion { get; set; }

        /// <summary>
        /// Read from id_ingreso_reclamo (column 26); saves don't write it.
        /// </summary>
        public int Pro_id_ficha_reclamo { get; set; }
        public DateTime Pro_fecha_promesa_real
        {
            get { return _pro_fecha_promesa_real; }
            set { _pro_fecha_promesa_real = value; }
        }

        DateTime _pro_fecha_promesa_real;
        /// <summary>
        /// Stored in cantidad_de_copas, which is bound as a Boolean on save and read with
        /// GetBoolean on load.
        /// </summary>
        public bool Pro_copas_completas
        {
            get { return _pro_copas_completas; }
            set { _pro_copas_completas = value; }
        }

        bool _pro_copas_completas;
        public string Pro_copas_completas_observacion
        {
            get { return _pro_copas_completas_observacion; }
            set { _pro_copas_completas_observacion = value; }
        }

        string _pro_copas_completas_observacion;
        public string Pro_Llanta_Repuesto_observacion
        {
            get { return _pro_Llanta_Repuesto_observacion; }
            set { _pro_Llanta_Repuesto_observacion = value; }
        }

        string _pro_Llanta_Repuesto_observacion;
        public string Pro_tapon_combustible_observacion
        {
            get { return _pro_tapon_combustible_observacion; }
            set { _pro_tapon_combustible_observacion = value; }
        }

        string _pro_tapon_combustible_observacion;
        /// <summary>
        /// Written only by INSERT. The full load selects observaciones as column 6 but doesn't copy
        /// it here, and UPDATE leaves the column as it was.
        /// </summary>
        public string Pro_observaciones { get; set; }
        /// <summary>
        /// Written only by INSERT, where zero is sent as NULL.
        /// </summary>
        public int Pro_cliente_tarjeta_lealtad { get; set; }
        /// <summary>
        /// Only this class can set it, and only the full load does, from finalizada_torre.
        /// </summary>
        public bool Pro_Finalizada_torre { get; private set; }
        /// <summary>
        /// This property and the order and promise fields that follow are filled by the full load,
        /// which reads them by column name; neither save statement writes them.
        /// </summary>
        public DateTime Pro_fecha_promesa_espectativa_final { get; set; }
        public int Pro_id_orden { get; set; }
        public DateTime Pro_fecha_hora_promesa_dignostico { get; set; }
        public DateTime Pro_fecha_hora_promesa_entrega { get; set; }
        /// <summary>
        /// Assigned by the full load from the cotizador subquery, and can also be set from
        /// elsewhere in the same assembly.
        /// </summary>
        public string Pro_cotizador { get; internal set; }

        //--Metodos--
        public bool Function_RecuperarRegistro(int pIdFicha)
        {
            // Reset first, so a call that finds no row or fails reports false even when an earlier
            // call succeeded.
            Pro_Recuperado = false;
            try
            {
                // Reader indices below are positions in this select list, so adding or reordering
                // a column shifts every later GetXxx(n); only the last five values, read by name,
                // are unaffected. The cotizador subquery joins the advisor's cotizador to
                // planilla.empleados and joins first name and first surname with COALESCE. A NULL
                // surname therefore gives 'Ana ' rather than NULL. LIMIT 1 has no ORDER BY, so
                // which row wins is not fixed when an advisor has several cotizadores.
                string SQL = "select\r\n" +
                                              "id_ficha_ingreso,\r\n" +
                                              "id_tipo_mantenimiento,\r\n" +
                                              "fecha_hora_creacion,\r\n" +
                                              "sucursal,\r\n" +
                                              "codigo_empleado_asesor,\r\n" +
                                              "id_tipo_espera,\r\n" +
                                              "observaciones,\r\n" +
                                              "cono,\r\n" +
                                              "fecha_hora_espectativa_promesa,\r\n" +
                                              "luz_check_engine_encendida,\r\n" +
                                              "llanta_repuesto,\r\n" +
                                              "cantidad_de_copas,\r\n" +
                                              "radio_funciona,\r\n" +
                                              "aire_acondicionado_funciona,\r\n" +
                                              "id_cliente,\r\n" +
                                              "id_vehiculo,\r\n" +
                                              "nulo,\r\n" +
                                              "fecha_hora_firma_cliente_autoriza,\r\n" +
                                              "ingreso_autorizado_por_cliente,\r\n" +
                                              "control_inventario,\r\n" +
                                              "control_calidad,\r\n" +
                                              "lista_para_facturar,\r\n" +
                                              "fecha_hora_firma_cliente_recibido,\r\n" +
                                              "autorizacion_parcial,\r\n" +
                                              "fecha_firma_autorizacion_parcial,\r\n" +
                                              "reclamo_procede,\r\n" +
                                              "id_ingreso_reclamo,\r\n" +
                                              "tipo_facturacion,\r\n" +
                                              "tipo_factura,\r\n" +
                                              "nombre_facturacion,\r\n" +
                                              "id_tipo_pago,\r\n" +
                                              "odometro,\r\n" +
                                              "unidad_odometro,\r\n" +//32
                                              "codigo_empleado_control_calidad,\r\n" +
                                              "fecha_hora_control_calidad,\r\n" +
                                              "codigo_empleado_invetarios,\r\n" +
                                              "fecha_hora_inventario,\r\n" +
                                              "id_cita,\r\n" +
                                              "cliente_trajo_repuestos,\r\n" +
                                              "necesita_muestras_repuestos_externos,\r\n" +
                                              "presupuesto_adicionales_pre_autorizado,\r\n" +
                                              "numero_llanta,\r\n" +
                                              "id_estado,\r\n" +
                                              "tapon_combustible,\r\n" +
                                              "prueba_carretera,\r\n" +
                                              "id_mantenimiento_k,\r\n" +
                                              "alfombras_completas,\r\n" +//46
                                              "alfombras_observacion,\r\n" +
                                              "presupuesto_pre_aprobado,\r\n" +
                                              "aire_acondicionado_observacion,\r\n" +
                                              "radio_observaciones,\r\n" +
                                              "limpia_parabrisas_funciona,\r\n" +
                                              "limpia_parabrisas_observaciones,\r\n" +
                                              "claxon_funciona,\r\n" +//53
                                              "claxon_observacion,\r\n" +
                                              "fecha_diagnostico_promesa,\r\n" +
                                              "fecha_diagnostico_sugerido,\r\n" +
                                              "fecha_promesa_real,\r\n" +
                                              "cantidad_de_copas_observacion,\r\n" +
                                              "llanta_repuesto_observacion,\r\n" +
                                              "tapon_combustible_observacion,\r\n" +
                                              "finalizada_torre,\r\n" +
                                              "fecha_promesa_espectativa_final,\r\n" +
                                              "id_ordentrabajo,\r\n" +
                                              "fecha_hora_promesa_diagnostico,\r\n"+
                                              "fecha_hora_promesa_entrega,\r\n"+
                                              "listo_facturar,\r\n" +
                                              "listo_entregar,\r\n" +
                                              "( " +
                                              "SELECT COALESCE( emp.primernombre,'') ||' '||COALESCE( emp.primerapellido,'')\r\n" +
                                              "FROM taller_conf.asesor_cotizador ac JOIN\r\n" +
                                              "	   planilla.empleados emp ON\r\n" +
                                              "      emp.codigoempleado = ac.codigo_cotizador\r\n" +
                                              "WHERE ac.codigo_asesor = codigo_empleado_asesor\r\n" +
                                              "LIMIT 1\r\n" +
                                              ")::varchar as cotizador\r\n"+
                                            "FROM area_servicio.ficha_ingreso\r\n" +
                                         "where id_ficha_ingreso = :p_ficha_ingreso_id;";
                PgSqlCommand q = new PgSqlCommand(SQL, Pro_PsConnection);
               
                q.Parameters.Add("p_ficha_ingreso_id", PgSqlType.Int).Value = pIdFicha;

                PgSqlDataReader r = q.ExecuteReader();
                // More than one matching row would run this body once per row, each pass
                // overwriting the same properties and repeating every lookup.
                while(r.Read())
                {
                    Pro_Id_ficha_ingreso = r.GetInt32(0);
                    // No range check: an integer outside 1 to 3 becomes an unnamed
                    // E_TipoMantenimiento.
                    Pro_Id_tipo_mantenimiento = (E_TipoMantenimiento)r.GetInt32(1);
                    pro_fecha_posteo = r.GetDateTime(2);
                    // Typed getters such as GetString raise an exception on a NULL column. The
                    // catch below turns that into a dialog and a false result, and properties
                    // assigned before the failing column keep their new values.
                    Pro_Sucursal = r.GetString(3);
                    Pro_Codigo_empleado_asesor = r.GetString(4);
                    Pro_Id_tipo_espera = r.GetInt32(5);
                    // Column 6 (observaciones) is skipped; cono is at position 7.
                    Pro_Cono = r.GetString(7);
                    Pro_fechaExpectativaCliente = r.GetDateTime(8);
                    Pro_LuzCheckEngineEncendida = r.GetBoolean(9);
                    // Column 10 is llanta_repuesto and column 11 is cantidad_de_copas in the select
                    // list. Pro_RinesDeLujo has no column in this select and is not filled here.
                    Pro_LlantaRepuesto = r.GetBoolean(10);
                    Pro_copas_completas = r.GetBoolean(11);
                    Pro_RadioFunciona = r.GetBoolean(12);
                    Pro_Ac_funciona = r.GetBoolean(13);
                    Pro_Id_cliente = r.GetInt32(14);
                    pro_Id_vehiculo= r.GetInt32(15);
                    pro_nula = r.GetBoolean(16);
                    // Positions 17 to 25 are selected but not read; 26 is id_ingreso_reclamo.
                    Pro_id_ficha_reclamo = r.GetInt32(26);
                    // Positions 27 to 30 are skipped; 31 and 32 are the odometer value and unit.
                    Pro_Odometro = r.GetDouble(31);
                    Pro_Unidad_odometro = r.GetInt32(32);
                    // Positions 33 to 37 are skipped; reading resumes with cliente_trajo_repuestos
                    // at 38.
                    Pro_Cliente_trajo_repuestos = r.GetBoolean(38);
                    Pro_cliente_necesita_muestras = r.GetBoolean(39);
                    Pro_monto_adicional = r.GetDecimal(40);                    
                    Pro_Numero_llanta = r.GetString(41);
                    // Same unchecked cast as the maintenance type: a state id with no member, such
                    // as 10, yields an unnamed value.
                    Pro_Id_estado = (E_TipoEstado)r.GetInt32(42);
                    Pro_tapon_combustible= r.GetBoolean(43);
                    Pro_prueba_carretera = r.GetBoolean(44);
                    pro_Id_mantenimiento_k = r.GetInt32(45);
                    Pro_alfombras_completas = r.GetBoolean(46);
                    Pro_alfombras_observacion= r.GetString(47);
                    Pro_monto_autorizado = r.GetDecimal(48);
                    Pro_ac_observacion = r.GetString(49);
                    Pro_radio_observacion = r.GetString(50);
                    Pro_limpiaparabrisas = r.GetBoolean(51);
                    Pro_limpiaparabrisas_observacion = r.GetString(52);
                    Pro_claxon_funciona = r.GetBoolean(53);
                    Pro_claxon_observacion= r.GetString(54);
                    Pro_fecha_promeda_diagnostico=r.GetDateTime(55);
                    Pro_fecha_sugerida_diagnostico=r.GetDateTime(56);
                    Pro_fecha_promesa_real = r.GetDateTime(57);
                    Pro_copas_completas_observacion=r.GetString(58);
                    Pro_Llanta_Repuesto_observacion = r.GetString(59);
                    Pro_tapon_combustible_observacion = r.GetString(60);
                    // Only this loader sets this property, through its private setter.
                    Pro_Finalizada_torre = r.GetBoolean(61);
                    // From here on, columns are read by name, so their place in the select list
                    // does not matter.
                    Pro_id_orden = r.GetInt32("id_ordentrabajo");
                    Pro_fecha_hora_promesa_dignostico = r.GetDateTime("fecha_hora_promesa_diagnostico");
                    Pro_fecha_hora_promesa_entrega = r.GetDateTime("fecha_hora_promesa_entrega");
                    Pro_fecha_promesa_espectativa_final = r.GetDateTime("fecha_promesa_espectativa_final");
                    // The cotizador subquery has no COALESCE around the whole result, so it yields
                    // NULL when the advisor has no row in asesor_cotizador; that is read as an
                    // empty string.
                    Pro_cotizador = r.IsDBNull(r.GetOrdinal("cotizador")) ? string.Empty : r.GetString("cotizador");
                    // The client type lookup that follows runs whether or not recuperarCliente
                    // succeeded, using c.Pro_idTipoCliente as c holds it at that point.
                    Cliente_Taller c = new Cliente_Taller(Pro_PsConnection);
                    if(c.recuperarCliente(Pro_Id_cliente.ToString()))
                    {
                        pro_NombreCliente = c.Pro_nombres + " " + c.Pro_apellidos;
                    }
                    Cliente_Tipo ct = new Cliente_Tipo(Pro_PsConnection);
                    if(ct.RecuperarRegistro(c.Pro_idTipoCliente))
                    {
                        pro_Tipo_cliente_descripcion = ct.pro_descripcion_tipo;
                    }

                    // Runs the quick-view function for the same id. On success it overwrites
                    // Pro_Id_ficha_ingreso, Pro_Cono, Pro_Id_cliente, Pro_Id_tipo_mantenimiento
                    // and Pro_Id_estado, and adds remaining time, state text and the view's client
                    // name. Its return value is ignored, and Pro_Recuperado is set to true after
                    // it either way.
                    Function_RecuperarRegistroVistaRapida(Pro_Id_ficha_ingreso);

                    // Uses pro_Id_mantenimiento_k from column 45, which the quick view doesn't
                    // change.
                    MantenimientoK mantenki= new MantenimientoK (Pro_PsConnection);
                    if(mantenki.RecuperarRegistro(pro_Id_mantenimiento_k))
                    {
                        pro_MantenimientoK_descripcion = mantenki.pro_leyenda;
                    }

                    Tipo_Espera te = new Tipo_Espera(Pro_PsConnection);
                    if(te.RecuperarRegistro(Pro_Id_tipo_espera))
                    {
                        pro_Tipo_Espera_descripcion = te.pro_descripcion_tipo;
                    }

                    Asesor a = new Asesor(Pro_PsConnection);
                    // The advisor code comes from column 4 and is not touched by the quick view.
                    if(a.Function_Recuperar_Registro(Pro_Codigo_empleado_asesor))
                    {
                        pro_NombreAsesor = a.Pro_nombre + " " + a.Pro_apellido;
                    }
                    // When no row matches pIdFicha the loop body never runs, and the method
                    // returns false.
                    Pro_Recuperado = true;
                }
                
            }
            catch (Exception ex)
            {
                // Reached on any failure, including a NULL column or a failing helper lookup; the
                // message goes to a dialog instead of propagating.
                Pro_Recuperado = false;
                CajaDialogo.Error(ex.Message);
            }
            // Returns the backing field, which is the same value as Pro_Recuperado.
            return _Recuperado;
        }
        public DateTime Function_Load_Fecha_Promesa(int p_id_ficha)
        {
            // Starts with the value ToolsTaller.Now gives for this connection, and that value is
            // returned if the query fails.
            DateTime r = ToolsTaller.Now(psConnection);
            try
            {
                string consulta = "select * from area_servicio.ft_proc_recupera_fecha_promesa_ficha (:p_id_ficha_ingreso);";
                PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);
                cmd.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_id_ficha;

                // A NULL result makes Convert.ToDateTime throw, so the fallback above is kept. No
                // row at all makes ExecuteScalar return null, and Convert.ToDateTime(null) yields
                // DateTime.MinValue rather than the fallback.
                r = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
            return r;
        }
        public int Function_ObtenerIdSiguiente()
        {
            try
            {
                // FOR UPDATE locks the counter row until the enclosing transaction ends, so
                // another session doing the same read in its own transaction waits. In autocommit
                // mode each statement is its own transaction, so the read here and the later
                // Function_UpdateIdSiguiente share one lock only if the caller has a transaction
                // open on the connection.
                string SQL = "SELECT id_siguiente\r\n" +
                                "FROM area_servicio.tablas_id tb\r\n"+
                                "where tb.tabla = 'ficha_ingreso' for update;";

                // With no row where tabla = 'ficha_ingreso', ExecuteScalar returns null and
                // Convert.ToInt32(null) gives 0, the same value returned on error.
                return Convert.ToInt32(new PgSqlCommand(SQL, psConnection).ExecuteScalar());
            }
            catch(Exception ex)
            {
                CajaDialogo.Error(ex.Message);
                // SalvarBaseDeDatos uses whatever this returns, so a 0 here becomes the new row's
                // id and the counter is then written as 1.
                return 0;
            }
        }

        public bool Function_UpdateIdSiguiente(int p_id_siguiente)
        {
            try
            {
                // Stores the given value outright rather than incrementing in SQL, so the caller
                // supplies the next id. SalvarBaseDeDatos passes the inserted id plus one; for
                // example, inserting 1500 sets the counter to 1501.
                string SQL = "UPDATE area_servicio.tablas_id \r\n" +
                                "SET id_siguiente = :id_siguiente\r\n" +
                                "WHERE tabla = 'ficha_ingreso';";
                PgSqlCommand pg = new PgSqlCommand(SQL, psConnection);
                pg.Parameters.Add("id_siguiente", PgSqlType.Int).Value = p_id_siguiente;

                // The affected-row count isn't checked, so a missing counter row still returns
                // true.
                pg.ExecuteNonQuery();
                return true;
            }
            catch(Exception ex)
            {
                CajaDialogo.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds the statement text from Pro_OperacionSQL, then binds parameters in a second
        /// switch on the same value. The two switches must stay in step, because each added
        /// parameter has to match a :name in the text the first one chose. No exception is caught
        /// here, so a failed ExecuteNonQuery reaches the caller with no dialog.
        /// </summary>
        public bool SalvarBaseDeDatos()
        {            
            bool ok = false;
            string SQL = "";
            switch (Pro_OperacionSQL)
            {
                case OperacionDB.Insert:
                    // Unlike UPDATE, this also sets observaciones and tarjeta_lealtad, through the
                    // p_-prefixed parameters. id_estado, nulo and the read-only promise and order
                    // fields appear in neither statement.
                    SQL = "INSERT INTO area_servicio.ficha_ingreso(\r\n" +
                                                                    "id_ficha_ingreso,\r\n" +
                                                                    "id_tipo_mantenimiento,\r\n" +
                                                                    "sucursal,\r\n" +
                                                                    "codigo_empleado_asesor,\r\n" +
                                                                    "id_tipo_espera,\r\n" +
                                                                    "cono,\r\n" +
                                                                    "fecha_hora_espectativa_promesa,\r\n" +
                                                                    "luz_check_engine_encendida,\r\n" +
                                                                    "llanta_repuesto,\r\n" +
                                                                    "cantidad_de_copas,\r\n" +
                                                                    "radio_funciona,\r\n" +
                                                                    "aire_acondicionado_funciona,\r\n" +
                                                                    "id_cliente,\r\n" +
                                                                    "id_vehiculo,\r\n" +
                                                                    "odometro,\r\n" +
                                                                    "unidad_odometro,\r\n" +
                                                                    "cliente_trajo_repuestos,\r\n" +
                                                                    "necesita_muestras_repuestos_externos,\r\n" +
                                                                    "presupuesto_adicionales_pre_autorizado,\r\n" +
                                                                    "numero_llanta,\r\n" +
                                                                    "tapon_combustible,\r\n" +
                                                                    "prueba_carretera,\r\n" +
                                                                    "id_mantenimiento_k,\r\n" +
                                                                    "alfombras_completas,\r\n" +
                                                                    "alfombras_observacion,\r\n" +
                                                                    "presupuesto_pre_aprobado,\r\n" +
                                                                    "limpia_parabrisas_funciona,\r\n" +
                                                                    "limpia_parabrisas_observaciones,\r\n" +
                                                                    "claxon_funciona,\r\n" +
                                                                    "claxon_observacion,\r\n" +
                                                                    "radio_observaciones,\r\n" +
                                                                    "aire_acondicionado_observacion,\r\n" +
                                                                    "fecha_diagnostico_promesa,\r\n" +
                                                                    "fecha_diagnostico_sugerido,\r\n" +
                                                                    "fecha_promesa_real,\r\n"+
                                                                    "tapon_combustible_observacion,\r\n"+
                                                                    "llanta_repuesto_observacion,\r\n"+
                                                                    "cantidad_de_copas_observacion,\r\n"+
                                                                    "observaciones,\r\n"+
                                                                    "tarjeta_lealtad\r\n" +
                                                                ")\r\n" +
                                                                "VALUES (\r\n" +
                                                                    ":id_ficha_ingreso,\r\n" +
                                                                    ":id_tipo_mantenimiento,\r\n" +
                                                                    ":sucursal,\r\n" +
                                                                    ":codigo_empleado_asesor,\r\n" +
                                                                    ":id_tipo_espera,\r\n" +
                                                                    ":cono,\r\n" +
                                                                    ":fecha_hora_espectativa_promesa,\r\n" +
                                                                    ":luz_check_engine_encendida,\r\n" +
                                                                    ":llanta_repuesto,\r\n" +
                                                                    ":cantidad_de_copas,\r\n" +
                                                                    ":radio_funciona,\r\n" +
                                                                    ":aire_acondicionado_funciona,\r\n" +
                                                                    ":id_cliente,\r\n" +
                                                                    ":id_vehiculo,\r\n" +
                                                                    ":odometro,\r\n" +
                                                                    ":unidad_odometro,\r\n" +
                                                                    ":cliente_trajo_repuestos,\r\n" +
                                                                    ":necesita_muestras_repuestos_externos,\r\n" +
                                                                    ":presupuesto_adicionales_pre_autorizado,\r\n" +
                                                                    ":numero_llanta,\r\n" +
                                                                    ":tapon_combustible,\r\n" +
                                                                    ":prueba_carretera,\r\n" +
                                                                    ":id_mantenimiento_k,\r\n" +
                                                                    ":alfombras_completas,\r\n" +
                                                                    ":alfombras_observacion,\r\n" +
                                                                    ":presupuesto_pre_aprobado,\r\n" +
                                                                    ":limpia_parabrisas_funciona,\r\n" +
                                                                    ":limpia_parabrisas_observaciones,\r\n" +
                                                                    ":claxon_funciona,\r\n" +
                                                                    ":claxon_observacion,\r\n" +
                                                                    ":radio_observaciones,\r\n" +
                                                                    ":aire_acondicionado_observacion,\r\n" +
                                                                    ":fecha_diagnostico_promesa,\r\n" +
                                                                    ":fecha_diagnostico_sugerido,\r\n" +
                                                                    ":fecha_promesa_real,\r\n" +
                                                                    ":tapon_combustible_observacion,\r\n" +
                                                                    ":llanta_repuesto_observacion,\r\n" +
                                                                    ":cantidad_de_copas_observacion,\r\n" +
                                                                    ":p_observaciones,\r\n" +
                                                                    ":p_tarjeta_lealtad\r\n" +
                                                                ");";
                    break;
                case OperacionDB.Update:
                    // Sets every INSERT column except the key, observaciones and tarjeta_lealtad,
                    // so those two keep the values they were inserted with.
                    SQL = "UPDATE area_servicio.ficha_ingreso \r\n" +
                                   "SET \r\n" +
                                                                    "id_tipo_mantenimiento = :id_tipo_mantenimiento,\r\n" +
                                                                    "sucursal = :sucursal,\r\n" +
                                                                    "codigo_empleado_asesor = :codigo_empleado_asesor,\r\n" +
                                                                    "id_tipo_espera = :id_tipo_espera,\r\n" +
                                                                    "cono = :cono,\r\n" +
                                                                    "fecha_hora_espectativa_promesa = :fecha_hora_espectativa_promesa,\r\n" +
                                                                    "luz_check_engine_encendida = :luz_check_engine_encendida,\r\n" +
                                                                    "llanta_repuesto = :llanta_repuesto,\r\n" +
                                                                    "cantidad_de_copas = :cantidad_de_copas,\r\n" +
                                                                    "radio_funciona = :radio_funciona,\r\n" +
                                                                    "aire_acondicionado_funciona = :aire_acondicionado_funciona,\r\n" +
                                                                    "id_cliente = :id_cliente,\r\n" +
                                                                    "id_vehiculo = :id_vehiculo,\r\n" +
                                                                    "odometro = :odometro,\r\n" +
                                                                    "unidad_odometro = :unidad_odometro,\r\n" +
                                                                    "cliente_trajo_repuestos = :cliente_trajo_repuestos,\r\n" +
                                                                    "necesita_muestras_repuestos_externos = :necesita_muestras_repuestos_externos,\r\n" +
                                                                    "presupuesto_adicionales_pre_autorizado = :presupuesto_adicionales_pre_autorizado,\r\n" +
                                                                    "numero_llanta = :numero_llanta,\r\n" +
                                                                    "tapon_combustible = :tapon_combustible,\r\n" +
                                                                    "prueba_carretera = :prueba_carretera,\r\n" +
                                                                    "id_mantenimiento_k = :id_mantenimiento_k,\r\n" +
                                                                    "alfombras_completas = :alfombras_completas,\r\n" +
                                                                    "alfombras_observacion = :alfombras_observacion,\r\n" +
                                                                    "presupuesto_pre_aprobado = :presupuesto_pre_aprobado,\r\n" +
                                                                    "limpia_parabrisas_funciona = :limpia_parabrisas_funciona,\r\n" +
                                                                    "limpia_parabrisas_observaciones = :limpia_parabrisas_observaciones,\r\n" +
                                                                    "claxon_funciona = :claxon_funciona,\r\n" +
                                                                    "claxon_observacion = :claxon_observacion,\r\n" +
                                                                    "radio_observaciones = :radio_observaciones,\r\n" +
                                                                    "aire_acondicionado_observacion = :aire_acondicionado_observacion,\r\n" +
                                                                    "fecha_diagnostico_promesa = :fecha_diagnostico_promesa,\r\n" +
                                                                    "fecha_diagnostico_sugerido = :fecha_diagnostico_sugerido,\r\n" +
                                                                    "fecha_promesa_real = :fecha_promesa_real,\r\n"+
                                                                    "tapon_combustible_observacion = :tapon_combustible_observacion,\r\n"+
                                                                    "llanta_repuesto_observacion = :llanta_repuesto_observacion,\r\n"+
                                                                    "cantidad_de_copas_observacion = :cantidad_de_copas_observacion\r\n" +
                                    "where id_ficha_ingreso = :id_ficha_ingreso;";
                    break;
                default:
                    // Delete and Nada land here and leave SQL empty; ok is already false.
                    ok = false;
                    break;
            }
            // Built even for an empty SQL string. For Delete or Nada, the second switch never
            // executes it.
            PgSqlCommand cmd = new PgSqlCommand(SQL,psConnection);
            switch (Pro_OperacionSQL)
            {
                case OperacionDB.Insert:
                    // The id is taken from the counter and stored in the property before the row
                    // exists. After a failed insert the object keeps that id, and since the
                    // counter isn't advanced, the next insert draws the same number.
                    Pro_Id_ficha_ingreso = Function_ObtenerIdSiguiente();
                    cmd.Parameters.Add("id_ficha_ingreso", PgSqlType.Int).Value = Pro_Id_ficha_ingreso;
                    // Overrides any type the caller set: for example, pro_Id_mantenimiento_k 0
                    // gives Correctivo (2), 5 gives Preventivo (1), and a Reclamo is replaced
                    // either way.
                    if(pro_Id_mantenimiento_k == 0)
                    {
                        Pro_Id_tipo_mantenimiento = E_TipoMantenimiento.Correctivo;
                    }
                    else
                    {
                        Pro_Id_tipo_mantenimiento = E_TipoMantenimiento.Preventivo;
                    }
                    // Parameters are matched by name, so the order of these Add calls need not
                    // follow the column list.
                    cmd.Parameters.Add("p_observaciones", PgSqlType.VarChar).Value = Pro_observaciones;
                    cmd.Parameters.Add("id_tipo_mantenimiento", PgSqlType.Int).Value = (int)Pro_Id_tipo_mantenimiento;
                    cmd.Parameters.Add("sucursal",PgSqlType.VarChar).Value = Pro_Sucursal;
                    cmd.Parameters.Add("codigo_empleado_asesor", PgSqlType.VarChar).Value = Pro_Codigo_empleado_asesor;
                    cmd.Parameters.Add("id_tipo_espera", PgSqlType.Int).Value = Pro_Id_tipo_espera;
                    cmd.Parameters.Add("cono", PgSqlType.VarChar).Value = Pro_Cono;
                    cmd.Parameters.Add("fecha_hora_espectativa_promesa", PgSqlType.TimeStamp).Value = Pro_fechaExpectativaCliente;
                    cmd.Parameters.Add("luz_check_engine_encendida", PgSqlType.Boolean).Value = Pro_LuzCheckEngineEncendida;
                    cmd.Parameters.Add("id_cliente", PgSqlType.Int).Value = Pro_Id_cliente;
                    cmd.Parameters.Add("id_vehiculo", PgSqlType.Int).Value = pro_Id_vehiculo;
                    cmd.Parameters.Add("odometro", PgSqlType.Double).Value = Pro_Odometro;
                    // An unset unit (0) is stored as 2; any other value is sent unchanged.
                    if(Pro_Unidad_odometro==0)
                    {
                        cmd.Parameters.Add("unidad_odometro", PgSqlType.Int).Value = 2;
                    }
                    else
                    {
                        cmd.Parameters.Add("unidad_odometro", PgSqlType.Int).Value = Pro_Unidad_odometro;
                    }
                    cmd.Parameters.Add("cliente_trajo_repuestos", PgSqlType.Boolean).Value = Pro_Cliente_trajo_repuestos;
                    cmd.Parameters.Add("necesita_muestras_repuestos_externos", PgSqlType.Boolean).Value = Pro_cliente_necesita_muestras;
                    cmd.Parameters.Add("numero_llanta", PgSqlType.VarChar) .Value = Pro_Numero_llanta;
                    cmd.Parameters.Add("tapon_combustible", PgSqlType.Boolean).Value = Pro_tapon_combustible;
                    cmd.Parameters.Add("tapon_combustible_observacion", PgSqlType.VarChar).Value = Pro_tapon_combustible_observacion;
                    cmd.Parameters.Add("llanta_repuesto", PgSqlType.Boolean).Value = Pro_LlantaRepuesto;
                    cmd.Parameters.Add("llanta_repuesto_observacion", PgSqlType.VarChar).Value = Pro_Llanta_Repuesto_observacion;
                    // cantidad_de_copas receives the Boolean Pro_copas_completas, not a count.
                    cmd.Parameters.Add("cantidad_de_copas", PgSqlType.Boolean).Value = Pro_copas_completas;
                    cmd.Parameters.Add("cantidad_de_copas_observacion", PgSqlType.VarChar).Value = Pro_copas_completas_observacion;
                    cmd.Parameters.Add("prueba_carretera", PgSqlType.Boolean).Value = Pro_prueba_carretera;
                    cmd.Parameters.Add("limpia_parabrisas_funciona", PgSqlType.Boolean).Value = Pro_limpiaparabrisas;
                    cmd.Parameters.Add("limpia_parabrisas_observaciones", PgSqlType.VarChar).Value = Pro_limpiaparabrisas_observacion;
                    cmd.Parameters.Add("claxon_funciona", PgSqlType.Boolean).Value = Pro_claxon_funciona;
                    cmd.Parameters.Add("claxon_observacion", PgSqlType.VarChar).Value = Pro_claxon_observacion;
                    cmd.Parameters.Add("radio_funciona", PgSqlType.Boolean).Value = Pro_RadioFunciona;
                    cmd.Parameters.Add("radio_observaciones", PgSqlType.VarChar).Value = Pro_radio_observacion;
                    cmd.Parameters.Add("aire_acondicionado_funciona", PgSqlType.Boolean).Value = Pro_Ac_funciona;
                    cmd.Parameters.Add("aire_acondicionado_observacion", PgSqlType.VarChar).Value = Pro_ac_observacion;
                    cmd.Parameters.Add("alfombras_completas", PgSqlType.Boolean).Value = Pro_alfombras_completas;
                    cmd.Parameters.Add("alfombras_observacion", PgSqlType.VarChar).Value = Pro_alfombras_observacion;
                    cmd.Parameters.Add("presupuesto_adicionales_pre_autorizado", PgSqlType.Numeric).Value = Pro_monto_adicional;
                    cmd.Parameters.Add("presupuesto_pre_aprobado", PgSqlType.Numeric).Value = Pro_monto_autorizado;
                    // A card number of 0 is sent as NULL; any other number is stored.
                    if(Pro_cliente_tarjeta_lealtad == 0)
                    {
                        cmd.Parameters.Add("p_tarjeta_lealtad", PgSqlType.Int).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("p_tarjeta_lealtad", PgSqlType.Int).Value = Pro_cliente_tarjeta_lealtad;
                    }
                    cmd.Parameters.Add("fecha_diagnostico_promesa", PgSqlType.TimeStamp).Value = Pro_fecha_promeda_diagnostico;
                    cmd.Parameters.Add("fecha_diagnostico_sugerido", PgSqlType.TimeStamp).Value = Pro_fecha_sugerida_diagnostico;
                    cmd.Parameters.Add("fecha_promesa_real", PgSqlType.TimeStamp).Value = Pro_fecha_promesa_real;
                    // Pairs with the type choice above: 0 is sent as NULL, and the row is then
                    // Correctivo.
                    if(pro_Id_mantenimiento_k == 0)
                    {
                        cmd.Parameters.Add("id_mantenimiento_k", PgSqlType.Int).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("id_mantenimiento_k", PgSqlType.Int).Value = pro_Id_mantenimiento_k;
                    }
                    // Runs before the counter update, so if the insert throws, the counter keeps
                    // its old value.
                    cmd.ExecuteNonQuery();
                    ok = true;
                    // The result of the counter update isn't checked. A failed counter write still
                    // shows its dialog, and this method returns true because ok was already set.
                    Function_UpdateIdSiguiente(Pro_Id_ficha_ingreso+1);
                    break;
                case OperacionDB.Update:
                    // The key comes from the property as loaded or set; UPDATE never draws from
                    // the counter.
                    cmd.Parameters.Add("id_ficha_ingreso", PgSqlType.Int).Value = Pro_Id_ficha_ingreso;
                    // Same derivation as the insert path, so saving an update can change a stored
                    // Reclamo into Preventivo or Correctivo.
                    if (pro_Id_mantenimiento_k == 0)
                    {
                        Pro_Id_tipo_mantenimiento = E_TipoMantenimiento.Correctivo;
                    }
                    else
                    {
                        Pro_Id_tipo_mantenimiento = E_TipoMantenimiento.Preventivo;
                    }
                    cmd.Parameters.Add("id_tipo_mantenimiento", PgSqlType.Int).Value = (int)Pro_Id_tipo_mantenimiento;
                    cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                    cmd.Parameters.Add("codigo_empleado_asesor", PgSqlType.VarChar).Value = Pro_Codigo_empleado_asesor;
                    cmd.Parameters.Add("id_tipo_espera", PgSqlType.Int).Value = Pro_Id_tipo_espera;
                    cmd.Parameters.Add("cono", PgSqlType.VarChar).Value = Pro_Cono;
                    cmd.Parameters.Add("fecha_hora_espectativa_promesa", PgSqlType.TimeStamp).Value = Pro_fechaExpectativaCliente;
                    cmd.Parameters.Add("luz_check_engine_encendida", PgSqlType.Boolean).Value = Pro_LuzCheckEngineEncendida;
                    cmd.Parameters.Add("id_cliente", PgSqlType.Int).Value = Pro_Id_cliente;
                    cmd.Parameters.Add("id_vehiculo", PgSqlType.Int).Value = pro_Id_vehiculo;
                    cmd.Parameters.Add("odometro", PgSqlType.Double).Value = Pro_Odometro;
                    if (Pro_Unidad_odometro == 0)
                    {
                        cmd.Parameters.Add("unidad_odometro", PgSqlType.Int).Value = 2;
                    }
                    else
                    {
                        cmd.Parameters.Add("unidad_odometro", PgSqlType.Int).Value = Pro_Unidad_odometro;
                    }
                    cmd.Parameters.Add("cliente_trajo_repuestos", PgSqlType.Boolean).Value = Pro_Cliente_trajo_repuestos;
                    cmd.Parameters.Add("necesita_muestras_repuestos_externos", PgSqlType.Boolean).Value = Pro_cliente_necesita_muestras;
                    cmd.Parameters.Add("numero_llanta", PgSqlType.VarChar).Value = Pro_Numero_llanta;
                    cmd.Parameters.Add("tapon_combustible", PgSqlType.Boolean).Value = Pro_tapon_combustible;
                    cmd.Parameters.Add("tapon_combustible_observacion", PgSqlType.VarChar).Value = Pro_tapon_combustible_observacion;
                    cmd.Parameters.Add("llanta_repuesto", PgSqlType.Boolean).Value = Pro_LlantaRepuesto;
                    cmd.Parameters.Add("llanta_repuesto_observacion", PgSqlType.VarChar).Value = Pro_Llanta_Repuesto_observacion;
                    cmd.Parameters.Add("cantidad_de_copas", PgSqlType.Boolean).Value = Pro_copas_completas;
                    cmd.Parameters.Add("cantidad_de_copas_observacion", PgSqlType.VarChar).Value = Pro_copas_completas_observacion;
                    cmd.Parameters.Add("prueba_carretera", PgSqlType.Boolean).Value = Pro_prueba_carretera;
                    cmd.Parameters.Add("limpia_parabrisas_funciona", PgSqlType.Boolean).Value = Pro_limpiaparabrisas;
                    cmd.Parameters.Add("limpia_parabrisas_observaciones", PgSqlType.VarChar).Value = Pro_limpiaparabrisas_observacion;
                    cmd.Parameters.Add("claxon_funciona", PgSqlType.Boolean).Value = Pro_claxon_funciona;
                    cmd.Parameters.Add("claxon_observacion", PgSqlType.VarChar).Value = Pro_claxon_observacion;
                    cmd.Parameters.Add("radio_funciona", PgSqlType.Boolean).Value = Pro_RadioFunciona;
                    cmd.Parameters.Add("radio_observaciones", PgSqlType.VarChar).Value = Pro_radio_observacion;
                    cmd.Parameters.Add("aire_acondicionado_funciona", PgSqlType.Boolean).Value = Pro_Ac_funciona;
                    cmd.Parameters.Add("aire_acondicionado_observacion", PgSqlType.VarChar).Value = Pro_ac_observacion;
                    if (pro_Id_mantenimiento_k == 0)
                    {
                        cmd.Parameters.Add("id_mantenimiento_k", PgSqlType.Int).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("id_mantenimiento_k", PgSqlType.Int).Value = pro_Id_mantenimiento_k;
                    }
                    cmd.Parameters.Add("alfombras_completas", PgSqlType.Boolean).Value = Pro_alfombras_completas;
                    cmd.Parameters.Add("alfombras_observacion", PgSqlType.VarChar).Value = Pro_alfombras_observacion;
                    cmd.Parameters.Add("presupuesto_adicionales_pre_autorizado", PgSqlType.Numeric).Value = Pro_monto_adicional;
                    cmd.Parameters.Add("presupuesto_pre_aprobado", PgSqlType.Numeric).Value = Pro_monto_autorizado;
                    cmd.Parameters.Add("fecha_diagnostico_promesa", PgSqlType.TimeStamp).Value = Pro_fecha_promeda_diagnostico;
                    cmd.Parameters.Add("fecha_diagnostico_sugerido", PgSqlType.TimeStamp).Value = Pro_fecha_sugerida_diagnostico;
                    cmd.Parameters.Add("fecha_promesa_real", PgSqlType.TimeStamp).Value = Pro_fecha_promesa_real;
                    // An UPDATE that matches no row (an unknown id) completes without error, and
                    // the method still returns true.
                    cmd.ExecuteNonQuery();
                    ok = true;
                    break;
                default:                  
                    break;
            }
            return ok;
        }

        public bool Function_RecuperarRegistroVistaRapida(int pIdFicha)
        {
            // Doesn't reset _Recuperado first, so when the view function returns no row nothing is
            // assigned and the method returns whatever the flag held from an earlier load.
            // Exceptions are swallowed with no dialog and turn into false.
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from area_servicio.ft_view_ficha_ingreso_vista_rapida (:p_id_ficha); ", Pro_PsConnection);
                cmd.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = pIdFicha;

                PgSqlDataReader r = cmd.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (r.Read())
                {
                    Pro_Id_ficha_ingreso = r.GetInt32(0);
                    Pro_Especificacion_descripcion = r.GetString(1);
                    // Column 2 is read as a TimeSpan and is the only source of
                    // Pro_Tiempo_restante.
                    Pro_Tiempo_restante = r.GetTimeSpan(2);
                    Pro_Nombre_cliente = r.GetString(3);
                    Pro_Id_tipo_mantenimiento = (E_TipoMantenimiento)r.GetInt32(4);
                    Pro_Id_estado = (E_TipoEstado)r.GetInt32(5);
                    Pro_Decripcion_Estado = r.GetString(6);
                    Pro_Cono = r.GetString(7);
                    Pro_Id_cliente = r.GetInt32(8);
                    _Recuperado = true;
                }
            }
            catch (Exception)
            {
                _Recuperado = false;
            }
            return _Recuperado;
        }

        public bool Function_RecuperarRegistroVistaRapida2(int pIdFicha)
        {
            // Reads the same columns as the first quick view, from the _v2 function, plus the
            // advisor name and the claim flag. It also returns the previous _Recuperado value when
            // no row comes back.
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from area_servicio.ft_view_ficha_ingreso_vista_rapida_v2 (:p_id_ficha); ", Pro_PsConnection);
                cmd.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = pIdFicha;

                PgSqlDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    Pro_Id_ficha_ingreso = r.GetInt32(0);
                    Pro_Especificacion_descripcion = r.GetString(1);
                    Pro_Tiempo_restante = r.GetTimeSpan(2);
                    Pro_Nombre_cliente = r.GetString(3);
                    Pro_Id_tipo_mantenimiento = (E_TipoMantenimiento)r.GetInt32(4);
                    Pro_Id_estado = (E_TipoEstado)r.GetInt32(5);
                    Pro_Decripcion_Estado = r.GetString(6);
                    Pro_Cono = r.GetString(7);
                    Pro_Id_cliente = r.GetInt32(8);
                    // Columns 9 and 10 are not read; the advisor name is at position 11.
                    pro_NombreAsesor = r.GetString(11);
                    // This is a case-sensitive ordinal match anywhere in the text: 'R12' and 'AR5'
                    // give true, while 'r12' gives false.
                    if (Pro_Cono.Contains("R"))
                    {
                        pro_EsReclamo = true;
                    }
                    else
                    {
                        pro_EsReclamo = false;
                    }
                    _Recuperado = true;
                }
            }
            catch (Exception)
            {
                _Recuperado = false;
            }
            return _Recuperado;
        }

        public bool fichaPoseeParos(int pIdFicha)
        {
            // The command is built outside the try, so only execution and conversion errors reach
            // the dialog.
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_devuelve_paros_ficha (:p_id_ficha_ingreso);", Pro_PsConnection);
            cmd.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = pIdFicha;
            try
            {
                // Convert.ToBoolean gives false for a null scalar (no row) and throws for DBNull,
                // which leads to the dialog and false. A false result therefore covers both 'no
                // stops' and a failure.
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar estado de ficha en paros de tiempo. Error, " + ex.Message);
                return false;
            }
        }
        public bool estadoLiberaciones(int pIdFicha,int p_id_tipo)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                                                "SELECT * FROM area_servicio.ft_proc_estadoo_liberacion (\r\n" +
                                                                                      ":p_id_ficha,\r\n" +
                                                                                      ":p_id_accion\r\n" +
                                                                                    ");", Pro_PsConnection);
            // p_id_tipo is passed as the function's p_id_accion argument.
            cmd.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = pIdFicha;
            cmd.Parameters.Add("p_id_accion", PgSqlType.Int).Value = p_id_tipo;
            try
            {
                // Conversion follows the same rules as fichaPoseeParos, so false covers a false
                // answer, no row, and any error shown in the dialog.
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al recuperar estado de ficha en paros de tiempo. Error, " + ex.Message);
                return false;
            }
        }
    }
}
