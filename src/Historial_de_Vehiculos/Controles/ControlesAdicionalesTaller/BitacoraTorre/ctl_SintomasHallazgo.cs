/*
 * Shows, for one inspection point, its symptoms and its findings with recommendations, read from
 * PostgreSQL into a typed dataset whose two tables feed the two grids, plus optional buttons that
 * open a photo, video or audio attached to that point. ConstruirControl must run first: it stores
 * the connection and ids, fills both tables and, when multimedia is enabled, queries which media
 * exist and keeps their locations in three fields that the button handlers later pass to the
 * viewer or player. Closing is requested through OnCerrarPopup (Escape or the close image), and
 * the measurement image raises OnMostrarMedida.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Properties;
namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre
{
    public partial class ctl_SintomasHallazgo : UserControl
    {
        private PgSqlConnection psConnection;
        public PgSqlConnection Pro_pgsConnection
        {
            get
            {
                // Each read first passes the field by reference to ClassConexionDB.ConexionActiva,
                // so what is returned is whatever that call leaves in the field.
                ClassConexionDB.ConexionActiva(ref this.psConnection);
                return this.psConnection;
            }
            set
            {
                this.psConnection = value;
            }


        }
        public int Pro_id_punto_inspeccion_ficha { get; set; }
        public int pro_id_ficha { get; set; }
        /// <summary>
        /// Only ConstruirControl assigns this, from p_id_estado_punto.
        /// </summary>
        public int Pro_idEstado { get; private set; }
        public string pro_descripcion { get; set; }
        /// <summary>
        /// Raised with the originating control as sender, from the close image or from Escape on
        /// any control wired to OnTeclaPresionada.
        /// </summary>
        public event EventHandler OnCerrarPopup;
        public event EventHandler OnMostrarMedida;
        /// <summary>
        /// Media locations taken from the "ubicacion" column; each stays null when the point has no
        /// row of that type.
        /// </summary>
        string v_imagen_camara;
        string v_video_camara;
        string v_audio;
        public ctl_SintomasHallazgo()
        {
            InitializeComponent();
            // Lets the player and image viewer ask this control to hide the flyout that hosts
            // them.
            ctl_multimedia_player1.OnCerrar += new EventHandler(this.Ctl_multimedia_player1_OnCerrar);
            ctl_ViewImagen1.OnCerrar += new EventHandler(this.Ctl_ViewImagen1_OnCerrar);
        }
        /// <summary>
        /// Fields are assigned before cargarLista because its queries read
        /// Pro_id_punto_inspeccion_ficha and Pro_pgsConnection.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pgsConnection, int p_id_ficha_ingreso,int p_id_punto_inspeccion,int p_id_estado_punto, string p_descripcion, bool p_mostrar_multimedia = false, bool p_es_negociador = false ,int p_id_propuesta_detalle = 0)
        {
            psConnection = pgsConnection;
            pro_id_ficha= p_id_ficha_ingreso;
            Pro_idEstado = p_id_estado_punto;
            Pro_id_punto_inspeccion_ficha = p_id_punto_inspeccion;
            pro_descripcion = p_descripcion;
            memoEdit1.Text = p_descripcion;
            cargarLista();
            this.panelMultimedia.Visible = p_mostrar_multimedia;
            this.picCerrar.Focus();
            if (p_mostrar_multimedia)
            {
                // Runs only when the panel is shown, so otherwise the media buttons keep their
                // designer icons and the location fields are left as they were.
                varificaMultimedias();
            }
            if(p_es_negociador)
            {
                // Hiding the close image still leaves Escape on the other wired controls able to
                // raise OnCerrarPopup.
                this.picCerrar.Visible = false;
            }
        }

        private void cargarLista()
        {
            // The table is cleared first so a second call replaces rather than appends rows;
            // DISTINCT drops duplicate rows returned by the function.
            this.dsCotizacionPopup1.Sintomas.Clear();
            PgSqlDataAdapter da;
            PgSqlCommand cmd = new PgSqlCommand("select DISTINCT * from area_servicio.ft_proc_devuelve_inspeccion_puntos_sintomas(:p_id_punto_inspeccion_ficha);", Pro_pgsConnection);
            cmd.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = Pro_id_punto_inspeccion_ficha;
            da = new PgSqlDataAdapter(cmd);

            // This fill is outside the try block, so a failure here propagates to the caller of
            // ConstruirControl.
            da.Fill(this.dsCotizacionPopup1.Sintomas);


            this.dsCotizacionPopup1.Hallazgos.Clear();
            PgSqlCommand cmd2 = new PgSqlCommand("select DISTINCT * from area_servicio.ft_proc_devuelve_inspeccion_puntos_razones(:p_id_punto_inspeccion_ficha);", Pro_pgsConnection);
            cmd2.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = Pro_id_punto_inspeccion_ficha;

            // A failure in the findings query is reported in a dialog, and the symptoms already
            // loaded stay in place.
            try
            {

                da = new PgSqlDataAdapter(cmd2);

                da.Fill(this.dsCotizacionPopup1.Hallazgos);
              
            }
            catch (Exception ex)
            {
                CajaDialogo.Show(this.FindForm(),"Error",ex.Message,Herramientas.BotonesDialogo.Ok);
            }
           
        }

        /// <summary>
        /// Icons, locations and the measurement button are reset before querying so a repeated call
        /// does not keep media from a previous point.
        /// </summary>
        private void varificaMultimedias()
        {
            this.cmdCamaraMedia.ImageOptions.Image = Resources.camara_de_fotos_negra;
            this.cmdVideoMedia.ImageOptions.Image = Resources.camara_de_video_negra1;
            this.cmdRecordMedia.ImageOptions.Image = Resources.volumen_negra;
            v_video_camara = null;
            v_imagen_camara = null;
            v_audio = null;
            this.cmdVerMedida.Visible = false;
            String comand = "select * from area_servicio.ft_proc_verfica_multimedia_inspeccion_punto(:p_id_punto_isnpeccion_ficha) ";
            PgSqlCommand cmd = new PgSqlCommand(comand, Pro_pgsConnection);
            cmd.Parameters.Add("p_id_punto_isnpeccion_ficha", PgSqlType.Int).Value = Pro_id_punto_inspeccion_ficha;
            try
            {
                // Hidden until the loop finishes; if the reader throws, the button stays hidden.
                this.cmdMultimedia.Visible = false;
                int contador = 0;
                using (PgSqlDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {

                    // Types 1, 2 and 3 each count, switch their button to the coloured icon and
                    // store the location; a later row of the same type overwrites the earlier
                    // location. Type 4 only shows the measurement button and is not counted.
                    // Example: rows of types 1 and 4 give contador 1, so cmdMultimedia and
                    // cmdVerMedida are visible while video and audio stay null.
                    switch (dr.GetInt32("id_tipo_multimedia"))
                    {
                        case 1:
                            contador++;
                            this.cmdCamaraMedia.ImageOptions.Image = Resources.camara_de_fotos_colores;
                            v_imagen_camara = dr.GetString("ubicacion");
                            break;
                        case 2:
                            contador++;
                            this.cmdVideoMedia.ImageOptions.Image = Resources.camara_de_video_colores;
                            v_video_camara = dr.GetString("ubicacion");
                            break;
                        case 3:
                            contador++;
                            this.cmdRecordMedia.ImageOptions.Image = Resources.volumen_colores;
                            v_audio = dr.GetString("ubicacion");
                            break;
                        case 4:
                            this.cmdVerMedida.Visible = true;
                            break;
                    }
                }

                this.cmdMultimedia.Visible = contador>0;
            }
            catch (Exception ex)
            {
                CajaDialogo.Show(this.FindForm(), "Error al intentar recuperar los multimedia", ex.Message, Herramientas.BotonesDialogo.Ok);
            }
        }



       

        private void OnTeclaPresionada(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                OnCerrarPopup?.Invoke(sender, e);
            }

        }



        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            this.OnCerrarPopup?.Invoke(sender, e);
        }

        #region multimediasEvent
        private void cmdMultimedia_Click(object sender, EventArgs e)
        {
            // The designer sets this flyout to close on an outside click, which raises
            // popupMultimedia_Hidden.
            this.popupMultimedia.ShowPopup();
            this.cmdMultimedia.Focus();
        }

        private void popupMultimedia_Hidden(object sender, FlyoutPanelEventArgs e)
        {
            this.Focus();
            this.BringToFront();
        }
        private void cmdRecordMedia_Click(object sender, EventArgs e)
        {
            this.popupViewMultimedia.ShowPopup();
            // The location may be null when no audio row was found; the player receives it as is.
            this.ctl_multimedia_player1.ConstruirControl( v_audio);
        }

        private void cmdVideoMedia_Click(object sender, EventArgs e)
        {
            this.popupViewMultimedia.ShowPopup();
            this.ctl_multimedia_player1.ConstruirControl( v_video_camara);
        }
        private void Ctl_ViewImagen1_OnCerrar(object sender, EventArgs e)
        {
            this.popupImagen.HidePopup();
            this.Focus();
            this.BringToFront();
        }

        private void Ctl_multimedia_player1_OnCerrar(object sender, EventArgs e)
        {
            this.popupViewMultimedia.HidePopup();
            this.Focus();
            this.BringToFront();
        }

        private void cmdCamaraMedia_Click(object sender, EventArgs e)
        {
            this.popupImagen.ShowPopup();
            // Receives null when no photo row was found.
            this.ctl_ViewImagen1.CargarImagen(v_imagen_camara);
        }
        private void cmdVerMedida_Click(object sender, EventArgs e)
        {
            // Unlike OnCerrarPopup, this passes the user control itself as sender.
            this.OnMostrarMedida?.Invoke(this, new EventArgs());
        }
        #endregion
    }
}
