/*
 * Stores an inspection photo as a JPEG file and records its path in the database. SavePictureDB
 * asks the database for the branch's photo directory and builds the file name into Pro_nombre.
 * InsertaRowPicture then puts the image in Pro_imagen, has guardarImagen write the file and runs
 * the insert function. Pro_nombre and Pro_imagen are instance state passed between these steps,
 * and each call overwrites them.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public class SavePicture
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string _Pro_nombre;
        /// <summary>
        /// Set by InsertaRowPicture just before guardarImagen reads it.
        /// </summary>
        public Image Pro_imagen;

        public enum TipoFoto
        {
            InspeccionVisual = 1
        }

        /// <summary>
        /// The connection is kept as given; no method in this class calls ConexionActiva on it.
        /// </summary>
        public SavePicture(PgSqlConnection pConnection, string pSucursal) {
            psConnection = pConnection;
            ProSucursal = pSucursal;
        }

        public string ProSucursal
        {
            get
            {
                return sSucursal;
            }
            set
            {
                sSucursal = value;
            }
        }

        public string Pro_nombre
        {
            get
            {
                return _Pro_nombre;
            }
            set
            {
                _Pro_nombre = value;
            }
        }

        public void guardarImagen()
        {
            try
            {
                // Pro_nombre is used as the full file path. Any failure, a null image included, is
                // rethrown as a plain Exception carrying the original message.
                this.Pro_imagen.Save(this.Pro_nombre, ImageFormat.Jpeg);
            }
            catch (Exception exc)
            {
                throw new Exception("Error al guardar imagen" + exc.Message);
            }
        }
        /// <summary>
        /// The file is written before the database row, so a file that cannot be saved leaves no row.
        /// </summary>
        private void InsertaRowPicture(int p_ficha_ingreso, string p_nombreFirma, TipoFoto pTipo, int pIdPage, Image img)
        {
            this.Pro_imagen = img;

            PgSqlCommand command = null;

            // InspeccionVisual is the only value defined in TipoFoto, and only it builds the
            // insert command.
            if (pTipo == TipoFoto.InspeccionVisual)
            {

                command = new PgSqlCommand
                        (@"SELECT * FROM area_servicio.ft_mant_insert_foto_insp_visual (
                                                                                           :pid_ficha_ficha,
                                                                                           :pIdPage,
                                                                                           :purl_foto);",
                            psConnection);

                command.Parameters.Add("pid_ficha_ficha", PgSqlType.Int).Value = p_ficha_ingreso;
                command.Parameters.Add("pIdPage", PgSqlType.Int).Value = pIdPage;
                // The full file path built in SavePictureDB is what gets stored as the photo URL.
                command.Parameters.Add("purl_foto", PgSqlType.VarChar).Value = p_nombreFirma;

            }


            try
            {
                this.guardarImagen();
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception("Ocurrio un error al grabar firma cliente en DB, Error: " + e.Message);
            }
        }

        private String DirectorioFotoV2()
        {
            PgSqlCommand pgCommand = new PgSqlCommand("SELECT * from area_servicio.ft_directorio_fotos_insp_visual(:sucursal);", this.psConnection);
            pgCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;

            try
            {
                // Only PgSqlException is wrapped here; any other error leaves the method
                // unchanged.
                string pathFoto = pgCommand.ExecuteScalar().ToString();
                

                return pathFoto;
            }
            catch (PgSqlException ex)
            {
                throw new Exception("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + ex.Message);
            }

        }
        public Boolean SavePictureDB(int pFichaIngreso, int pIdPage, Image p_img, string img_name)
        {

            // The directory lookup runs outside the try, so a failure here throws out of
            // SavePictureDB instead of returning false.
            string urlFoto = DirectorioFotoV2();
            // Example: with directory X:\fotos\, sheet 15, page 2 and name frente, the path is
            // X:\fotos\FICHA_INGRESO_15_Obs_2_frente.jpeg. No separator is added, so the stored
            // directory must end with one.
            this.Pro_nombre = urlFoto + "FICHA_INGRESO_" + pFichaIngreso + "_Obs_" + pIdPage + "_" + img_name + ".jpeg";

            try
            {
                this.InsertaRowPicture(pFichaIngreso, this.Pro_nombre, TipoFoto.InspeccionVisual, pIdPage , p_img);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
