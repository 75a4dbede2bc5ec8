/*
 * Shows one inspection system as a card with its name on a button, an enable switch, an icon
 * thumbnail and three flag checks. cargarItemInspecciones stores the values and fills the controls
 * while v_esCargaInicial is true, so the check handlers skip their prompts and redirects during
 * the load. User actions go to the host through events with this control as sender. Only the
 * supervision flag is written to PostgreSQL here, through pro_pgsConnection, which must be set
 * first. The combo and MOA checks cancel user clicks and raise events instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones
{
    public partial class ctl_item_sistema : UserControl
    {
        /// <summary>
        /// Used only by chkSeSupervisa_EditValueChanging to run the supervision update.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection pro_pgsConnection { get; set; }
        public int pro_id_sistema { get; set; }
        public string pro_nombre_corto { get; set; }
        public string pro_nombre_largo { get; set; }
        public string pro_icono { get; set; }
        public Boolean pro_habilitado { get; set; }
        public String pro_codigo_producto { get; set; }
        public String pro_tiempo { get; set; }
        public String Pro_Nivel_tecnico { get; set; }
        /// <summary>
        /// True only inside cargarItemInspecciones, so setting the checks from code neither prompts
        /// nor gets cancelled.
        /// </summary>
        private bool v_esCargaInicial=false;

        public ctl_item_sistema()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the item values, sets the three checks, then fills the remaining controls through
        /// CargaDatosItem; the flag is raised first because each check assignment fires its
        /// EditValueChanging handler.
        /// </summary>
        public void cargarItemInspecciones(int id_inspeccion, String nombre_corto, string nombre_largo, string icono, Boolean activo, String p_codigo_producto, String p_tiempo, String p_nivel_tecnico, Boolean p_se_supervisa,bool p_tiene_combo, bool p_tiene_moa)
        {
            v_esCargaInicial = true;
            pro_id_sistema = id_inspeccion;
            pro_nombre_corto = nombre_corto;
            pro_nombre_largo = nombre_largo;
            pro_icono = icono;
            pro_habilitado = activo;
            pro_codigo_producto = p_codigo_producto;
            pro_tiempo = p_tiempo;
            Pro_Nivel_tecnico = p_nivel_tecnico;
            this.chkProductosCombo.Checked = p_tiene_combo;
            this.chkSeSupervisa.Checked = p_se_supervisa;
            chkMoa.Checked = p_tiene_moa;



            // Resets the public flag that lets chkMoa changes pass its handler, so a fresh load
            // starts with user clicks on MOA redirected.
            v_cambiarEstado = false;
            CargaDatosItem();

            v_esCargaInicial = false;
        }
        public void CargaDatosItem()
        {
            cmdSistema.Text = pro_nombre_corto;

            // Assigns only on a real change, because the switch handler does not check
            // v_esCargaInicial and would raise ON_item_habilitado during the load.
            if (toggleItemHabilitado.IsOn != pro_habilitado)
            {
                toggleItemHabilitado.IsOn = pro_habilitado;
            }

            try
            {
                // A null path keeps whatever image is already shown.
                if (pro_icono != null)
                {
                    // The full image is disposed by the using block; only the 120x100 thumbnail, a
                    // separate image, stays on the control. Any load error, such as a missing
                    // file, is swallowed and leaves the previous picture.
                    using (var v_imagenCompleta = System.Drawing.Image.FromFile(pro_icono))
                    {
                        picIconoInspeccion.Image = v_imagenCompleta.GetThumbnailImage(120,100,null,new IntPtr());
                    }
                }
            }
            catch (Exception)
            {
                
            }

        }

        private void picEditarIcono_Click(object sender, EventArgs e)
        {
            if (ON_item_pic != null)
            {
                ON_item_pic.Invoke(this, e);
            }
        }

        private void picEditar_Click(object sender, EventArgs e)
        {
            if (ON_item_editar!=null)
            {
                ON_item_editar.Invoke(this, e);
            }

        }

        /// <summary>
        /// Forwards the ChangingEventArgs as EventArgs, so a subscriber that casts it can set
        /// Cancel to stop the switch from moving.
        /// </summary>
        private void toggleTecnicoVa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (ON_item_habilitado != null)
            {
                ON_item_habilitado.Invoke(this, e);
            }

        }

        private void cmdSistema_Click(object sender, EventArgs e)
        {
            if (ON_item_click_sistema != null)
            {
                ON_item_click_sistema.Invoke(this, e);
            }
        }
        public event EventHandler ON_item_editar;

        public event EventHandler ON_item_habilitado;

        public event EventHandler ON_item_pic;

        public event EventHandler ON_item_click_sistema;


        private void backgroundWorker1_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        public event EventHandler OnMostrarManoObraAdicional;

        private void cmdMostrarManoObraAdicional_Click(object sender, EventArgs e)
        {
            if (OnMostrarManoObraAdicional != null)
            {
                OnMostrarManoObraAdicional.Invoke(this, e);
            }

        }

        /// <summary>
        /// Outside a load, asks for confirmation; on Yes the new value is saved at once, and on No
        /// or a database error Cancel keeps the check at its old state.
        /// </summary>
        private void chkSeSupervisa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!v_esCargaInicial)
            {
                DialogResult pregunta;
                if (System.Convert.ToBoolean(e.NewValue))
                {
                    pregunta = global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Esta seguro que desea activar la supervision de calidad para esta inspeccion?");

                }
                else
                {
                    pregunta = global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Esta seguro que desea desactivar la supervision de calidad para esta inspeccion?");
                }
                

                if (pregunta == DialogResult.Yes)
                {
                    var v_parametros = new Devart.Data.PostgreSql.PgSqlCommand("select * from taller_conf.ft_proc_actualiza_es_supervisada_sistema(:p_id_sistema, :p_es_supervisada);", this.pro_pgsConnection);

                    v_parametros.Parameters.Add("p_id_sistema", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pro_id_sistema;
                    // e.NewValue is the value the check is moving to, so the database receives the
                    // state the user chose.
                    v_parametros.Parameters.Add("p_es_supervisada", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = Convert.ToBoolean(e.NewValue);


                    try
                    {
                        v_parametros.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        e.Cancel = true;
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al intentar actualiza si la inspeccion es supervisada o no, Error: ", ex);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
                
            }
          

        }

        public event EventHandler OnMostrarProductosCombo;
        /// <summary>
        /// Cancelling first means the check never changes from a click; the host decides the state
        /// and sets it through code.
        /// </summary>
        private void chkProductosCombo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!v_esCargaInicial)
            {
                e.Cancel = true;
                if (OnMostrarProductosCombo != null)
                {
                    OnMostrarProductosCombo.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// With v_cambiarEstado true the change goes through, which lets code outside the load set
        /// the MOA check; otherwise the click is cancelled and OnMostrarManoObraAdicional is
        /// raised.
        /// </summary>
        private void chkMoa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!v_esCargaInicial && !v_cambiarEstado)
            {
                e.Cancel = true;
                if (OnMostrarManoObraAdicional != null)
                {
                    OnMostrarManoObraAdicional.Invoke(this, e);
                }
            }
        }
    }
}
