using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Devart.Data.PostgreSql;
using System;

namespace WorkShop.Historial_de_Vehiculos.Clases.Taller
{
    /// <summary>
    /// Clase para manejar el mantenimiento de la tabla de Tipo Espera
    /// </summary>
    public class Tipo_Espera
    {
        /// <summary>
        /// Propietario que almacena el valor de la PK
        /// </summary>
        public Int32 pro_id_tipo { get; set; }
        /// <summary>
        /// Propietario que almacena la descripcion del tipo
        /// </summary>
        public string pro_descripcion_tipo { get; set; }
        /// <summary>
        /// Propietario que nos indica si podemos dejar nulo el campo
        /// </summary>
        public bool pro_nulo { get; set; }
        /// <summary>
        /// Propietario que nos indica si ha sido recuperado algun registro
        /// </summary>
        public bool pro_recuperado { get; set; }
        /// <summary>
        /// All queries run on this connection. It is assigned through the constructor or this
        /// setter.
        /// </summary>
        public PgSqlConnection pro_psConnection { get; set; }

        public Tipo_Espera(PgSqlConnection pConnection)
        {
            this.pro_psConnection = pConnection;
        }

        /// <summary>
        /// Este metodo recupera la informacion del Tipo de Espera por medio de la PK
        /// </summary>
        /// <param name="p_id_tipo">PK</param>
        /// <returns>Devuelve un valor si ha sido correctamente recuperado</returns>
        public bool RecuperarRegistro(int p_id_tipo)
        {
            // pro_recuperado is reset here and set to true only when a row is read. If no row is found
            // or an error occurs, the other properties keep their previous values.
            pro_recuperado = false;
            try
            {
                String var_sql = @"SELECT id_tipo_espera,
                                      descripcion,
                                      nulo
                               FROM area_servicio.ficha_ingreso_tipo_espera 
                               where id_tipo_espera = :id;";

                PgSqlCommand pgCommand = new PgSqlCommand(var_sql, pro_psConnection);
                pgCommand.Parameters.Add("id",PgSqlType.Int).Value =p_id_tipo;

                PgSqlDataReader psData = pgCommand.ExecuteReader();

                // Only the first row is read. id_tipo_espera is the PK, so at most one row
                // matches.
                if (psData.Read())
                {
                    pro_id_tipo = psData.GetInt32(0);
                    pro_descripcion_tipo = psData.GetString(1);
                    // The nulo column says whether the field may be left null.
                    pro_nulo = psData.GetBoolean(2);
                    pro_recuperado = true;
                }
            }
            catch (Exception e)
            {
                CajaDialogo.Error(e.Message);
            }
            return pro_recuperado;
        }
    }
}
