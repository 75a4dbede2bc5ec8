/*
 * Maintains vehicle brands through taller_conf functions over a caller-supplied connection. It
 * lists brands through an unfilled adapter, inserts new ones, and updates a brand's description,
 * icon or active state. All three updates call the same function and differ only in a literal
 * integer argument and, for the active state, an extra flag. It also reads the directory
 * configured for brand icons. Errors go to CajaDialogo.Error. The void methods give the caller no
 * sign of failure, while the others return false or null.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    class VehiculoMarcas
    {
        private PgSqlConnection pro_pgsConnection;

        public VehiculoMarcas(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }

        /// <summary>
        /// Función para recuperar solo las marcas o todas
        /// </summary>
        /// <param name="p_activo"></param>
        /// <returns></returns>
        public PgSqlDataAdapter recuperaListadoMarca(bool p_activo)
        {
            try
            {
                PgSqlDataAdapter pgsAdapter;

                // The adapter is returned without running the query, so database errors appear
                // only when the caller fills it.
                PgSqlCommand pgsCommand = new PgSqlCommand("select * from taller_conf.ft_devuelve_marcas(:p_activo) ;", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
                pgsAdapter = new PgSqlDataAdapter(pgsCommand);

                return pgsAdapter;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar recuperar las marcas: " + ex);
                return null;
            }
        }

        /// <summary>
        /// Failures are only reported through CajaDialogo.Error; the void return gives the caller
        /// no way to tell whether the insert happened.
        /// </summary>
        internal void InsertarNuevaMarca(string p_marca, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_insert_marca(:p_marca,:p_codigoempleado) ;", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_marca", PgSqlType.VarChar).Value = p_marca;
                pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al insertar una nueva marca: " + ex);
            }
        }

        internal void updateMarcaDescripcion(Int32 p_id_marca, string p_marca, string p_codigo_empleado)
        {
            try
            {
                // The literal 1 in the fourth argument is what separates this call from
                // updateMarcaIcono (2) and updateMarcaActivo (3), which use the same function with
                // the same first three parameter slots.
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_marca(:p_id_marca, 
                                                                                :p_marca,
                                                                                :p_codigoempleado,
                                                                                1) ;", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_marca", PgSqlType.VarChar).Value = p_id_marca;
                pgsCommand.Parameters.Add("p_marca", PgSqlType.VarChar).Value = p_marca;
                pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al actualizar la descripcion de la marca: " + ex);
            }
        }

        internal void updateMarcaIcono(int p_id_marca, string p_icono, string p_codigo_empleado)
        {

            // Same function with 2 in the fourth argument and the icon in the slot where the
            // description goes. The command is built outside the try, so only execution errors are
            // caught.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_marca(:p_id_marca, 
                                                                            :p_icono,
                                                                            :p_codigoempleado,
                                                                            2) ;", pro_pgsConnection);
            pgsCommand.Parameters.Add("p_id_marca", PgSqlType.VarChar).Value = p_id_marca;
            pgsCommand.Parameters.Add("p_icono", PgSqlType.VarChar).Value = p_icono;
            pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            try
            {
                pgsCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar actulaizar el icono de la marca: ", ex);
            }
        }

        internal bool updateMarcaActivo(Int32 p_id_marca,string p_campo, bool p_activo, string p_codigo_empleado)
        {

            // Uses 3 in the fourth argument and adds the active flag as a fifth argument. p_campo
            // fills the slot where the other variants pass the name or icon.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_marca(:p_id_marca, 
                                                                            :p_campo,
                                                                            :p_codigoempleado,
                                                                            3,
                                                                            :p_activo) ;", pro_pgsConnection);
            pgsCommand.Parameters.Add("p_id_marca", PgSqlType.VarChar).Value = p_id_marca;
            pgsCommand.Parameters.Add("p_campo", PgSqlType.VarChar).Value = p_campo;
            pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
            try
            {
                // Convert.ToBoolean maps a null scalar to false, and a DBNull result throws
                // InvalidCastException, which the catch turns into false. Callers therefore see
                // the same false for a database refusal, a null result and a failure.
                return Convert.ToBoolean(pgsCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar actulaizar el estado activo de la marca: ", ex);
                return false;
            }
        }

        #region Funciones propias de los iconos y el directorio donde guardarlo

        /// <summary>
        /// Recupera el directorio donde se guardan los iconos de las marcas.
        /// </summary>
        /// <returns></returns>
        internal string recuperarDirectorio()
        {
            // The command is created outside the try, so only execution and conversion errors
            // reach the catch.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_pro_devuelve_directorio_para_marcas() ;", pro_pgsConnection);

            try
            {
                // A SQL NULL comes back as DBNull, whose ToString gives an empty string. An empty
                // result set makes ExecuteScalar return null, and the resulting
                // NullReferenceException is caught, so the method returns null.
                return pgsCommand.ExecuteScalar().ToString();

            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar recuperar el direcctorio para los iconos de las marcas: ", ex);
                return null;
            }
        }

        #endregion
    }
}
