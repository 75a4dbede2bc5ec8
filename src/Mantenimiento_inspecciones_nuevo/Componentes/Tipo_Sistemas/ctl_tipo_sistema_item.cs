/*
 * Shows one system-type record as a card and passes its clicks on to the host. The host calls
 * cargarItemTipoSistema, which stores the record values and the connection in the pro_ properties
 * and then fills the caption, icon and toggle from them. Each click handler raises a matching
 * event with the control itself as sender, so a subscriber reads the pro_ properties to tell which
 * record was acted on. No code here queries the stored connection.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Drawing;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas
{
    public partial class ctl_tipo_sistema_item : UserControl
    {
        public ctl_tipo_sistema_item()
        {
            InitializeComponent();
        }

        public event EventHandler ON_item_editar_nombre;
        public event EventHandler ON_item_editar_icono;
        public event EventHandler ON_item_click_configuraciones;
        public event EventHandler ON_item_click_toggle;
        public event EventHandler ON_click_Diagrama;

        public PgSqlConnection pro_pgsConnection { get; set; }
        public int pro_id_sistema { get; set; }
        public int pro_id_tipo_sistema { get; set; }
        public string pro_nombre_corto { get; set; }
        public string pro_nombre_largo { get; set; }
        public string pro_icono { get; set; }
        public bool pro_habilitado { get; set; }
        public int pro_id_inspeccion { get; set; }
        public string pro_diagrama { get; set; }

        /// <summary>
        /// All properties are assigned before cargarDatosItem runs because that method reads only
        /// the properties, not these parameters.
        /// </summary>
        public void cargarItemTipoSistema(PgSqlConnection pgsConnection, int p_id_sistema, int p_id_tipo_sistema, string p_nombre_corto, string p_nombre_largo, string p_icono, bool p_habilitado, int p_id_inspeccion, string p_diagrama)
        {
            pro_pgsConnection = pgsConnection;
            pro_id_sistema = p_id_sistema;
            pro_id_tipo_sistema = p_id_tipo_sistema;
            pro_nombre_corto = p_nombre_corto;
            pro_nombre_largo = p_nombre_largo;
            pro_icono = p_icono;
            pro_habilitado = p_habilitado;
            pro_id_inspeccion = p_id_inspeccion;
            pro_diagrama = p_diagrama;
            cargarDatosItem();
        }

        private void cargarDatosItem()
        {
            // For example, "HID" and "Hidraulico" give the caption "HID - Hidraulico"; a null part
            // just leaves its side blank.
            cmdTipoSistema.Text = pro_nombre_corto + " - " + pro_nombre_largo;

            try
            {
                // A null path skips loading, and a path that fails to load is swallowed, so the
                // card keeps the image set in the designer.
                if (pro_icono != null)
                    picIconoTipoSistema.Image = System.Drawing.Image.FromFile(pro_icono);
            }
            catch (Exception)
            {
            }

            // Setting IsOn changes the toggle's value and can raise EditValueChanged, so
            // ON_item_click_toggle may fire during loading if a handler is already attached.
            toggleItemHabilitado.IsOn = pro_habilitado;
        }

        private void picEditarIcono_Click(object sender, EventArgs e)
        {
            if (ON_item_editar_icono != null)
                ON_item_editar_icono(this, e);
        }

        private void picEditar_Click(object sender, EventArgs e)
        {
            if (ON_item_editar_nombre != null)
                ON_item_editar_nombre(this, e);
        }

        /// <summary>
        /// The caption button is wired to this handler as well, so clicking it also raises
        /// ON_item_click_configuraciones.
        /// </summary>
        private void picConfiguracion_Click(object sender, EventArgs e)
        {
            if (ON_item_click_configuraciones != null)
                ON_item_click_configuraciones(this, e);
        }

        private void toggleItemHabilitado_EditValueChanged(object sender, EventArgs e)
        {
            if (ON_item_click_toggle != null)
                ON_item_click_toggle(this, e);
        }

        private void picIconoTipoSistema_Click(object sender, EventArgs e)
        {
            if (ON_click_Diagrama != null)
                ON_click_Diagrama(this, e);
        }
    }
}
