/*
 * Records a client's signature for a ficha. salvarFirma asks the database for a photo directory,
 * builds a JPEG path from it and the ficha id, keeps the path in Pro_nombre and inserts a row with
 * that path. guardarImagen writes Pro_imagen to Pro_nombre, so it needs the path set first and the
 * image assigned. Every read of Pro_psConnection passes the field through
 * ClassConexionDB.ConexionActiva.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Clientes
{
    public class FirmaDigital
    {
        private PgSqlConnection psConnection;

        public PgSqlConnection Pro_psConnection
        {
            get
            {
                // Checked on each read, unlike Cliente_Taller, which checks on assignment. By ref,
                // so the stored field can be replaced.
                ClassConexionDB.ConexionActiva(ref psConnection);
                return psConnection;
            }
            set
            {
                psConnection = value;
            }
        }

        public Bitmap Pro_imagen { get; set; }

        public string Pro_nombre { get; set; }

        public void salvarFirma(int p_idFichaIngreso, PgSqlConnection p_psConnection)
        {
            Pro_psConnection = p_psConnection;

            try
            {
                // With directory D and ficha 15, the name becomes D followed by
                // firma_digital_FICHA_INGRESO_15.jpeg. Only the name is stored here; guardarImagen
                // writes the file.
                Pro_nombre = DirectorioFoto() + "firma_digital_FICHA_INGRESO_" + p_idFichaIngreso + ".jpeg";
                InsertaFirma(p_idFichaIngreso, Pro_nombre);
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message, so the caller loses the original exception
                // type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Errors are passed on: an unset image or a bad path leaves no file and throws to the caller.
        /// </summary>
        public void guardarImagen()
        {
            try
            {
                Pro_imagen.Save(Pro_nombre, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void InsertaFirma(int p_ficha_ingreso, string p_nombreFirma)
        {
            PgSqlCommand dbCommand;
            string sql = @"SELECT * FROM area_servicio.ft_mant_insert_firmas_cliente (
                                                                                          :p_id_ficha_ingreso,
                                                                                          :p_nombre_firma,
                                                                                          :p_tipo_firma
                                                                                        );";
            dbCommand = new PgSqlCommand(sql, Pro_psConnection);
            dbCommand.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_ficha_ingreso;
            dbCommand.Parameters.Add("p_nombre_firma", PgSqlType.VarChar).Value = p_nombreFirma;
            // The signature type is always 1 for rows this class inserts.
            dbCommand.Parameters.Add("p_tipo_firma", PgSqlType.VarChar).Value = 1;
            try
            {
                dbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocurrio un error al grabar firma cliente en DB, Error: " + ex.Message);
            }
        }

        public string DirectorioFoto()
        {
            PgSqlCommand dbCommand;
           
            // Joins the function's result for '04' with a backslash and the Sistema_Tablet_Taller
            // folder, so the result ends in a separator and a file name can be appended directly.
            string sql = 
                @"SELECT (SELECT * 
	                        FROM area_servicio.ft_directorio_fotos_insp_visual('04')) || 
        	                     '\' || 'Sistema_Tablet_Taller\\';";
            dbCommand = new PgSqlCommand(sql, Pro_psConnection);
            try
            {
                // Only PgSqlException is wrapped here; any other exception reaches the caller
                // unchanged.
                return dbCommand.ExecuteScalar().ToString();
            }
            catch (PgSqlException ex)
            {
                throw new Exception("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + ex.Message);
            }
        }
    }
}
