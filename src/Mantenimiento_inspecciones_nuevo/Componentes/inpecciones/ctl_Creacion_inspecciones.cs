/*
 * Shows one tile (ctl_item_sistema) for each system row that SistemaTaller reads from PostgreSQL
 * for the chosen active or inactive filter, followed by an "add" tile. Each tile's events open
 * flyout popups for adding, editing, voiding or re-activating, extra labour and combo products.
 * cargarSistemas must run first, because it stores the connection, user, employee code and branch
 * that every later handler passes on. After the add or void dialogs close, the panel is cleared
 * and rebuilt, either directly or by turning the toggle on, whose change handler does the reload.
 * A search box hides tiles by short name, and the scroll offset is saved on each tile click so the
 * host can restore it.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones
{
    public partial class ctl_Creacion_inspecciones : UserControl
    {
        /// <summary>
        /// Set by cargarSistemas and handed to every dialog, tile and SistemaTaller created here;
        /// it stays null until that call.
        /// </summary>
        public PgSqlConnection pro_pgsConnection { get; set; }
        public Core.Users_Login.UsersLogin Pro_User { get; private set; }
        /// <summary>
        /// Copied from the user in cargarSistemas and passed to every dialog as the acting
        /// employee.
        /// </summary>
        private string pro_codigo_empleado { get; set; }
        public string Pro_Sucursal { get; private set; }
        /// <summary>
        /// Replaced on each load; item_ON_item_pic reads its photo directory, so a load must have
        /// happened before an icon is changed.
        /// </summary>
        SistemaTaller Sistema;
        /// <summary>
        /// Captured in item_ON_item_click_sistema and written back by asiganarValorScroll.
        /// </summary>
        int V_Valor_Scroll;
        bool v_activo;

        /// <summary>
        /// Gives the 1 to 998 suffix that keeps repeated icon file names for the same system apart.
        /// </summary>
        private readonly System.Random count = new System.Random();

        /// <summary>
        /// Event wiring is done once here; both add dialogs share one accept handler, so either
        /// dialog triggers the same reload.
        /// </summary>
        public ctl_Creacion_inspecciones()
        {
            InitializeComponent();
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += Ctl_Dialogo_Agregar11_ON_Click_Aceptar;
            ctl_Dialogo_Anular1.ON_Click_aceptar += Ctl_Dialogo_Anular1_ON_Click_aceptar;
            ctl_Dialogo_Anular1.ON_Click_Cerrar += Ctl_Dialogo_Anular1_ON_Click_Cerrar;
            ctl_Dialogo_Agregar_Lista1.ON_Click_Aceptar += Ctl_Dialogo_Agregar11_ON_Click_Aceptar;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Default;
            ctl_ManoObraAdicional1.OnCerrar += Ctl_ManoObraAdicional1_OnCerrar;
            ctl_ManoObraAdicional1.OnMoverPopup += Ctl_ManoObraAdicional1_OnMoverPopup;
            ctl_ManoObraAdicional1.OnAgregoMoa += Ctl_ManoObraAdicional1_OnAgregoMoa;
            ctl_SistemaProductoCombo1.OnCerrar += Ctl_SistemaProductoCombo1_OnCerrar;
            ctl_SistemaProductoCombo1.OnAgregoProducto += Ctl_SistemaProductoCombo1_OnAgregoProducto;
        }

        /// <summary>
        /// The sender is the system id, not a control; Convert.ToInt32(sender) matches it against
        /// each tile, e.g. sender 7 ticks chkMoa on the tile whose pro_id_sistema is 7.
        /// v_cambiarEstado is true only while the box is being set.
        /// </summary>
        private void Ctl_ManoObraAdicional1_OnAgregoMoa(object sender, EventArgs e)
        {
            foreach (Control c in FlowLayoutSistemas.Controls)
            {
                if (c is ctl_item_sistema)
                {
                    if (((ctl_item_sistema)c).pro_id_sistema == Convert.ToInt32(sender))
                    {
                        ((ctl_item_sistema)c).v_cambiarEstado = true;
                        ((ctl_item_sistema)c).chkMoa.Checked = true;
                        ((ctl_item_sistema)c).v_cambiarEstado = false;
                    }
                }
            }
        }

        /// <summary>
        /// Raised with the clicked tile as sender, so subscribers can read its properties.
        /// </summary>
        public event EventHandler ON_click_sistema;

        /// <summary>
        /// Always loads active systems, whatever position the toggle is in, after storing the
        /// context that later handlers use.
        /// </summary>
        public void cargarSistemas(PgSqlConnection pgsConnection, Core.Users_Login.UsersLogin p_user, string P_Sucursal)
        {
            limpiar();
            pro_pgsConnection = pgsConnection;
            Pro_User = p_user;
            pro_codigo_empleado = p_user.CodigoEmpleado;
            Pro_Sucursal = P_Sucursal;
            cargarItemSistemas(true);
        }

        /// <summary>
        /// Each reader row becomes one tile with its events subscribed; the reader is closed by the
        /// using block once the rows run out.
        /// </summary>
        private void cargarItemSistemas(bool activo)
        {

            Sistema = new SistemaTaller(pro_pgsConnection);
            using (var v_lector = Sistema.recuperarSistemas(activo)) //activo/inactivo
            while (v_lector.Read())
            {
                ctl_item_sistema v_control_sistema = new ctl_item_sistema();
                v_control_sistema.pro_pgsConnection = pro_pgsConnection;

                v_control_sistema.cargarItemInspecciones(
                    v_lector.GetInt32("id_sistema")               //intIdSistema
                  , v_lector.GetString("nombre_corto")           //p_strNombreSistema
                  , v_lector.GetString("nombre_largo")           //p_strNombreLargo
                  , v_lector.GetString("icono")                  //p_strIconoInspeccion
                  , v_lector.GetBoolean("activo")                //p_blActivo
                  , v_lector.GetString("codigo_producto")        //p_strCodProducto
                  , v_lector.GetString("tiempo")                 //p_strTiempoSistema
                  , v_lector.GetString("nivel_tecnico")          //p_strNivelTecnico
                  , v_lector.GetBoolean("inspeccion_es_supervisada") //v_tipo_inspeccion
                  , v_lector.GetBoolean("tiene_combo")           //tiene_combo
                  , v_lector.GetBoolean("tiene_moa"));          //tiene_moa
                FlowLayoutSistemas.Controls.Add(v_control_sistema);
                v_control_sistema.ON_item_editar += item_ON_item_editar;
                v_control_sistema.ON_item_habilitado += item_ON_item_habilitado;
                v_control_sistema.ON_item_pic += item_ON_item_pic;
                v_control_sistema.OnMostrarProductosCombo += Item_OnMostrarProductosCombo;
                v_control_sistema.ON_item_click_sistema += item_ON_item_click_sistema;
                v_control_sistema.OnMostrarManoObraAdicional += Item_OnMostrarManoObraAdicional;
                // A disabled system's tile is greyed, made unclickable and loses its edit
                // pictures.
                if (!v_control_sistema.pro_habilitado)
                {
                    v_control_sistema.cmdSistema.Appearance.BackColor = Color.LightGray;
                    v_control_sistema.cmdSistema.Enabled = false;
                    v_control_sistema.picEditar.Visible = false;
                    v_control_sistema.picEditarIcono.Visible = false;
                }
                else
                {
                    // Shown once any enabled tile is loaded; nothing here hides it again, so the
                    // toggle handler decides its final state.
                    panelAdd.Visible = true;
                }

            }
            // Appended after the loop so the add tile sits after all system tiles; limpiar removes
            // it along with them, so every load must add it back.
            FlowLayoutSistemas.Controls.Add(panelAdd);
        }


        private void cargarItemConHilos(bool activo)
        {
        }

        /// <summary>
        /// The connection and mode are set before cargarDialogoMesanje so the dialog loads in
        /// insert mode with a connection.
        /// </summary>
        private void agregarItemSistema()
        {
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pro_pgsConnection;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Sistema;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje(p_usuario: pro_codigo_empleado); //codigo de empleado

        }

        /// <summary>
        /// The dialog mode follows the tile: an enabled system opens in Anular_Sistema, a disabled
        /// one in Activar_Sistema, and the negated enabled flag is passed as the state to apply.
        /// </summary>
        private void item_ON_item_habilitado(object sender, EventArgs e)
        {
            ctl_item_sistema v_control_local = (ctl_item_sistema)sender;
            ctl_Dialogo_Anular1.pro_pgsConnnection = pro_pgsConnection;
            if (v_control_local.pro_habilitado)
            {
                ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Anular_Sistema;
            }
            else
            {
                ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Activar_Sistema;
            }
            ctl_Dialogo_Anular1.cargarDialogoMesanje(v_control_local.pro_nombre_corto, v_control_local.pro_nombre_largo, pro_codigo_empleado,
                                                     !v_control_local.pro_habilitado, v_control_local.pro_id_sistema); //codigo de empleado
            popupAnularSistema.ShowPopup();
        }

        /// <summary>
        /// Clears every child of the flow panel, the add tile included.
        /// </summary>
        private void limpiar()
        {
            FlowLayoutSistemas.Controls.Clear();
        }

        /// <summary>
        /// Editing reuses the list dialog in editar_Sistema mode, prefilled from the tile; the
        /// price is always sent as 0.
        /// </summary>
        private void item_ON_item_editar(object sender, EventArgs e)
        {
            ctl_item_sistema v_control_local = (ctl_item_sistema)sender;
            popupDialogoLista.ShowPopup();
            ctl_Dialogo_Agregar_Lista1.pro_pgsConnnection = pro_pgsConnection;
            ctl_Dialogo_Agregar_Lista1.pro_tipo_dialogo = ctl_Dialogo_Agregar_Lista.Tipo_Ventana.editar_Sistema;
            ctl_Dialogo_Agregar_Lista1.cargarDialogoMesanje(v_control_local.pro_nombre_corto, v_control_local.pro_nombre_largo, pro_codigo_empleado,
                                                     v_control_local.pro_id_sistema, p_precio: 0, p_cod_producto: v_control_local.pro_codigo_producto,
                                                     p_tiempo: v_control_local.pro_tiempo, p_nivel_tecnico: v_control_local.Pro_Nivel_tecnico); //codigo de empleado
        }

        /// <summary>
        /// Restores the offset from the last tile click; before any click it is 0.
        /// </summary>
        public void asiganarValorScroll()
        {
            FlowLayoutSistemas.VerticalScroll.Value = V_Valor_Scroll;
        }

        /// <summary>
        /// If the toggle is already on, the list is reloaded here. Otherwise switching it on fires
        /// toggleSistemas_EditValueChanged, which reloads active systems, so the load is not done
        /// twice. For example, while inactive systems are shown, accepting flips the toggle and the
        /// user lands on the active list.
        /// </summary>
        private void Ctl_Dialogo_Agregar11_ON_Click_Aceptar(object sender, EventArgs e)
        {
            popupDialogoLista.HidePopup();
            limpiar();
            if (toggleSistemas.IsOn)
            {

                cargarItemSistemas(true);
            }
            else
            {
                toggleSistemas.IsOn = true;
            }


        }

        /// <summary>
        /// The add tile opens the same list dialog used for editing, but in insert mode and with
        /// only the employee code.
        /// </summary>
        private void picAddItemSistema_Click(object sender, EventArgs e)
        {
            popupDialogoLista.ShowPopup();
            ctl_Dialogo_Agregar_Lista1.pro_pgsConnnection = pro_pgsConnection;
            ctl_Dialogo_Agregar_Lista1.pro_tipo_dialogo = ctl_Dialogo_Agregar_Lista.Tipo_Ventana.insertar_Sistema;
            ctl_Dialogo_Agregar_Lista1.cargarDialogoMesanje(p_usuario: pro_codigo_empleado); //codigo de empleado
        }

        /// <summary>
        /// Cancelling reloads the same way as accepting, so the tiles always reflect the database
        /// after the dialog closes.
        /// </summary>
        private void Ctl_Dialogo_Anular1_ON_Click_Cerrar(object sender, EventArgs e) //cancelar anular
        {
            limpiar();
            if (toggleSistemas.IsOn)
            {
                cargarItemSistemas(true);
            }
            else
            {
                toggleSistemas.IsOn = true;
            }
            popupAnularSistema.HidePopup();
        }

        private void Ctl_Dialogo_Anular1_ON_Click_aceptar(object sender, EventArgs e) //aceptar anulacion
        {
            limpiar();
            if (toggleSistemas.IsOn)
            {
                cargarItemSistemas(true);
            }
            else
            {
                toggleSistemas.IsOn = true;
            }
            popupAnularSistema.HidePopup();
        }

        /// <summary>
        /// Lets the user pick an image, copies it as PNG into the photo directory, shows the copy
        /// on the tile and stores its path for the system.
        /// </summary>
        public void item_ON_item_pic(object sender, EventArgs e) //imagen de cada sistema
        {
            ctl_item_sistema v_contrl_item_sistema = (ctl_item_sistema)sender;
            OpenFileDialog ofdWindowsNormal = new OpenFileDialog();
            ofdWindowsNormal.Filter = "Archivos Imagen (*.jpg, *.jpeg, *.png, *.ico) | *.jpg; *.jpeg; *.png; *.ico";
            ofdWindowsNormal.Title = "Guarda Icono de Sistema ";
            if (ofdWindowsNormal.ShowDialog() == DialogResult.OK)
            {
                // For short name "AC/FR", id 12 and random 345, the file is sis_ACFR12345.png; the
                // "/" is removed so it does not split the path.
                string v_direccionFotoEstandar = Sistema.DirectorioFoto() + "sis_" + v_contrl_item_sistema.pro_nombre_corto.Replace("/", "") + v_contrl_item_sistema.pro_id_sistema + count.Next(1, 999) + ".png";//El nombre esta compuesto por sis_(nombreSistema)(idSistema)(RandomNumerico).png
                ofdWindowsNormal.Dispose();
                try
                {
                    v_contrl_item_sistema.picIconoInspeccion.Image = System.Drawing.Image.FromFile(ofdWindowsNormal.FileName);
                    v_contrl_item_sistema.picIconoInspeccion.Image.Save(v_direccionFotoEstandar, ImageFormat.Png);
                    // The tile is reloaded from the saved copy, so it shows the file whose path is
                    // about to be stored.
                    v_contrl_item_sistema.picIconoInspeccion.Image = System.Drawing.Image.FromFile(v_direccionFotoEstandar);
                    // A fresh SistemaTaller on the current connection performs the update.
                    Sistema = new SistemaTaller(pro_pgsConnection);
                    Sistema.Actualiza_imagen_Sistema(v_contrl_item_sistema.pro_id_sistema, v_direccionFotoEstandar, pro_codigo_empleado);
                }

                catch (Exception ex)
                {
                    // Any failure in loading, saving or updating ends here; the message points to
                    // the image drive as a likely cause.
                    CajaDialogo.Error("Error: Es posible que el disco de imagenes K:\\ este desconectado", ex);
                }
            }
        }

        /// <summary>
        /// Reloads with the toggle's filter, then shows the add tile only for the active view,
        /// overriding what cargarItemSistemas set.
        /// </summary>
        private void toggleSistemas_EditValueChanged(object sender, EventArgs e)
        {
            limpiar();
            cargarItemSistemas(toggleSistemas.IsOn);
            if (toggleSistemas.IsOn)
            {
                panelAdd.Visible = true;
            }
            else
            {
                panelAdd.Visible = false;
            }
        }

        /// <summary>
        /// The scroll offset is saved after subscribers run, so asiganarValorScroll can bring the
        /// list back to where the user clicked.
        /// </summary>
        public void item_ON_item_click_sistema(object sender, EventArgs e)
        {
            if (ON_click_sistema != null)
            {
                ON_click_sistema(sender, e);
            }
            V_Valor_Scroll = FlowLayoutSistemas.VerticalScroll.Value;
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            foreach (Control c in FlowLayoutSistemas.Controls)
            {
                if (c is ctl_item_sistema)
                {
                    // The search text is upper-cased but Contains is case-sensitive, so "fr"
                    // becomes "FR" and matches "AC/FR". Blank or whitespace-only text shows every
                    // tile.
                    if (((ctl_item_sistema)c).pro_nombre_corto.Contains(txtBuscar.Text.ToUpper()) || txtBuscar.Text.Trim() == "")
                    {
                        ((ctl_item_sistema)c).Visible = true;
                    }
                    else
                    {
                        ((ctl_item_sistema)c).Visible = false;
                    }

                }

            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Moves the popup window to the mouse and switches the anchor to Manual so the new
        /// position is kept; the close handler restores TopRight.
        /// </summary>
        private void Ctl_ManoObraAdicional1_OnMoverPopup(object sender, EventArgs e)
        {
            var info = popupMOA.GetCurrentObjectInfo();
            if (info.Form != null)
            {
                Point pt = info.Form.Location;
                info.Form.Location = Control.MousePosition;
                popupMOA.Options.Location = Control.MousePosition;
                popupMOA.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            }
        }

        /// <summary>
        /// The anchor goes back to TopRight so the next opening is placed like the first one.
        /// </summary>
        private void Ctl_ManoObraAdicional1_OnCerrar(object sender, EventArgs e)
        {
            popupMOA.HidePopup();
            Focus();
            BringToFront();
            popupMOA.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
        }

        /// <summary>
        /// The popup is shown first, then its content is rebuilt for the selected system and
        /// branch.
        /// </summary>
        private void Item_OnMostrarManoObraAdicional(object sender, EventArgs e)
        {
            ctl_item_sistema pro_sistema = (ctl_item_sistema)sender;
            popupMOA.ShowPopup();
            ctl_ManoObraAdicional1.ConstruirControl(pro_pgsConnection, pro_sistema.pro_id_sistema, pro_sistema.pro_nombre_corto, Pro_Sucursal, pro_codigo_empleado);
        }

        /// <summary>
        /// As with extra labour, the popup opens before its content is built; this one also
        /// receives the logged-in user.
        /// </summary>
        private void Item_OnMostrarProductosCombo(object sender, EventArgs e)
        {
            ctl_item_sistema pro_sistema = (ctl_item_sistema)sender;
            popupProductosCombo.ShowPopup();
            ctl_SistemaProductoCombo1.ConstruirControl(pro_pgsConnection, Pro_Sucursal, Pro_User, pro_sistema.pro_id_sistema, pro_sistema.pro_nombre_corto, pro_codigo_empleado);
        }

        private void Ctl_SistemaProductoCombo1_OnCerrar(object sender, EventArgs e)
        {
            popupProductosCombo.HidePopup();
            Focus();
            BringToFront();
        }

        /// <summary>
        /// The sender carries the system id as in the labour handler, but here the checkbox is set
        /// without the v_cambiarEstado flag.
        /// </summary>
        private void Ctl_SistemaProductoCombo1_OnAgregoProducto(object sender, EventArgs e)
        {
            foreach (Control c in FlowLayoutSistemas.Controls)
            {
                if (c is ctl_item_sistema)
                {
                    if (((ctl_item_sistema)c).pro_id_sistema == Convert.ToInt32(sender))
                    {
                        ((ctl_item_sistema)c).chkProductosCombo.Checked = true;
                    }
                }
            }
        }
    }
}
