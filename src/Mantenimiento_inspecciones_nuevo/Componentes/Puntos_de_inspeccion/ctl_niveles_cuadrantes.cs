/*
 * Shows a grid of nine numbered quadrants laid over a picture and a column of three numbered
 * levels, and keeps the quadrants and levels the user has selected. Clicking a label toggles it
 * through pintarCuadrante or pintarNivel, which change its colour and add or remove its number in
 * array_cuadrantes or array_niveles. cargarControlVehiculo clears the colours and then replays a
 * given selection through the same toggle methods. The two buttons only raise ON_click_Guardar or
 * ON_click_Cerrar, so the owner reads the two lists when saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion
{
    public partial class ctl_niveles_cuadrantes : UserControl
    {
        public int pro_nivel { get; set; }
        public int pro_cuadrante { get; set; }

        /// <summary>
        /// Raised only when something has subscribed. Guardar passes this control as sender, so a
        /// handler can read the lists from it; Cerrar passes the button.
        /// </summary>
        public event EventHandler ON_click_Guardar;
        public event EventHandler ON_click_Cerrar;
        /// <summary>
        /// Hold boxed int quadrant and level numbers. They are public, and cargarControlVehiculo
        /// replaces them with the caller's own lists, so toggles after loading change those lists
        /// too.
        /// </summary>
        public ArrayList array_niveles = new ArrayList();
        public ArrayList array_cuadrantes = new ArrayList();

        public ctl_niveles_cuadrantes()
        {
            InitializeComponent();
            // The quadrant labels are moved from panel1 into pictureEdit1 so their transparent
            // backgrounds draw over the image. despintar and pintarCuadrante search only
            // pictureEdit1.Controls, so a quadrant label not moved here is never found. Rows match
            // the level labels: N3 labels are the top row, N1 the bottom.
            N1C3.Parent = pictureEdit1;
            N1C2.Parent = pictureEdit1;
            N1C1.Parent = pictureEdit1;
            N2C6.Parent = pictureEdit1;
            N2C5.Parent = pictureEdit1;
            N2C4.Parent = pictureEdit1;
            N3C9.Parent = pictureEdit1;
            N3C8.Parent = pictureEdit1;
            N3C7.Parent = pictureEdit1;
        }

        /// <summary>
        /// Metodo que limpia los cuadrantes y niveles del control
        /// luego marca los niveles y cuadrantes enviados como
        /// parametros.
        /// </summary>
        /// <param name="p_nivel"></param>
        /// <param name="p_cuadrante"></param>
        public void cargarControlVehiculo(ArrayList p_nivel, ArrayList p_cuadrante)
        {
            // despintar resets only the colours, so each loaded value below starts unpainted and
            // its toggle always paints it.
            despintar();
            // From here on, the caller's lists are the ones edited by later clicks.
            array_niveles = p_nivel;
            array_cuadrantes = p_cuadrante;
            for (int i = 0; i <= array_niveles.Count - 1; i++)
            {
                // Stored as int so that Contains and Remove, which compare with Equals, match the
                // boxed int used by the toggle methods. A value such as the string "2" would
                // otherwise never be found. A value that cannot be converted throws.
                array_niveles[i] = Convert.ToInt32(array_niveles[i]);
                // A number with no matching label stays in the list unpainted. A repeated value
                // toggles off again: for [2, 2], the second pass removes one 2 and unpaints level
                // 2, but the list keeps [2].
                pintarNivel(Convert.ToInt32(array_niveles[i]));
            }

            for (int i = 0; i<= array_cuadrantes.Count-1; i++)
            {
                array_cuadrantes[i] = Convert.ToInt32(array_cuadrantes[i]);
                pintarCuadrante(Convert.ToInt32(array_cuadrantes[i]));
            }
        }

        /// <summary>
        /// Metodo que despinta los niveles y cuadrantes del 
        /// control.
        /// </summary>
        private void despintar()
        {
            // Labels are recognised by type name, so a subclass of LabelControl would be skipped.
            foreach (Control c in pictureEdit1.Controls)
            {
                string cadena = c.GetType().Name;
                if (cadena == "LabelControl")
                {
                    ((DevExpress.XtraEditors.LabelControl)c).BackColor = Color.Transparent;
                    ((DevExpress.XtraEditors.LabelControl)c).ForeColor = Color.SteelBlue;
                }
            }

            // Levels have no ForeColor change, so only the background is reset.
            foreach (Control c in this.panel2.Controls)
            {
                string cadena = c.GetType().Name;
                if (cadena == "LabelControl")
                {
                    ((DevExpress.XtraEditors.LabelControl)c).BackColor = Color.DarkSeaGreen;
                }
            }
        }
        private void On_click_nivel(object sender, EventArgs e)
        {
            // The label text is the level number. Any other text falls to default and nothing
            // changes.
            switch (((DevExpress.XtraEditors.LabelControl)sender).Text)
            {
                case "1":
                    pintarNivel(Convert.ToInt32("1"));
                    break;
                case "2":
                    pintarNivel(Convert.ToInt32("2"));
                    break;
                case "3":
                    pintarNivel(Convert.ToInt32("3"));
                    break;
                default:
                    break;
            }
        }

        private void On_click_Cuadrante(object sender, EventArgs e)
        {
           
            // Same mapping for the nine quadrant labels; the text "1" to "9" is the quadrant
            // number.
            switch (((DevExpress.XtraEditors.LabelControl)sender).Text)
            {
                case "1":
                    pintarCuadrante(Convert.ToInt32("1"));
                    break;
                case "2":
                    pintarCuadrante(Convert.ToInt32("2"));
                    break;
                case "3":
                    pintarCuadrante(Convert.ToInt32("3"));
                    break;
                case "4":
                    pintarCuadrante(Convert.ToInt32("4"));
                    break;
                case "5":
                    pintarCuadrante(Convert.ToInt32("5"));
                    break;
                case "6":
                    pintarCuadrante(Convert.ToInt32("6"));
                    break;
                case "7":
                    pintarCuadrante(Convert.ToInt32("7"));
                    break;
                case "8":
                    pintarCuadrante(Convert.ToInt32("8"));
                    break;
                case "9":
                    pintarCuadrante(Convert.ToInt32("9"));
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Metodo que pinta un cuadrante del control
        /// </summary>
        /// <param name="n_cuadrante"></param>
        private void pintarCuadrante(int n_cuadrante)
        {
            foreach (Control c in pictureEdit1.Controls)
            {
                string cadena = c.GetType().Name;
                if (cadena == "LabelControl")
                {
                    if (((DevExpress.XtraEditors.LabelControl)c).Text == n_cuadrante.ToString())
                    {
                        // Colour is the selection state: any background other than DeepSkyBlue
                        // counts as unselected.
                        if (((DevExpress.XtraEditors.LabelControl)c).BackColor != Color.DeepSkyBlue)
                        {
                            ((DevExpress.XtraEditors.LabelControl)c).BackColor = Color.DeepSkyBlue;
                            ((DevExpress.XtraEditors.LabelControl)c).ForeColor = Color.White;
                            // Prevents a second copy of the number when the list already held it
                            // while the label was unpainted, as during loading.
                            if (!array_cuadrantes.Contains(Convert.ToInt32(n_cuadrante)))
                            {
                                array_cuadrantes.Add(n_cuadrante);
                            }
                        }
                        else
                        {
                            // Removes only the first matching entry; if the list was never loaded
                            // with this value, Remove does nothing.
                            array_cuadrantes.Remove(n_cuadrante);
                            ((DevExpress.XtraEditors.LabelControl)c).BackColor = Color.Transparent;
                            ((DevExpress.XtraEditors.LabelControl)c).ForeColor = Color.SteelBlue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que pinta un nivel del control
        /// </summary>
        /// <param name="n_nivel"></param>
        private void pintarNivel(int n_nivel)
        {
            foreach (Control N in panel2.Controls)
            {
                string cadena = N.GetType().Name;
                if (cadena == "LabelControl")
                {
                    if (((DevExpress.XtraEditors.LabelControl)N).Text == n_nivel.ToString())
                    {
                        // Same toggle as pintarCuadrante, using DodgerBlue as the selected colour
                        // and DarkSeaGreen as the unselected one.
                        if (((DevExpress.XtraEditors.LabelControl)N).BackColor != Color.DodgerBlue)
                        {
                            ((DevExpress.XtraEditors.LabelControl)N).BackColor = Color.DodgerBlue;
                            if (!array_niveles.Contains(Convert.ToInt32(n_nivel)))
                            {
                                array_niveles.Add(Convert.ToInt32(n_nivel));
                            }
                        }
                        else
                        {
                            array_niveles.Remove(Convert.ToInt32(n_nivel));
                            ((DevExpress.XtraEditors.LabelControl)N).BackColor = Color.DarkSeaGreen;
                        }
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Without subscribers, the click does nothing.
            if (ON_click_Cerrar != null)
                ON_click_Cerrar.Invoke(sender, e);
        }

        private void cmdTipoSistema_Click(object sender, EventArgs e)
        {
            // The owner is expected to read array_niveles and array_cuadrantes from the sender.
            if (ON_click_Guardar != null)
                ON_click_Guardar.Invoke(this, e);
        }
    }
}
