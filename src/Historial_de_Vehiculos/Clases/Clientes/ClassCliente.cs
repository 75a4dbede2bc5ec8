/*
 * Reads and writes workshop client records through PostgreSQL stored functions, and looks up
 * client types. Cliente_Taller keeps one client in its properties. Each lookup first calls
 * limpiarPropiedades, copies the first returned row into the properties and returns
 * Pro_recuperado. insertarNuevoCliente sends the properties to the insert function, then
 * insertarClienteTallerViejo registers the new id and calls recuperarCliente, so the object ends
 * up holding the stored record. SalvarContactos links each row of dsContactos to a ficha id
 * through insertarContactoFicha.
 */
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Devart.Data.PostgreSql;
using System;
using System.Data;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Clientes
{
    /// <summary>
    /// One instance is reused across lookups, since each load clears the properties before filling
    /// them. A lookup that finds no row leaves the cleared defaults, not the previous client.
    /// </summary>
    public class Cliente_Taller
    {
        /// <summary>
        /// Used by insertarNuevoCliente, insertarClienteTallerViejo, recuperarCliente and both
        /// tarjeta lookups. SalvarContactos and extraerClienteDesdeBusqueda use the connection
        /// passed to them instead.
        /// </summary>
        private PgSqlConnection psConnection;

        public PgSqlConnection Pro_PsConnection
        {
            get { return psConnection; }
            set
            {
                psConnection = value;
                // The field is passed by ref so ClassConexionDB.ConexionActiva can replace the
                // stored connection. This check runs once, when the connection is assigned, not on
                // every read as in FirmaDigital.
                ClassConexionDB.ConexionActiva(ref psConnection);
            }
        }

        /// <summary>
        /// No shown method sets this directly after an insert; it is filled when recuperarCliente
        /// reloads the new client.
        /// </summary>
        public int Pro_idClienteTaller { get; set; }

        public int Pro_idTipoCliente { get; set; }

        public string Pro_cuentaCredito { get; set; }

        /// <summary>
        /// insertarNuevoCliente sends 0 as NULL. No lookup reads this value back, so after
        /// limpiarPropiedades it stays 0.
        /// </summary>
        public int Pro_numeroRegistrado { get; set; }

        public bool Pro_habilitado { get; set; }

        public bool Pro_enListaNegra { get; set; }

        public string Pro_rtn { get; set; }

        /// <summary>
        /// 0 means no loyalty client and is sent as NULL on insert; the lookups fill it from
        /// id_cliente_lealtad.
        /// </summary>
        public int Pro_idClienteLealtad { get; set; }

        public string Pro_numeroIdentidad { get; set; }

        public string Pro_telefono { get; set; }

        public string Pro_correo { get; set; }

        public string Pro_nombres { get; set; }

        public string Pro_apellidos { get; set; }

        /// <summary>
        /// Set to true only after a lookup has copied a full row. limpiarPropiedades sets it back
        /// to false, and the lookups return it as their result.
        /// </summary>
        public bool Pro_recuperado { get; set; }

        /// <summary>
        /// Held as a string. limpiarPropiedades sets it to null rather than to an empty string.
        /// </summary>
        public string Pro_idClienteTallerViejo { get; set; }

        /// <summary>
        /// Neither limpiarPropiedades nor extraerClienteDesdeBusqueda touches this field or the
        /// next three, so after that lookup they keep whatever values they held before.
        /// </summary>
        public bool Pro_esEmpresa { get; set; }

        public bool Pro_esFlota { get; set; }

        public bool Pro_aceptaTeleventas { get; set; }

        public string Pro_sucursal { get; set; }

        public int Pro_ClientetarjetaRayada { get; set; }

        public string Pro_tipoCono { get; set; }

        /// <summary>
        /// SalvarContactos reads the id_contacto, autoriza and usuario columns of each row. The
        /// table starts empty, so SalvarContactos then inserts nothing and returns true.
        /// </summary>
        public DataTable dsContactos = new DataTable();

        /// <summary>
        /// Leaves the connection unset. Assign Pro_PsConnection before calling any method that
        /// builds its command on it.
        /// </summary>
        public Cliente_Taller()
        {
        }

        public Cliente_Taller(PgSqlConnection p_psConnection)
        {
            // Goes through the property setter, so the connection passes through ConexionActiva.
            Pro_PsConnection = p_psConnection;
        }

        /// <summary>
        /// Returns false when reading or converting a row's columns throws. Failures of the insert
        /// call itself are caught inside insertarContactoFicha, so they do not change the result.
        /// </summary>
        public bool SalvarContactos(int p_fichaIngreso, PgSqlConnection p_psConnection)
        {
            try
            {
                if (dsContactos.Rows.Count > 0)
                {
                    // Commits pending row states first, which removes rows marked deleted from
                    // Rows. The loop then never reads a deleted row's fields, and each remaining
                    // row is inserted whatever its state.
                    dsContactos.AcceptChanges();
                    foreach (DataRow dr in dsContactos.Rows)
                    {
                        // Each value goes through ToString before Convert, so a DBNull becomes an
                        // empty string and the conversion throws. That ends the loop and returns
                        // false, but rows already handled stay inserted.
                        int idContacto = Convert.ToInt32(dr["id_contacto"].ToString());

                        bool autoriza = Convert.ToBoolean(dr["autoriza"].ToString());

                        // The usuario column supplies the flag passed on as p_trajoVehiculo.
                        bool trajoVeh = Convert.ToBoolean(dr["usuario"].ToString());

                        insertarContactoFicha(idContacto, p_fichaIngreso, autoriza, trajoVeh, p_psConnection);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on the caller's connection, not Pro_PsConnection. Any exception from executing the
        /// command is discarded, so the caller cannot tell whether the link was stored.
        /// </summary>
        private void insertarContactoFicha(int p_idContacto, int p_idFichaIngreso, bool p_autoriza, bool p_trajoVehiculo, PgSqlConnection p_psConnection)
        {
            string sql =
           @"SELECT * FROM area_servicio.ft_mant_insert_contactos_en_ficha (
                                                                                              :p_id_contacto,
                                                                                              :p_id_ficha_ingreso,
                                                                                              :p_autoriza,
                                                                                              :p_usuario
                                                                                            );";

            PgSqlCommand dbCommand = new PgSqlCommand(sql, p_psConnection);
            dbCommand.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = p_idContacto;
            dbCommand.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_idFichaIngreso;
            dbCommand.Parameters.Add("p_autoriza", PgSqlType.Int).Value = p_autoriza;
            dbCommand.Parameters.Add("p_usuario", PgSqlType.Int).Value = p_trajoVehiculo;
            try
            {
                dbCommand.ExecuteNonQuery();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns the id produced by the insert function, or 0 when the insert throws. After a
        /// successful insert it registers the client in the old system and reloads this object from
        /// the new id.
        /// </summary>
        public int insertarNuevoCliente()
        {
            int retorno = 0;
            string sql =
            @"SELECT * FROM area_servicio.ft_mant_clientes_taller_insert ( :p_id_tipo_cliente,
                                                                                          :p_cuenta_credito,
                                                                                          :p_no_registrado,
                                                                                          :p_rtn,
                                                                                          :p_id_cliente_lealtad,
                                                                                          :p_numero_identidad,
                                                                                          :p_nombres,
                                                                                          :p_apellidos,
                                                                                          :p_id_cliente_taller_viejo,
                                                                                          :p_es_empresa,
                                                                                          :p_es_flota,
                                                                                          :p_acepta_televentas,
                                                                                          :p_sucursal
                                                                                        );";

            PgSqlCommand dbCommand = new PgSqlCommand(sql, Pro_PsConnection);
            dbCommand.Parameters.Add("p_id_tipo_cliente", PgSqlType.Int).Value = Pro_idTipoCliente;

            // A null or empty account is sent as NULL rather than as an empty string.
            if (string.IsNullOrEmpty(this.Pro_cuentaCredito))
                dbCommand.Parameters.Add("p_cuenta_credito", PgSqlType.VarChar).Value = DBNull.Value;
            else
                dbCommand.Parameters.Add("p_cuenta_credito", PgSqlType.VarChar).Value = Pro_cuentaCredito;

            // 0 means no registered number and is sent as NULL. Pro_idClienteLealtad below follows
            // the same rule.
            if (this.Pro_numeroRegistrado == 0)
                dbCommand.Parameters.Add("p_no_registrado", PgSqlType.Int).Value = DBNull.Value;
            else
                dbCommand.Parameters.Add("p_no_registrado", PgSqlType.Int).Value = Pro_numeroRegistrado;

            // Pro_rtn and the other text fields are sent as they are, so an empty string stays
            // empty; only the credit account maps empty to NULL.
            dbCommand.Parameters.Add("p_rtn", PgSqlType.VarChar).Value = Pro_rtn;
            if (this.Pro_idClienteLealtad == 0)
                dbCommand.Parameters.Add("p_id_cliente_lealtad", PgSqlType.Int).Value = DBNull.Value;
            else
                dbCommand.Parameters.Add("p_id_cliente_lealtad", PgSqlType.Int).Value = Pro_idClienteLealtad;

            dbCommand.Parameters.Add("p_numero_identidad", PgSqlType.VarChar).Value = Pro_numeroIdentidad;
            dbCommand.Parameters.Add("p_nombres", PgSqlType.VarChar).Value = Pro_nombres;
            dbCommand.Parameters.Add("p_apellidos", PgSqlType.VarChar).Value = Pro_apellidos;
            dbCommand.Parameters.Add("p_id_cliente_taller_viejo", PgSqlType.Int).Value = Pro_idClienteTallerViejo;
            dbCommand.Parameters.Add("p_es_empresa", PgSqlType.Boolean).Value = Pro_esEmpresa;
            dbCommand.Parameters.Add("p_es_flota", PgSqlType.Boolean).Value = Pro_esFlota;
            dbCommand.Parameters.Add("p_acepta_televentas", PgSqlType.Boolean).Value = Pro_aceptaTeleventas;
            dbCommand.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_sucursal;
            try
            {
                // The first column of the first row the insert function returns is taken as the
                // new client id.
                retorno = Convert.ToInt32(dbCommand.ExecuteScalar());
                // Runs only after the insert succeeded. Through recuperarCliente it overwrites the
                // properties just sent with the stored values.
                insertarClienteTallerViejo(retorno);
            }
            catch (Exception ex)
            {
                // The error is shown, not thrown. retorno is still 0 if the insert failed, or
                // already holds the new id if only the follow-up registration failed.
                CajaDialogo.Error("Error al crear cliente, Error: " + ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Returns false when the function yields no row, leaving the cleared defaults. Errors
        /// propagate to the caller, unlike recuperarCliente, which reports them and returns.
        /// </summary>
        public bool ClienteDesdeTarjetaLealtad(int p_idcliente)
        {
            limpiarPropiedades();
            string sql =
            @"SELECT * FROM area_servicio.ft_proc_recupera_cliente_tarjeta_lealtad (   :p_idcliente );";
            PgSqlCommand dbCommand = new PgSqlCommand(sql, Pro_PsConnection);
            dbCommand.Parameters.Add("p_idcliente", PgSqlType.Int).Value = p_idcliente;
            try
            {
                PgSqlDataReader dr = dbCommand.ExecuteReader();
                // Only the first row is used; any further rows are ignored.
                if (dr.Read())
                {
                    Pro_idClienteTaller = dr.GetInt32("id_cliente_taller");
                    Pro_idTipoCliente = dr.GetInt32("id_tipo_cliente");
                    Pro_cuentaCredito = dr.GetString("cuenta_credito");
                    Pro_habilitado = dr.GetBoolean("habilitado");
                    Pro_enListaNegra = dr.GetBoolean("en_lista_negra");
                    Pro_rtn = dr.GetString("rtn");
                    Pro_idClienteLealtad = dr.GetInt32("id_cliente_lealtad");
                    Pro_numeroIdentidad = dr.GetString("numero_identidad");
                    Pro_telefono = dr.GetString("telefono");
                    Pro_correo = dr.GetString("correo");
                    Pro_nombres = dr.GetString("nombres");
                    Pro_apellidos = dr.GetString("apellidos");
                    Pro_idClienteTallerViejo = dr.GetString("id_cliente_taller_viejo");
                    Pro_esEmpresa = dr.GetBoolean("es_empresa");
                    Pro_esFlota = dr.GetBoolean("es_flota");
                    Pro_aceptaTeleventas = dr.GetBoolean("acepta_televentas");
                    Pro_sucursal = dr.GetString("sucursal");
                    Pro_recuperado = true;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Pro_recuperado;
        }

        /// <summary>
        /// Same mapping and result rules as ClienteDesdeTarjetaLealtad, but it calls the companies
        /// function, whose parameter is named p_id_cliente_lealtad.
        /// </summary>
        public bool ClienteDesdeTarjetaLealtadEmpresa(int p_idcliente)
        {
            limpiarPropiedades();
            string sql =
            @"SELECT * FROM area_servicio.ft_proc_recupera_cliente_tarjeta_lealtad_empresas ( :p_id_cliente_lealtad );";
            PgSqlCommand dbCommand = new PgSqlCommand(sql, Pro_PsConnection);
            dbCommand.Parameters.Add("p_id_cliente_lealtad", PgSqlType.Int).Value = p_idcliente;
            try
            {
                PgSqlDataReader dr = dbCommand.ExecuteReader();
                if (dr.Read())
                {
                    Pro_idClienteTaller = dr.GetInt32("id_cliente_taller");
                    Pro_idTipoCliente = dr.GetInt32("id_tipo_cliente");
                    Pro_cuentaCredito = dr.GetString("cuenta_credito");
                    Pro_habilitado = dr.GetBoolean("habilitado");
                    Pro_enListaNegra = dr.GetBoolean("en_lista_negra");
                    Pro_rtn = dr.GetString("rtn");
                    Pro_idClienteLealtad = dr.GetInt32("id_cliente_lealtad");
                    Pro_numeroIdentidad = dr.GetString("numero_identidad");
                    Pro_telefono = dr.GetString("telefono");
                    Pro_correo = dr.GetString("correo");
                    Pro_nombres = dr.GetString("nombres");
                    Pro_apellidos = dr.GetString("apellidos");
                    Pro_idClienteTallerViejo = dr.GetString("id_cliente_taller_viejo");
                    Pro_esEmpresa = dr.GetBoolean("es_empresa");
                    Pro_esFlota = dr.GetBoolean("es_flota");
                    Pro_aceptaTeleventas = dr.GetBoolean("acepta_televentas");
                    Pro_sucursal = dr.GetString("sucursal");
                    Pro_recuperado = true;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Pro_recuperado;
        }

        /// <summary>
        /// Any failure of the registration is replaced by an exception with a fixed message, so the
        /// original message is lost. recuperarCliente handles its own query errors, so those do not
        /// reach this catch.
        /// </summary>
        public void insertarClienteTallerViejo(int p_idCliente)
        {
            string sql =
            @"SELECT * 
                             FROM  area_servicio.ft_registra_clientes_taller_viejo_desde_nuevo ( :p_id_cliente);";

            PgSqlCommand dbCommand = new PgSqlCommand(sql, Pro_PsConnection);
            dbCommand.Parameters.Add("p_id_cliente", PgSqlType.Int).Value = p_idCliente;
            try
            {
                dbCommand.ExecuteNonQuery();
                // Reloads this object from the new id, so its properties come from the stored row,
                // including Pro_idClienteTaller and Pro_idClienteTallerViejo.
                recuperarCliente(p_idCliente.ToString());
            }
            catch (Exception)
            {
                throw new Exception("Error al crear nuevo cliente en sistema viejo");
            }
        }

        /// <summary>
        /// For a null or empty id it returns false without querying, after clearing the properties.
        /// Errors close the reader, are shown through CajaDialogo.Error and give Pro_recuperado,
        /// which is false unless the row was fully copied.
        /// </summary>
        public bool recuperarCliente(string p_idCliente)
        {
            limpiarPropiedades();
            if (string.IsNullOrEmpty(p_idCliente))
            {
                return Pro_recuperado;
            }
            string sql =
                @"SELECT * FROM area_servicio.ft_view_clientes_taller_recupera ( :p_id_cliente_taller);";
            PgSqlCommand dbCommand = new PgSqlCommand(sql, Pro_PsConnection);
            dbCommand.Parameters.Add("p_id_cliente_taller", PgSqlType.Int).Value = p_idCliente;
            // Declared outside the try block so the catch can close a reader that was already
            // opened.
            PgSqlDataReader dr = null;
            try
            {
                dr = dbCommand.ExecuteReader();
                if (dr.Read())
                {
                    Pro_idClienteTaller = dr.GetInt32("id_cliente_taller");
                    Pro_idTipoCliente = dr.GetInt32("id_tipo_cliente");
                    Pro_cuentaCredito = dr.GetString("cuenta_credito");
                    Pro_habilitado = dr.GetBoolean("habilitado");
                    Pro_enListaNegra = dr.GetBoolean("en_lista_negra");
                    Pro_rtn = dr.GetString("rtn");
                    Pro_idClienteLealtad = dr.GetInt32("id_cliente_lealtad");
                    Pro_numeroIdentidad = dr.GetString("numero_identidad");
                    Pro_telefono = dr.GetString("telefono");
                    Pro_correo = dr.GetString("correo");
                    Pro_nombres = dr.GetString("nombres");
                    Pro_apellidos = dr.GetString("apellidos");
                    Pro_idClienteTallerViejo = dr.GetString("id_cliente_taller_viejo");
                    Pro_esEmpresa = dr.GetBoolean("es_empresa");
                    Pro_esFlota = dr.GetBoolean("es_flota");
                    Pro_aceptaTeleventas = dr.GetBoolean("acepta_televentas");
                    Pro_sucursal = dr.GetString("sucursal");
                    Pro_recuperado = true;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                if (dr != null) dr.Close();
                CajaDialogo.Error("Error al recuperar cliente" + ex.Message);
            }
            return Pro_recuperado;
        }

        /// <summary>
        /// Unlike the other lookups, it uses the passed connection, returns nothing and copies only
        /// 13 fields. The caller must read Pro_recuperado to learn whether a row was found.
        /// </summary>
        public void extraerClienteDesdeBusqueda(string p_idCliente, string p_tipoCliente, PgSqlConnection p_psConnection, bool esRecursividad = false)
        {
            limpiarPropiedades();
            string sql =
            @"SELECT * FROM area_servicio.ft_proc_recuperar_cliente_desde_tablas (   :p_id_cliente,
                                                                                                    :p_tipo_cliente);";
            // Only the local parameter is passed by ref, so a replacement by ConexionActiva
            // affects this call and not the caller's variable.
            ClassConexionDB.ConexionActiva(ref p_psConnection);
            PgSqlCommand dbCommand = new PgSqlCommand(sql, p_psConnection);
            dbCommand.Parameters.Add("p_id_cliente", PgSqlType.VarChar).Value = p_idCliente;
            dbCommand.Parameters.Add("p_tipo_cliente", PgSqlType.VarChar).Value = p_tipoCliente;
            try
            {
                PgSqlDataReader dr = dbCommand.ExecuteReader();
                if (dr.Read())
                {
                    Pro_idClienteTaller = dr.GetInt32("id_cliente_taller");
                    Pro_idTipoCliente = dr.GetInt32("id_tipo_cliente");
                    Pro_cuentaCredito = dr.GetString("cuenta_credito");
                    Pro_habilitado = dr.GetBoolean("habilitado");
                    Pro_enListaNegra = dr.GetBoolean("en_lista_negra");
                    Pro_rtn = dr.GetString("rtn");
                    Pro_idClienteLealtad = dr.GetInt32("id_cliente_lealtad");
                    Pro_numeroIdentidad = dr.GetString("numero_identidad");
                    Pro_telefono = dr.GetString("telefono");
                    Pro_correo = dr.GetString("correo");
                    Pro_nombres = dr.GetString("nombres");
                    Pro_apellidos = dr.GetString("apellidos");
                    Pro_idClienteTallerViejo = dr.GetString("id_cliente_taller_viejo");
                    Pro_recuperado = true;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // After a first failure it retries once on a new connection built from the same
                // connection string and password. The retry passes esRecursividad = true, so a
                // second failure is shown instead of retried, which keeps the recursion to one
                // level.
                if (esRecursividad)
                {
                    CajaDialogo.Error("Error al recuperar cliente, intente cerrar y volver a la busqueda" + ex.Message);
                }
                else
                {
                    PgSqlConnection newPSConnection = new PgSqlConnection()
                    {
                        ConnectionString = p_psConnection.ConnectionString,
                        Password = p_psConnection.Password
                    };
                    extraerClienteDesdeBusqueda(p_idCliente, p_tipoCliente, newPSConnection, true);
                }
            }
        }

        /// <summary>
        /// Resets the fields that the lookups fill and Pro_numeroRegistrado. Pro_esEmpresa,
        /// Pro_esFlota, Pro_aceptaTeleventas, Pro_sucursal, Pro_ClientetarjetaRayada, Pro_tipoCono
        /// and dsContactos keep their values.
        /// </summary>
        public void limpiarPropiedades()
        {
            Pro_idClienteTaller = 0;
            Pro_idTipoCliente = 0;
            Pro_cuentaCredito = "";
            Pro_numeroRegistrado = 0;
            Pro_habilitado = false;
            Pro_enListaNegra = false;
            Pro_rtn = "";
            Pro_idClienteLealtad = 0;
            Pro_numeroIdentidad = "";
            Pro_telefono = "";
            Pro_correo = "";
            Pro_nombres = "";
            Pro_apellidos = "";
            Pro_recuperado = false;
            Pro_idClienteTallerViejo = null;
        }
    }

    public class Cliente_Tipo
    {
        #region ""Propiedades""

        public int pro_id_tipo { get; set; }

        public string pro_descripcion_tipo { get; set; }

        public bool pro_nulo { get; set; }

        public bool pro_recuperado { get; set; }

        /// <summary>
        /// Used as given; unlike Cliente_Taller, it is never passed through ConexionActiva.
        /// </summary>
        public PgSqlConnection pro_psConnection { get; set; }
        #endregion

        #region constructors

        public Cliente_Tipo(PgSqlConnection pConnection)
        {
            pro_psConnection = pConnection;
        }
        #endregion

        /// <summary>
        /// Reads by column position (0 id, 1 description, 2 nulo), so the SELECT list must keep
        /// that order. Errors are shown through CajaDialogo.Error, and the method returns the
        /// current pro_recuperado.
        /// </summary>
        public bool RecuperarRegistro(int p_id_tipo)
        {
            try
            {
                string sql = @"SELECT id_tipo_cliente,
                                      descripcion,
                                      nulo
                                FROM area_servicio.clientes_tipos tii
                                where tii.id_tipo_cliente = :id;";
                PgSqlCommand dbCommand = new PgSqlCommand(sql, pro_psConnection);
                dbCommand.Parameters.Add("id", PgSqlType.Int).Value = p_id_tipo;
                PgSqlDataReader dr = dbCommand.ExecuteReader();

                //Verifico si retorno un registro                                                        
                if (dr.Read())
                {
                    pro_id_tipo = dr.GetInt32(0);
                    pro_descripcion_tipo = dr.GetString(1);
                    pro_nulo = dr.GetBoolean(2);
                    pro_recuperado = true;
                }
                dr.Close();
            }
            catch (Exception Ex)
            {
                CajaDialogo.Error(Ex.Message);
            }

            return pro_recuperado;
        }
    }
}
