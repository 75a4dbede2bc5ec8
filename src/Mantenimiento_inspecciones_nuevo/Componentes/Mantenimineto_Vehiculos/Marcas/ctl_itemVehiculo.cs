/*
 * Shows one item as a tile: ContruirItem stores the connection, ids, description, icon path and
 * active flag, then cargarDatos copies them onto the controls. The description goes on the bottom
 * button, the flag on the toggle, and the icon path is loaded as an image file, with a resource
 * image as fallback. Clicks on the side pictures are passed on as events to the control's host,
 * with this control as sender.
 */
using Galnelin.WorkShop.Properties;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas
{
    public partial class ctl_itemVehiculo : UserControl
    {
        public ctl_itemVehiculo()
        {
            // The flag is process-wide.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.InitializeComponent();


        }

        public Devart.Data.PostgreSql.PgSqlConnection Pro_pgsConnection { get; set; }

        public int pro_idMarca { get; set; }
        public int pro_idModelo { get; set; }
        public String pro_descripcion { get; set; }
        public string pro_icono { get; set; }
        public Boolean pro_activo { get; set; }
        public enum TipoItem { NINGUNO, MARCA, MODLEO }
        /// <summary>
        /// ContruirItem does not set this, so the caller assigns it separately; until then it holds
        /// the enum's default, NINGUNO.
        /// </summary>
        public TipoItem Pro_TipoItem { get; set; }
        public event EventHandler OnCambiarEstilo;

        public event EventHandler OnCambiarIcono;

        public event EventHandler OnCambiarNombre;

        public event EventHandler OnClickItem;



        public event EventHandler OnCambiarActivo;

        /// <summary>
        /// Stores the values, then loads them onto the controls, on the caller's (the window's) thread:
        /// under Mono a worker that sets them races the window drawing them.
        /// </summary>
        public void ContruirItem(Devart.Data.PostgreSql.PgSqlConnection p_pgsConnection, int p_id_marca, int p_id_modelo, String p_descripcion, String p_icono, Boolean p_activo)
        {

            Pro_pgsConnection = p_pgsConnection;
            this.pro_idMarca = p_id_marca;
            this.pro_idModelo = p_id_modelo;
            this.pro_descripcion = p_descripcion;
            this.pro_icono = p_icono;
            this.pro_activo = p_activo;

            // Turns off DevExpress's own cross-thread detection.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            // Runs only after all the fields are stored, because cargarDatos reads them rather
            // than the parameters.
            this.cargarDatos();

        }

        private void cargarDatos()
        {

            this.cmdVehiculo.Text = pro_descripcion;
            this.toggleItemHabilitado.IsOn = pro_activo;
            // With a null path the picture is left as it was, which on first load is the
            // designer's resource image.
            if (this.pro_icono != null)
            {
                try
                {
                    // The string is treated as a file path; any failure to open or decode it falls
                    // back to NO_IMAGE.
                    this.picIcono.Image = System.Drawing.Image.FromFile(pro_icono);
                }
                catch (Exception)
                {
                    this.picIcono.Image = Resources.NO_IMAGE;
                }
            }
        }





        private void picEditarVehiculo_Click(object sender, EventArgs e)
        {


            // Passes this control as sender so a host listening to many items knows which one was
            // clicked; with no subscribers nothing happens.
            OnCambiarNombre?.Invoke(this, e);
        }

        private void pictureEstilo_Click(object sender, EventArgs e)
        {
            // Same pattern as picEditarVehiculo_Click: the host decides what changing the style
            // means.
            OnCambiarEstilo?.Invoke(this, e);
        }

        private void picEditarIcono_Click(object sender, EventArgs e)
        {
            OnCambiarIcono?.Invoke(this, e);

        }








        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.cargarDatos();

        }





        private void toggleItemHabilitado_EditValueChanged(object sender, EventArgs e)
        {

            switch (Pro_TipoItem)
            {
                case TipoItem.MARCA:
                    break;
                case TipoItem.MODLEO:
                    break;
                default:
                    break;
            }

        }
    }
}
