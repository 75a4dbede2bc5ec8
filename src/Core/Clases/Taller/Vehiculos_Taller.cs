/*
 * Loads one vehicle record by id from a PostgreSQL function into this object's public properties.
 * recuperarVehiculo runs the query over the connection property, which opens the connection if
 * needed, then hands the reader to recuperadorPropiedades to copy the first row's columns. Callers
 * should read the properties only after a true return, because a miss leaves earlier values in
 * place.
 */
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;
using System.Data;

namespace Core.Clases.Taller
{
    public class Vehiculos_Taller
    {
        private PgSqlConnection psConnection;

        public Vehiculos_Taller(PgSqlConnection p_psConnection)
        {
            this.Pro_PsConnection = p_psConnection;
        }

        public PgSqlConnection Pro_PsConnection
        {
            get
            {
                // Opens the connection lazily on every access when it is not open; nothing in this
                // class closes it.
                if(this.psConnection.State != ConnectionState.Open)
                    this.psConnection.Open();

                return this.psConnection;
            }
            set { this.psConnection = value; }
        }
        public string Pro_descripccion { get; set; }

        public int Pro_idVehiculo { get; set; }

        public int Pro_idEspecificacion { get; set; }

        public string Pro_placa { get; set; }

        public double Pro_odometro { get; set; }

        public string Pro_color_ingles { get; set; }

        public int Pro_idDuenio { get; set; }
        
        public string Pro_vinOriginal { get; set; }

        public string Pro_numeroLlanta { get; set; }

        public string Pro_tipoOdometro { get; set; }

        public string Pro_numero_unidad { get; set; }

        public string Pro_vinGalnelin { get; set; }

        public bool Pro_esPlacaExtranjera { get; set; }

        public int Pro_idPaisPlaca { get; set; }

        public int Pro_idColor { get; set; }

        public int Pro_idTipoVehiculo { get; set; }

        public bool Pro_recuperado { get; set; }

        public bool recuperarVehiculo(int p_id_vehiculo)
        {
            // Reset first so that an earlier successful lookup cannot make a failed one return
            // true.
            Pro_recuperado = false;
            string strQuery = "SELECT * FROM area_servicio.ft_view_vehiculos_taller_recuperar_by_id_vehiculo (:p_id_vehiculo);";
            var c = new PgSqlCommand(strQuery, Pro_PsConnection);
            // The name must match the :p_id_vehiculo placeholder in the query text.
            c.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_id_vehiculo;

            try
            {
                using (var dr = c.ExecuteReader())
                {
                    recuperadorPropiedades(dr);
                    dr.Close();
                }
            }
            catch(Exception e)
            {
                // Errors are shown to the user and swallowed, so the method then returns false
                // rather than throwing.
                MessageBox.Show("Error al recuperar vehiculo" + e.Message);
            }
            finally
            {
                c.Dispose();
            }
            return Pro_recuperado;
        }

        private void recuperadorPropiedades(PgSqlDataReader dr)
        {
            // Only the first row is used; with no rows, nothing is assigned and the result stays
            // false.
            if (dr.Read())
            {
                Pro_descripccion = dr.GetString("descripcion");

                Pro_idVehiculo = dr.GetInt32("id_vehiculo");

                Pro_idEspecificacion = dr.GetInt32("id_especificacion");

                Pro_placa = dr.GetString("placa");

                Pro_odometro = dr.GetDouble("odometro");

                // The "color" column is stored in Pro_color_ingles.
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

                // Set last so it becomes true only after every typed read succeeds; a throw midway
                // leaves some properties overwritten but the result false.
                Pro_recuperado = true;
            }
        }
    }
}
