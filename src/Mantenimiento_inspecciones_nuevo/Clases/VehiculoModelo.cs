/*
 * Maintains vehicle models belonging to a brand through taller_conf functions over a connection
 * supplied by the caller. It lists a brand's models through an unfilled adapter and inserts new
 * ones. It updates a model's description, style or active state by calling one update function
 * whose leading integer selects the variant. Every failure is sent to CajaDialogo.Error. The void
 * methods hide failures from the caller, while the bool methods return false.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Linq;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    class VehiculoModelo
    {
        private PgSqlConnection pro_pgsConnection;

        public VehiculoModelo(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }
        /// <summary>
        /// Recupera el posible modelo que cumpla la condición dada sino devolveria todos los modelos que pertenezcan 
        /// a la marca indicada y de acuerdo si esta activo o no
        /// </summary>
        /// <param name="p_id_marca"></param>
        /// <param name="p_activo"></param>
        /// <returns></returns>
        public PgSqlDataAdapter recuperaListadoModelo(int p_id_marca, bool p_activo)
        {
            // The command is built outside the try, and the adapter does not run it. Database
            // errors therefore surface when the caller fills the adapter, not in this catch.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_devuelve_modelos(:p_id_marca,:p_activo) ;", pro_pgsConnection);
            pgsCommand.Parameters.Add("p_id_marca", PgSqlType.VarChar).Value = p_id_marca;
            pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
            try
            {
                return new PgSqlDataAdapter(pgsCommand);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar recuperar los modelos: " + ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a model under the given brand id. Because the method is void, a failed insert is
        /// visible only through the error message.
        /// </summary>
        internal void InsertarNuevoModelo(int p_id_marca, string p_modelo, string p_codigo_empleado)
        {
            try
            {
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_insert_modelo(:p_id_marca,:p_modelo,:p_codigoempleado) ;", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_marca", PgSqlType.Int).Value =p_id_marca;
                pgsCommand.Parameters.Add("p_modelo", PgSqlType.VarChar).Value = p_modelo;
                pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al insertar un nuevo modelo: " + ex);
            }
        }

        internal void updateModeloDescripcion(Int32 p_id_modelo, string p_modelo, string p_codigo_empleado)
        {
            try
            {
                // The leading 1 selects the description variant of the shared update function, and
                // the fourth argument is fixed at 0 because no style is sent. updateModeloEstilo
                // and updateModeloActivo use 2 and 3 in the same position.
                PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_modelo(1,
                                                                                :p_id_modelo, 
                                                                                :p_modelo,
                                                                                0,
                                                                                :p_codigoempleado) ;", pro_pgsConnection);
                pgsCommand.Parameters.Add("p_id_modelo", PgSqlType.Int).Value=p_id_modelo;
                pgsCommand.Parameters.Add("p_modelo", PgSqlType.VarChar).Value = p_modelo;
                pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
                pgsCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al actualizar la descripcion del modelo: " + ex);
            }
        }

        internal bool updateModeloEstilo(int p_id_modelo, string p_modelo, int p_id_estilo, string p_codigo_empleado)
        {

            // The leading 2 selects the style variant, and the fourth slot carries the style id
            // where the other variants pass 0. The model name is sent as well.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_modelo(2,
                                                                            :p_id_modelo,
                                                                            :p_modelo,
                                                                            :p_id_estilo,
                                                                            :p_codigoempleado) ;", pro_pgsConnection);

            pgsCommand.Parameters.Add("p_id_modelo", PgSqlType.Int).Value = p_id_modelo;
            pgsCommand.Parameters.Add("p_modelo", PgSqlType.VarChar).Value = p_modelo;
            pgsCommand.Parameters.Add("p_id_estilo", PgSqlType.Int).Value = p_id_estilo;
            pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;

            try
            {
                // The function's result is ignored; true only records that no exception occurred.
                pgsCommand.ExecuteScalar();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar actulaizar el estilo del modelo: ", ex);
                return false;
            }
        }

        internal bool updateModeloActivo(Int32 p_id_modelo, string p_modelo , bool p_activo, string p_codigo_empleado)
        {

            // The leading 3 selects the active-state variant, with 0 for the style and the flag
            // added as a sixth argument. The command is built outside the try, so only execution
            // errors are caught.
            PgSqlCommand pgsCommand = new PgSqlCommand(@"select * from taller_conf.ft_mant_update_modelo(3,
                                                                            :p_id_modelo, 
                                                                            :p_modelo,
                                                                            0,
                                                                            :p_codigoempleado,
                                                                            :p_activo) ;", pro_pgsConnection);
            pgsCommand.Parameters.Add("p_id_modelo", PgSqlType.Int).Value =p_id_modelo;
            pgsCommand.Parameters.Add("p_modelo", PgSqlType.VarChar).Value = p_modelo;
            pgsCommand.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = p_codigo_empleado;
            pgsCommand.Parameters.Add("p_activo", PgSqlType.Boolean).Value = p_activo;
            try
            {
                // The scalar is converted with Convert.ToBoolean: a null scalar gives false, and
                // DBNull throws InvalidCastException, which the catch also turns into false. A
                // false return therefore does not distinguish a refused update from an error.
                return Convert.ToBoolean(pgsCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al intentar actulaizar el estado activo del modelo: ", ex);
                return false;
            }
        }
    }
}
