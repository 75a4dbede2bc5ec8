/*
 * Holds one workshop vehicle record: the Pro_ properties mirror its columns, and the methods call
 * database functions to insert, reload, search by VIN or plate, and update color, owner,
 * inspection type and odometer. Most commands are built on Pro_PsConnection, whose getter passes
 * the field to ClassConexionDB.ConexionActiva first. insertarVehiculo and recuperarVehiculo fill
 * the properties through recuperadorPropiedades, and SalvarBaseDeDatos writes them back only when
 * Pro_OperacionSQL is Update. Most methods show errors with CajaDialogo.Error and return a flag,
 * while insertNewVehiculoTallerViejo and UpdateTipoAuto_Odometro rethrow.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;


namespace WorkShop.Historial_de_Vehiculos.Clases.Taller
{
	/// <summary>
	/// Descripción breve de Vehiculos_Taller.
	/// </summary>
	public class Vehiculos_Taller
	{
        /// <summary>
        /// Backing field for Pro_PsConnection; it is also read directly by SalvarBaseDeDatos.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// Leaves the connection null; Pro_PsConnection must be assigned before any database call.
        /// </summary>
        public Vehiculos_Taller()
        {
        }

        public Vehiculos_Taller(PgSqlConnection p_psConnection)
        {
            Pro_PsConnection = p_psConnection;        
        }

        public PgSqlConnection Pro_PsConnection { 
            get 
            {
                // The field is passed by ref, so this call may replace the stored connection
                // before it is returned.
                ClassConexionDB.ConexionActiva(ref psConnection);
                return psConnection;
            }
            set
            {
                psConnection = value; 
            }
        }

        /// <summary>
        /// Propiedades de la clase
        /// </summary>
        public String Pro_descripccion { get; set; }
        /// <summary>
        /// Filled by recuperadorPropiedades and sent by SalvarBaseDeDatos to pick the row to
        /// update.
        /// </summary>
        public int Pro_idVehiculo { get; set; }
        public int Pro_idEspecificacion { get; set; }
        public String Pro_placa { get; set; }
        public Double Pro_odometro { get; set; }
        public String Pro_color_ingles { get; set; }
        public int Pro_idDuenio { get; set; }
        public String Pro_vinOriginal { get; set; }
        public String Pro_numeroLlanta { get; set; }
        /// <summary>
        /// Read from unidad_odometro; UpdateTipoAuto_Odometro uses the letters 'K' and 'M' for this
        /// unit.
        /// </summary>
        public String Pro_tipoOdometro { get; set; }
        public String Pro_numero_unidad { get; set; }
        public String Pro_vinGalnelin { get; set; }
        public bool Pro_esPlacaExtranjera { get; set; }
        public int Pro_idPaisPlaca { get; set; }
        public int Pro_idColor { get; set; }
        public int Pro_idTipoVehiculo { get; set; }
        /// <summary>
        /// Cleared at the start of recuperarVehiculo and set true only after recuperadorPropiedades
        /// has read every column of a row.
        /// </summary>
        public bool Pro_recuperado { get; set; }
        public int Pro_idEspecificacionMotor { get; set; }
        public String Pro_ClienteUltimaVez { get; set; }
        public Boolean Pro_confirmado { get; set; }

        /// <summary>
        /// SalvarBaseDeDatos handles only Update; Insert, Delete and Nada make it return false
        /// without running anything.
        /// </summary>
        public enum OperacionDB
        {
            Insert,
            Update,
            Delete,
            Nada
        }
        public OperacionDB Pro_OperacionSQL { get; set; }

        /// <summary>
        /// Inserts through the database function, then reloads this object by the returned id.
        /// After that, the properties also hold columns the insert does not send, such as id_duenio
        /// and vin_galnelin. The result of recuperarVehiculo is not checked, so true only means the
        /// insert succeeded. An insert error shows a dialog and returns false.
        /// </summary>
        public bool insertarVehiculo()
        {
            try
            {
                // insertNewVehiculoTallerViejo throws on failure, so insert errors reach the catch
                // below, while recuperarVehiculo shows its own errors.
                var vehiculo = insertNewVehiculoTallerViejo();
                recuperarVehiculo(vehiculo);
                return true;
            }
            catch (Exception e)
            {

                CajaDialogo.Error("Error al crear nuevo vehiculo, Error: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the Pro_ fields as the ten arguments of ft_mant_insert_vehiculo_taller_viejo and
        /// converts the scalar result to the new vehicle id. Pro_descripccion, Pro_idDuenio and
        /// Pro_numeroLlanta are not sent. If the function yields no row, ExecuteScalar gives null
        /// and Convert.ToInt32 turns it into 0. Any error is rethrown as a new Exception that keeps
        /// only the message.
        /// </summary>
        private int insertNewVehiculoTallerViejo()
        {
            var query = @"SELECT * FROM area_servicio.ft_mant_insert_vehiculo_taller_viejo ( :p_placa,
                                                                                                :p_vin_vehiculo,
                                                                                                :p_odometro,
                                                                                                :p_color,
                                                                                                :p_id_especificacion,
                                                                                                :p_unidad_odometro,
                                                                                                :p_numero_unidad,
                                                                                                :es_placa_extranjera,
                                                                                                :id_pais_placa,
                                                                                                :p_tipo_vehiculo
                                                                                             );";

            PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
            cmd.Parameters.Add("p_placa", PgSqlType.VarChar).Value = Pro_placa;
            cmd.Parameters.Add("p_vin_vehiculo", PgSqlType.VarChar).Value = Pro_vinOriginal;
            cmd.Parameters.Add("p_odometro", PgSqlType.Numeric).Value = Pro_odometro;
            cmd.Parameters.Add("p_color", PgSqlType.Int).Value = Pro_idColor;
            cmd.Parameters.Add("p_id_especificacion", PgSqlType.Int).Value = Pro_idEspecificacion;
            cmd.Parameters.Add("p_unidad_odometro", PgSqlType.Char).Value = Pro_tipoOdometro; //tipo de odometro (KM o Millas)
            cmd.Parameters.Add("p_numero_unidad", PgSqlType.VarChar).Value = Pro_numero_unidad;
            cmd.Parameters.Add("es_placa_extranjera", PgSqlType.Boolean).Value = Pro_esPlacaExtranjera;
            cmd.Parameters.Add("id_pais_placa", PgSqlType.Int).Value = Pro_idPaisPlaca;
            cmd.Parameters.Add("p_tipo_vehiculo", PgSqlType.Int).Value = Pro_idTipoVehiculo;

            try
            {
                var id_vehiculo = Convert.ToInt32(cmd.ExecuteScalar());
                return id_vehiculo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Metodo el cual recupera la informacion del vehiculo segun el id del mismo
        /// </summary>
        /// <param name="p_id_vehiculo">Id del vehiculo a recuperar</param>
        /// <returns>Bandera booleana si fue recuperado el vehiculo exitosamente</returns>
        public bool recuperarVehiculo(int p_id_vehiculo)
        {
            // Reset first so a missing row or an exception ends with false rather than a value
            // from an earlier call.
            Pro_recuperado = false;

            string q = "SELECT * FROM taller_conf.ft_proc_recuperar_vehiculo_by_id (:p_id_vehiculo);";
            ClassConexionDB.ConexionActiva(ref psConnection);

            PgSqlCommand cmd = new PgSqlCommand(q, Pro_PsConnection);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_id_vehiculo;

            try
            {
                // The using block disposes the reader even if a column read fails. Such a failure
                // lands in the catch with some properties already overwritten, while
                // Pro_recuperado stays false because recuperadorPropiedades sets it only after the
                // last column.
                using (PgSqlDataReader dr = cmd.ExecuteReader())
                {
                    recuperadorPropiedades(dr);
                    dr.Close();
                }
                
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al recuperar vehiculo" + ex.Message);
            }

            return Pro_recuperado;
        }

        /// <summary>
        /// Returns the scalar from ft_recuperar_odometro_actal as a decimal. A failed call returns
        /// 0 after the error dialog, and so does an empty result, since Convert.ToDecimal of null
        /// gives 0.
        /// </summary>
        public decimal RecuperarOdometroActual(int p_id_vehiculo)
        {
            decimal odometroActual = 0;
            string typeQuery = "SELECT * FROM area_servicio.ft_recuperar_odometro_actal(:p_id_vehiculo);";

            ClassConexionDB.ConexionActiva(ref psConnection);

            PgSqlCommand cmd = new PgSqlCommand(typeQuery, Pro_PsConnection);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_id_vehiculo;

            try
            {
                odometroActual = Convert.ToDecimal(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al recuperar vehiculo" + ex.Message);
            }

            return odometroActual;
        }

        /// <summary>
        /// Metodo para busqueda del vehiculo por el vin
        /// </summary>
        /// <param name="p_vin">VIN a buscar</param>
        /// <returns>Datos del vehiculo, si es que existe</returns>
        public PgSqlDataAdapter busquedaVehiculoVin(String p_vin)
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter();

            var query = @"SELECT * FROM area_servicio.ft_proc_busqueda_vehiculo_vin (    :p_vin_vehiculo);";

            PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
            cmd.Parameters.Add("p_vin_vehiculo", PgSqlType.VarChar).Value = p_vin;

            // No query runs here: the adapter only wraps the command, and the search executes when
            // the caller fills a DataTable or DataSet from it, so database errors surface in that
            // Fill, not in this catch.
            try
            {
                da = new PgSqlDataAdapter(cmd);
            }
            catch (Exception)
            {
                CajaDialogo.Error("Error al buscar vehiculo");
            }

            return da;
        }

        /// <summary>
        /// Same pattern as busquedaVehiculoVin with ft_proc_buscar_vehiculo_por_placa; the search
        /// runs only when the returned adapter is filled.
        /// </summary>
        public PgSqlDataAdapter busquedaVehiculoPlaca(String p_placa)
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter();

            string query = @"SELECT * FROM area_servicio.ft_proc_buscar_vehiculo_por_placa (    :p_placa);";

            PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
            cmd.Parameters.Add("p_placa", PgSqlType.VarChar).Value = p_placa;
            try
            {
                da = new PgSqlDataAdapter(cmd);
            }
            catch (Exception)
            {
                CajaDialogo.Error("Error al buscar vehiculo");
            }
            return da;
        }

        /// <summary>
        /// Se corrige en color del vehiculo en caso de existir un error
        /// </summary>
        /// <param name="p_idColor">Id del color ya corregido del vehiculo</param>
        /// <param name="p_id_vehiculo">Id del vehiculo a corregir</param>
        /// <returns>Bandera booleana de verificacion</returns>
        public bool corrigeColor(int p_idColor, int p_id_vehiculo)
        {
            var query = @"SELECT * FROM area_servicio.ft_mant_actualiza_color_vehiculo (
                                                                                            :p_id_color,
                                                                                            :p_id_vehiculo
                                                                                          );";

            PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
            // Parameters are matched to the :names in the SQL text, so adding them in a different
            // order from the function's argument list does not change the call.
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_id_vehiculo;
            cmd.Parameters.Add("p_id_color", PgSqlType.VarChar).Value = p_idColor;
            try
            {
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al corregir color vehiculo" + e.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns true or throws; it never returns false, because the catch rethrows a new
        /// Exception that carries only the message.
        /// </summary>
        public bool UpdateTipoAuto_Odometro(int p_idVehiculo, int idTipo, decimal pOdometro, string pLlanta, int punidad)
        {
            // The unit letter defaults to 'K'; only punidad 1 selects 'M', so 0, 2 or any other
            // value sends 'K'.
            var unidad = 'K';
            if (punidad == 1)
            {
                unidad = 'M';
            }
            
            var query = @"SELECT * FROM area_servicio.ft_mant_update_tipo_auto_inspeccion (
                                                                                              :p_tipo,
                                                                                              :pvehiculoid,
                                                                                              :p_odometro,
                                                                                              :p_llanta,
                                                                                              :p_unidad);";

            PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
            cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = idTipo;

            // A vehicle id of 0 is sent as SQL NULL instead of the number.
            if (p_idVehiculo == 0)
            {
                cmd.Parameters.Add("pvehiculoid", PgSqlType.Int).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("pvehiculoid", PgSqlType.Int).Value = p_idVehiculo;
            }

            cmd.Parameters.Add("p_odometro", PgSqlType.Numeric).Value = pOdometro;
            cmd.Parameters.Add("p_llanta", PgSqlType.VarChar).Value = pLlanta;
            cmd.Parameters.Add("p_unidad", PgSqlType.Char).Value = unidad;
            try
            {
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este metodo sirve para rellenar todas las propiedades del objeto
        /// </summary>
        /// <param name="dr">Data Reader de donde se obtendran los datos</param>
        private void recuperadorPropiedades(PgSqlDataReader dr)
        {
            // Reads only the first row. If the function returns none, the properties keep their
            // old values and Pro_recuperado is left as the caller set it. Columns are read by
            // name, so each name here must exist in the function's result.
            if (dr.Read())
            {
                // Pro_idEspecificacion is not among the columns read, so it keeps whatever value
                // it held before.
                Pro_descripccion = dr.GetString("descripcion");
                Pro_idVehiculo = dr.GetInt32("id_vehiculo");
                Pro_placa = dr.GetString("placa");
                Pro_odometro = dr.GetDouble("odometro");
                Pro_color_ingles = dr.GetString("color");
                Pro_idDuenio = dr.GetInt32("id_duenio");
                Pro_vinOriginal = dr.GetString("vin_original");
                Pro_numeroLlanta = dr.GetString("numero_llanta");
                Pro_tipoOdometro = dr.GetString("unidad_odometro");
                Pro_numero_unidad = dr.GetString("numero_unidad");
                Pro_vinGalnelin = dr.GetString("vin_galnelin");
                Pro_esPlacaExtranjera = dr.GetBoolean("es_placa_extranjera");
                Pro_idPaisPlaca = dr.GetInt32("id_pais_placa");
                Pro_idColor = dr.GetInt32("id_color");
                Pro_idTipoVehiculo = dr.GetInt32("id_tipo_vehiculo_inspeccionar");
                Pro_idEspecificacionMotor = dr.GetInt32("id_especificacion_motor");
                Pro_ClienteUltimaVez = dr.GetString("ultimo_cliente");
                Pro_confirmado = dr.GetBoolean("confirmado");

                Pro_recuperado = true;
            }
        }

        /// <summary>
        /// Este metodo actualiza el cliente del vehiculo
        /// </summary>
        /// <param name="p_idCliente">El identificador del cliente</param>
        /// <param name="p_idVehiculo">Identificador del vehiculo</param>
        public void actualizacionDuenio(int p_idCliente, int p_idVehiculo)
        {

			// The method returns nothing, so the error dialog is the only sign that the owner
			// change failed.
			var query = @"SELECT * FROM area_servicio.ft_mant_update_duenio_vehiculo (
                                                                                          :p_id_cliente,
                                                                                          :p_id_vehiculo
                                                                                        );";

			PgSqlCommand cmd = new PgSqlCommand(query, Pro_PsConnection);
			cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_idVehiculo;
			cmd.Parameters.Add("p_id_cliente", PgSqlType.Int).Value = p_idCliente;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al actualizar duenio del vehiculo, Error: " + e.Message);
            }
            
			
        }

        /// <summary>
        /// Metodo que salva los datos a la base de datos
        /// </summary>
        /// <returns>Bandera booleana de salvado</returns>
        public bool SalvarBaseDeDatos()
        {
            // r stays false unless the Update branch runs its command to the end.
            bool r = false;
            String sql = "";

            switch (Pro_OperacionSQL)
            {
                case OperacionDB.Update:
                    sql = @"SELECT * FROM area_servicio.ft_mant_vehiculo_actualiza_vehiculos_recuperados ( :p_id_vehiculo,
                                                                                                             :p_placa,
                                                                                                             :p_color,
                                                                                                             :p_unidad_odometro,
                                                                                                             :p_odometro,
                                                                                                             :p_id_duenio,
                                                                                                             :p_vin_original,
                                                                                                             :p_numero_llanta
                                                                                                            );";
                    break;
                default:
                    r = false;
                    break;
            }


            
            // Uses the field rather than the Pro_PsConnection getter, so ConexionActiva is not
            // called for this command.
            PgSqlCommand psCommand = new PgSqlCommand(sql, psConnection);
            
            switch (Pro_OperacionSQL) {
                // Only Update has a case here; for any other operation the command is built with
                // empty text and never executed.
                case OperacionDB.Update:
                    psCommand.Parameters.Add("p_placa",     PgSqlType.VarChar).Value = Pro_placa;
                    psCommand.Parameters.Add("p_color",     PgSqlType.VarChar).Value = Pro_color_ingles;
                    psCommand.Parameters.Add("p_unidad_odometro", PgSqlType.Char).Value = Pro_tipoOdometro; //tipo de odometro (KM o Millas)
                    psCommand.Parameters.Add("p_odometro",  PgSqlType.Numeric).Value = Pro_odometro;
                    // Pro_idVehiculo selects the row to update, so it has to be filled first, for
                    // example by recuperarVehiculo or insertarVehiculo.
                    psCommand.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = Pro_idVehiculo;
                    psCommand.Parameters.Add("p_vin_original", PgSqlType.VarChar).Value = Pro_vinOriginal;
                    psCommand.Parameters.Add("p_id_duenio", PgSqlType.Int).Value = Pro_idDuenio;
                    psCommand.Parameters.Add("p_numero_llanta", PgSqlType.VarChar).Value = Pro_numeroLlanta;
                    // Unlike most methods here, an exception from this call is not caught and
                    // passes straight to the caller.
                    psCommand.ExecuteNonQuery();
                    r = true;
                    break;
            }
            
            return r;
        }
    }
}
