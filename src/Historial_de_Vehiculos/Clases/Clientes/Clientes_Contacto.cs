/*
 * Reads and writes customer contacts through PostgreSQL functions in the area_servicio schema, and
 * keeps the last contact loaded in the instance's Pro_ properties. insertarContacto,
 * convertirClienteContacto and extraerContactoDesdeLealtad each run one function and read a single
 * scalar, while contactosCliente only prepares an adapter for the caller to fill. extraerContacto
 * asks the database for a contact id and passes it to recuperarContacto, which clears the
 * properties through limpiar and then fills them from one row. Because of that, Pro_recuperado
 * tells whether the current values came from a successful load. Errors raised while a command
 * executes are shown with CajaDialogo.Error and turned into 0, false or an empty result.
 */
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Clientes;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.ConexionDB;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Text;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Clientes
{
    /// <summary>
    /// Clase que controla la funcionalidad de los contactos de los clientes
    /// </summary>
    public class Clientes_Contacto
    {
        /// <summary>
        /// Backing field of Pro_psConnection; it is passed by reference to
        /// ClassConexionDB.ConexionActiva, so that call may replace it.
        /// </summary>
        private PgSqlConnection psConnection;

        public Clientes_Contacto(PgSqlConnection p_Connection)
        {
            this.Pro_psConnection = p_Connection;
        }
        public Clientes_Contacto()
        {
        }

        public PgSqlConnection Pro_psConnection
        {
            get
            {
                // Every read of the property runs ClassConexionDB.ConexionActiva on the field
                // first, so each command built from Pro_psConnection gets the connection as that
                // call left it.
                ClassConexionDB.ConexionActiva(ref psConnection);
                return psConnection;
            }

            set
            {
                psConnection = value;
            }
        }


        public int Pro_idContacto { get; set; }
        public string Pro_nombre { get; set; }
        public string Pro_correo { get; set; }
        public string Pro_telefono { get; set; }
        public bool Pro_autoriza { get; set; }
        public string Pro_Apellido { get; set; }
        /// <summary>
        /// Becomes true only after a whole row has been copied in recuperarContacto; limpiar resets
        /// it to false.
        /// </summary>
        public bool Pro_recuperado { get; set; }

        /// <summary>
        /// INerta un nuevo contacto en la base de datos
        /// </summary>
        public int insertarContacto(String p_nombre, String p_apellido, int p_id_cliente)
        {

            var sql = @"SELECT * FROM area_servicio.ft_mant_insert_nuevo_contacto (
                                                                                          :p_nombre,
                                                                                          :p_id_cliente,
                                                                                          :p_apellido 
                                                                                        );";
            PgSqlCommand psCommand = new PgSqlCommand(sql, this.Pro_psConnection);

            psCommand.Parameters.Add("p_nombre", PgSqlType.VarChar).Value = p_nombre;
            psCommand.Parameters.Add("p_id_cliente", PgSqlType.Integer).Value = p_id_cliente;
            psCommand.Parameters.Add("p_apellido", PgSqlType.VarChar).Value = p_apellido;

            try
            {
                // A null scalar converts to 0 and any exception also ends in 0, so 0 means the
                // function returned no value or the call failed.
                return Convert.ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception e)
            {

                CajaDialogo.Error("Error al crear nuevo contacto, Error: " + e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Extrae un contacto del cliente, bien sea este principal o secundario
        /// </summary>
        /// <param name="esRecursividad">indicador de que se ha realizado la recursividad false -> no es recursividad(No se ha llamado a si misma), true -> ha sido recursividad</param>
        public Boolean extraerContacto(String p_idContacto, String p_tipoContacto, int p_id_cliente, PgSqlConnection p_Connection, Boolean esRecursividad = false)
        {
            var sql = @"SELECT * FROM area_servicio.ft_proc_extraer_contacto (
                                                                                    :p_id_contacto,
                                                                                    :p_tipo_contacto,
                                                                                    :p_id_cliente
                                                                                  );";
            // The connection is passed by reference, but only the local parameter can be replaced,
            // not the caller's variable.
            ClassConexionDB.ConexionActiva(ref p_Connection);
            PgSqlCommand psCommand = new PgSqlCommand(sql, p_Connection);


            psCommand.Parameters.Add("p_id_contacto", PgSqlType.Integer).Value = p_idContacto;
            psCommand.Parameters.Add("p_tipo_contacto", PgSqlType.VarChar).Value = p_tipoContacto;
            psCommand.Parameters.Add("p_id_cliente", PgSqlType.Integer).Value = p_id_cliente;

            try
            {
                int contacto = Convert.ToInt32(psCommand.ExecuteScalar());
                // recuperarContacto runs on Pro_psConnection, not on p_Connection, and handles its
                // own errors, so the outcome is read from Pro_recuperado afterwards.
                recuperarContacto(contacto);
                return this.Pro_recuperado;
            }
            catch (Exception e)
            {
                // The retry happens at most once: the recursive call passes true, so a second
                // failure shows the error, clears the properties and returns false.
                if (esRecursividad)
                {
                    CajaDialogo.Error("Error al recuperar contacto, Error: " + e.Message);
                    limpiar();
                    return false;
                }
                else
                {
                    // The retry uses a new PgSqlConnection built from the failed one's connection
                    // string and password, and the recursive call passes it through
                    // ClassConexionDB.ConexionActiva like the first.
                    PgSqlConnection conn = new PgSqlConnection();
                    conn.ConnectionString = p_Connection.ConnectionString;
                    conn.Password = p_Connection.Password;
                    // The expression esRecursividad = true passes true and also sets the local.
                    // The bool this call returns is ignored because its result is left in
                    // Pro_recuperado, which the next line returns.
                    extraerContacto(p_idContacto, p_tipoContacto, p_id_cliente, conn, esRecursividad = true);
                    return this.Pro_recuperado;
                }
            }
        }

        /// <summary>
        /// Recupera el registro de un contacto en una instancia
        /// </summary>
        /// <param name="p_idContacto">identificador del contacto</param>
        /// <returns>indicador true->seencontró false->No se encontró al contacto</returns>
        public Boolean recuperarContacto(int p_idContacto)
        {
            // Clearing first means that on a missing row or an error Pro_recuperado stays false
            // and no value from a previously loaded contact survives.
            limpiar();
            PgSqlCommand psCommand = new PgSqlCommand("SELECT * FROM area_servicio.ft_view_contacto ( :p_id_contacto);", this.Pro_psConnection);
            psCommand.Parameters.Add("p_id_contacto", PgSqlType.Integer).Value = p_idContacto;

            try
            {
                // The reader is closed when the block ends, so later commands on the same
                // connection are not blocked.
                using (PgSqlDataReader dataReader = psCommand.ExecuteReader())
                if (dataReader.Read())
                {
                    // Columns are read by position (0 id, 1 nombre, 2 correo, 3 telefono, 4
                    // autoriza, 5 apellido), so the function's column order must match. If a read
                    // throws, the fields already assigned keep their new values while
                    // Pro_recuperado stays false.
                    Pro_idContacto = dataReader.GetInt32(0);
                    Pro_nombre = dataReader.GetString(1);
                    Pro_correo = dataReader.GetString(2);
                    Pro_telefono = dataReader.GetString(3);
                    Pro_autoriza = dataReader.GetBoolean(4);
                    Pro_Apellido = dataReader.GetString(5);
                    Pro_recuperado = true;
                }

            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al recuparar cliente, Error: " + e.Message);
            }


            return Pro_recuperado;
        }

        /// <summary>
        /// Only wraps the parameterized command in an adapter; the query runs later, when the
        /// caller fills a DataSet or DataTable from it.
        /// </summary>
        public PgSqlDataAdapter contactosCliente(int p_idCliente)
        {
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_pro_devuelve_contactos_cliente (
                                                                                            :p_id_cliente
                                                                                           );", this.Pro_psConnection);
            psCommand.Parameters.Add("p_id_cliente", PgSqlType.Integer).Value = p_idCliente;

            // If building the adapter fails, the caller still receives this adapter, which has no
            // select command.
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter();
            try
            {
                psAdapter = new PgSqlDataAdapter(psCommand);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al recuparar cliente, Error: " + e.Message);
            }

            return psAdapter;
        }

        /// <summary>
        /// Resets every loaded property to 0, null or false. It is called by recuperarContacto
        /// before each load and by extraerContacto after a failed retry.
        /// </summary>
        private void limpiar()
        {
            Pro_idContacto = 0;
            Pro_nombre
            = Pro_correo
            = Pro_telefono
            = Pro_Apellido
            = null;
            Pro_autoriza = false;
            Pro_recuperado = false;
        }

        /// <summary>
        /// Returns the function's scalar as an int; 0 comes back both on an error and when the
        /// scalar is null.
        /// </summary>
        public int convertirClienteContacto(int p_idCliente)
        {
            PgSqlCommand psCommand = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_convertir_cliente_contacto (\r\n                                                                                              :p_id_cliente\r\n                                                                                            );", this.Pro_psConnection);
            psCommand.Parameters.Add("p_id_cliente", PgSqlType.Integer).Value = p_idCliente;
            try
            {
                return Convert.ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception e)
            {

                CajaDialogo.Error("Error al convertir cliente en contacto, Error: " + e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Runs the same function as convertirClienteContacto for p_idCliente and discards its
        /// result; a failure is only reported in a dialog.
        /// </summary>
        public void extraerContactoDesdeLealtad(int p_tarjeta, int p_idCliente)
        {
            PgSqlCommand psCommand = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_convertir_cliente_contacto (\r\n                                                                                              :p_id_cliente\r\n                                                                                            );", this.Pro_psConnection);
            psCommand.Parameters.Add("p_id_cliente", PgSqlType.Integer).Value = p_idCliente;
            try
            {
                Convert.ToInt32(psCommand.ExecuteScalar());
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al convertir cliente en contacto, Error: " + e.Message);
            }
        }

    }
}
