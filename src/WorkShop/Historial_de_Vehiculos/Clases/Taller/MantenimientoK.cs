/*
 * Loads one row of area_servicio.mant_k_configuracion into the pro_ properties, looked up either
 * by its key or by its leyenda, and links a maintenance id to a ficha through a database function.
 * The connection comes from the constructor or the pro_psConnection setter and must be set before
 * any query, since every method builds its command on it. The two lookups report errors through
 * CajaDialogo.Error and return Recuperado. The insert instead rethrows, so its callers must catch.
 */
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Devart.Data.PostgreSql;
using System;

namespace WorkShop.Historial_de_Vehiculos.Clases.Taller
{
    /// <summary>
    /// Descripción breve de MantenimientoK.
    /// </summary>
    public class MantenimientoK
    {
        public PgSqlConnection pro_psConnection { get; set; }

        /// <summary>
        /// Set by both lookup methods: true after a row is read, false when none matches. An
        /// exception leaves it unchanged, so after a failed query the returned value is whatever an
        /// earlier lookup left.
        /// </summary>
        public Boolean Recuperado { get; set; }

        /// <summary>
        /// Variables de consulta a la base de datos
        /// </summary>
        public int pro_id_mantenimiento_k{get;set;}
        public string pro_descripcion{get;set;}
        public Decimal pro_valor{get;set;}
        public int pro_tasa_kilometraje{get;set;}
        public bool pro_activo{get;set;}
        /// <summary>
        /// Filled from the numero_meses_promedio column, not from a column of the same name.
        /// </summary>
        public int pro_numero_meses{get;set;}
        public int pro_id_nivel_tecnico{get;set;}
        public int pro_id_tipo_aplicacion { get; set; }
        public string pro_leyenda { get; set; }


        public MantenimientoK(PgSqlConnection psConnection) 
        {
            pro_psConnection = psConnection;
        }

        /// <summary>
        /// Leaves pro_psConnection null, so it has to be assigned before calling any lookup or the
        /// insert.
        /// </summary>
        public MantenimientoK()
        {
            
        }

        /// <summary>
        /// Fills the properties from the first row the reader returns whose leyenda equals
        /// pLeyenda; any further matching rows are ignored.
        /// </summary>
        public bool RecuperarRegistroFromLeyenda(string pLeyenda)
        {
            try
            {
                String var_sql = @"SELECT id_mantenimiento_k,
                                      descripcion,
                                      valor,
                                      tasa_kilometraje,
                                      activo,
                                      numero_meses_promedio,
                                      id_nivel_tecnico,
                                      id_tipo_aplicacion,
                                      leyenda
                                    FROM area_servicio.mant_k_configuracion
                              where leyenda = :var_leyenda;";

                PgSqlCommand pgCommand = new PgSqlCommand(var_sql, pro_psConnection);
                // The leyenda is bound as a parameter, not pasted into the SQL text.
                pgCommand.Parameters.Add("var_leyenda", PgSqlType.VarChar).Value = pLeyenda;

                PgSqlDataReader psData = pgCommand.ExecuteReader();

                if (psData.Read())
                {
                    // Columns are read by position, so these indexes must follow the order of the
                    // SELECT list above.
                    pro_id_mantenimiento_k = psData.GetInt32(0);
                    pro_descripcion = psData.GetString(1);
                    pro_valor = psData.GetDecimal(2);
                    pro_tasa_kilometraje = psData.GetInt32(3);
                    pro_activo = psData.GetBoolean(4);
                    pro_numero_meses = psData.GetInt32(5);
                    pro_id_nivel_tecnico = psData.GetInt32(6);
                    pro_id_tipo_aplicacion = psData.GetInt32(7);
                    pro_leyenda = psData.GetString(8);
                    Recuperado = true;
                }
                else
                {
                    Recuperado = false;
                }
            }
            catch (Exception e)
            {
                CajaDialogo.Error(e.Message);
            }
            return Recuperado;
        }

        /// <summary>
        /// Este metodo recupera la configuracion del mantenimiento K por medio de la PK
        /// </summary>
        /// <param name="pID">PK</param>
        /// <returns>Devuelve un valor si ha sido correctamente recuperado</returns>
        public bool RecuperarRegistro(int pID)
        {
            try
            {
                String var_sql = @"SELECT id_mantenimiento_k,
                                      descripcion,
                                      valor,
                                      tasa_kilometraje,
                                      activo,
                                      numero_meses_promedio,
                                      id_nivel_tecnico,
                                      id_tipo_aplicacion,
                                      leyenda
                                    FROM area_servicio.mant_k_configuracion
                              where id_mantenimiento_k = :id_mantenimiento_k;";

                // Same query and column mapping as RecuperarRegistroFromLeyenda, filtered on
                // id_mantenimiento_k instead of leyenda.
                PgSqlCommand pgCommand = new PgSqlCommand(var_sql, pro_psConnection);
                pgCommand.Parameters.Add("id_mantenimiento_k", PgSqlType.VarChar).Value = pID;

                PgSqlDataReader psData = pgCommand.ExecuteReader();

                if (psData.Read())
                {
                    pro_id_mantenimiento_k = psData.GetInt32(0);
                    pro_descripcion = psData.GetString(1);
                    pro_valor = psData.GetDecimal(2);
                    pro_tasa_kilometraje = psData.GetInt32(3);
                    pro_activo = psData.GetBoolean(4);
                    pro_numero_meses = psData.GetInt32(5);
                    pro_id_nivel_tecnico = psData.GetInt32(6);
                    pro_id_tipo_aplicacion = psData.GetInt32(7);
                    pro_leyenda = psData.GetString(8);
                    Recuperado = true;
                }
                else
                {
                    Recuperado = false;
                }
            }
            catch (Exception e)
            {
                CajaDialogo.Error(e.Message);
            }
            return Recuperado;
        }

        /// <summary>
        /// Passes p_id_mantenimiento as the function's first argument and p_id_ficha as its second,
        /// the reverse of this method's parameter order. The scalar result is discarded, so true
        /// only means no exception was raised; any error is rethrown as a new Exception that keeps
        /// only the message.
        /// </summary>
        public bool InsertInspeccionMantenimientoK_Ficha_ingreso(int p_id_ficha, int p_id_mantenimiento)
        {
            try
            {
                String var_sql = @"select * from area_servicio.ft_mant_insert_inspeccion_mant_k(:p_id_inspeccion_k, :p_id_ficha_ingreso);";

                PgSqlCommand pgCommand = new PgSqlCommand(var_sql, pro_psConnection);
                pgCommand.Parameters.Add("p_id_inspeccion_k", PgSqlType.Int).Value = p_id_mantenimiento;
                pgCommand.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_id_ficha;
                pgCommand.ExecuteScalar();
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
