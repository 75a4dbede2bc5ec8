/*
 * Loads the image paths stored for one product and branch, and shows the pictures one at a time
 * with buttons that step back and forth in a loop. CargarImagenes fills Imagenes from
 * area_servicio.ft_proc_devuelve_imagenes_producto and shows the first picture. mostrar keeps
 * v_actual and the position label in step and reads each picture from its path on disk.
 */
using Devart.Data.PostgreSql;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes
{
    /// <summary>
    /// Visor de las fotos guardadas de un producto: muestra una a la vez y pasa a la siguiente o
    /// a la anterior.
    /// </summary>
    public partial class ctlVisorImagenes : UserControl
    {
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }

        /// <summary>
        /// File paths from the ubicacion column, in the order the query returns them; the list is
        /// cleared on each load.
        /// </summary>
        public List<string> Imagenes = new List<string>();
        /// <summary>
        /// Zero-based index of the picture on show; only mostrar sets it.
        /// </summary>
        int v_actual;
        public PictureBox picImagen = new PictureBox();
        public Label lblPosicion = new Label();
        public Button cmdAnterior = new Button();
        public Button cmdSiguiente = new Button();

        public ctlVisorImagenes()
        {
            picImagen.Dock = DockStyle.Fill;
            picImagen.SizeMode = PictureBoxSizeMode.Zoom;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            cmdAnterior.Text = "<";
            cmdSiguiente.Text = ">";
            lblPosicion.AutoSize = true;
            lblPosicion.Padding = new Padding(0, 8, 0, 0);
            // The buttons pass an index one past either end, and mostrar wraps it round.
            cmdAnterior.Click += (s, e) => mostrar(v_actual - 1);
            cmdSiguiente.Click += (s, e) => mostrar(v_actual + 1);
            botones.Controls.AddRange(new Control[] { cmdAnterior, lblPosicion, cmdSiguiente });
            Controls.Add(picImagen);
            Controls.Add(botones);
        }

        public void CargarImagenes(string p_codigoproducto, string p_sucursal, PgSqlConnection p_conexion)
        {
            Pro_Conexion = p_conexion;
            Pro_Sucursal = p_sucursal;
            // Cleared before the query runs, so a failed read leaves only the paths read before
            // the error, or none, and the viewer shows those.
            Imagenes.Clear();
            PgSqlCommand comando = new PgSqlCommand("select * from area_servicio.ft_proc_devuelve_imagenes_producto(:p_codigoproducto, :p_sucursal)", Pro_Conexion);
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = p_codigoproducto;
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = p_sucursal;
            try
            {
                using (PgSqlDataReader lector = comando.ExecuteReader())
                {
                    while (lector.Read())
                        Imagenes.Add(lector.GetString("ubicacion"));
                }
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar las imagenes del producto: ", ex);
            }
            // Called on every path, so an empty result shows the no-images text.
            mostrar(0);
        }

        private void mostrar(int p_indice)
        {
            if (Imagenes.Count == 0)
            {
                picImagen.Image = null;
                lblPosicion.Text = "Sin imagenes";
                return;
            }
            // Adding Count before the modulo wraps both ends. With 3 pictures, index -1 gives
            // (-1+3)%3 = 2 and index 3 gives 6%3 = 0. It covers indexes down to -Count, which
            // includes every step the buttons send.
            v_actual = (p_indice + Imagenes.Count) % Imagenes.Count;
            // Shown one-based, for example 3 / 3 for the last picture.
            lblPosicion.Text = (v_actual + 1) + " / " + Imagenes.Count;
            try
            {
                picImagen.Image = Image.FromFile(Imagenes[v_actual]);
            }
            catch (Exception)
            {
                // Una ruta que no se puede leer deja el visor vacio.
                picImagen.Image = null;
            }
        }
    }
}
