/*
 * Shows one system's inspection types as tiles in a flow panel, with that system's options in a
 * grid beside them. Rename, enable/disable and add actions open one of two flyout dialogs, and the
 * lists are reloaded when a dialog reports back. A third flyout lets the user pick an icon or
 * diagram image for a type tile: the file is copied into the photo directory and its path is
 * stored. cargarTiposSistemas must run first, because it stores the connection, system id and
 * employee code that every other handler uses. Tile loading only appends, so each reload calls
 * limpiar before it.
 */
#region NameSpaces

using System;
using System.Text;
using System.Windows.Forms;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using System.Drawing.Imaging;
using System.Drawing;

#endregion

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas
{
    public partial class ctl_sistema_tipo_principal : UserControl
    {
        #region Eventos

        /// <summary>
        /// Raised from picVolver_Click before the tile panel is cleared, with the clicked picture
        /// as sender.
        /// </summary>
        public event EventHandler ON_Volver;

        /// <summary>
        /// Relayed from a tile's configuration click; the sender is that ctl_tipo_sistema_item.
        /// </summary>
        public event EventHandler ON_sistema_tipo_configuraciones;

        /// <summary>
        /// Relayed from the options grid's configuration request; the sender is the grid.
        /// </summary>
        public event EventHandler ON_sistema_Opcion_configuraciones;
        #endregion

        #region Atributos

        /// <summary>
        /// Created in cargarTiposSistemas. The image handlers also use it, through DirectorioFoto,
        /// to build the target path for saved files.
        /// </summary>
        SistemaTaller sistema_clase;

        /// <summary>
        /// Replaced on every cargarItemSistemasTipos call. The icon and diagram handlers use
        /// whichever instance was created last to store new image paths.
        /// </summary>
        SistemaTipoTaller sistema_tipo_clase;

        /// <summary>
        /// Set by item_ON_item_editar_icono to the tile that opened the image flyout.
        /// picIconoAsiganar_Click and picDiagramaAsignar_Click cast it back to
        /// ctl_tipo_sistema_item, so the flyout must be opened from a tile.
        /// </summary>
        object itemTSIcono;

        #endregion

        #region Propiedades
        /// <summary>
        /// Stays null until cargarTiposSistemas assigns it; the constructor does not set it.
        /// </summary>
        PgSqlConnection pro_pgsConnection { get; set; }

        public int pro_id_sistema { get; set; }

        string pro_codigo_empleado { get; set; }
        #endregion

        #region Methodos

        /// <summary>
        /// Supplies a suffix from 1 to 998 (Next's upper bound is exclusive) for saved image file
        /// names, so that repeated saves for the same tile get different names in most cases.
        /// </summary>
        Random count = new Random();
        /// <summary>
        /// InitializeComponent must run before the subscriptions, because the dialog and grid child
        /// controls are created inside it. Each handler is attached once here, for the life of the
        /// control.
        /// </summary>
        public ctl_sistema_tipo_principal()
        {
            InitializeComponent();

            ctl_Dialogo_Agregar11.ON_Click_Aceptar += new EventHandler(ctl_Dialogo_Agregar11_ON_Click_Aceptar);
            ctl_Dialogo_Agregar11.ON_Click_Aceptar_Opcion += new EventHandler(ctl_Dialogo_Agregar11_ON_Click_Aceptar_Opcion);

            ctl_Dialogo_Anular1.ON_Click_aceptar += new EventHandler(ctl_Dialogo_Anular1_ON_Click_aceptar);
            ctl_Dialogo_Anular1.ON_Click_Cerrar += new EventHandler(ctl_Dialogo_Anular1_ON_Click_Cerrar);
            ctl_Dialogo_Anular1.ON_Click_Aceptar_Opcion += new EventHandler(ctl_Dialogo_Anular1_ON_Click_Aceptar_Opcion);
            ctl_Dialogo_Anular1.ON_Click_Cerrar_Opcion += new EventHandler(ctl_Dialogo_Anular1_ON_Click_Cerrar_Opcion);


            ctl_tipo_sistema_opciones_grid1.ON_opcion_editar_nombre += new EventHandler(ctl_tipo_sistema_opciones_grid1_ON_opcion_editar_nombre);
            ctl_tipo_sistema_opciones_grid1.ON_opciones_configuraciones += new EventHandler(ctl_tipo_sistema_opciones_grid1_ON_opciones_configuraciones);
            ctl_tipo_sistema_opciones_grid1.ON_opcion_toggHabilitado += new EventHandler(ctl_tipo_sistema_opciones_grid1_ON_opcion_toggHabilitado);
        }
        #region IU

        /// <summary>
        /// Stores the context values and hands the connection to both dialogs. It then loads the
        /// header for the system and fills the tiles and the options grid in active mode, which
        /// matches the toggle's designer default of on.
        /// </summary>
        public void cargarTiposSistemas(PgSqlConnection pgsConnection, int p_id_sistema, string p_codigo_empleado)
        {

            pro_pgsConnection = pgsConnection;
            pro_id_sistema = p_id_sistema;
            pro_codigo_empleado = p_codigo_empleado;

            this.ctl_Dialogo_Agregar11.pro_pgsConnnection = this.pro_pgsConnection;
            this.ctl_Dialogo_Anular1.pro_pgsConnnection = this.pro_pgsConnection;
            // Clears any diagram preview left over from a previous system.
            picDiagramaTipoSistema.Image = null ;
            this.sistema_clase = new  SistemaTaller (this.pro_pgsConnection);
            // The header is updated only when the system record is found; otherwise the label and
            // icon keep whatever they showed before.
            if (this.sistema_clase.recuperarUnSistema(true, this.pro_id_sistema))
            {
                // A missing or unreadable image file is ignored, so the icon keeps its NO_IMAGE
                // default or its previous picture.
                try
                {
                    if (sistema_clase.pro_imagen != null)
                    {
                        picIconoSistema.Image = System.Drawing.Image.FromFile(sistema_clase.pro_imagen);
                    }
                }
                catch (Exception) { }
                lblSistema.Text = sistema_clase.pro_nombre_corto;
            }

            this.cargarItemSistemasTipos(true);
            this.cargarSistemasOpcion(true);
        }

        /// <summary>
        /// The grid does the actual query; activado chooses whether active or inactive options are
        /// listed.
        /// </summary>
        private void cargarSistemasOpcion(bool activado)
        {
            ctl_tipo_sistema_opciones_grid1.cargarSistemaOpcion(this.pro_pgsConnection, this.pro_id_sistema, activado, pro_codigo_empleado);

        }

        /// <summary>
        /// The grid sends itself as sender, carrying the selected option's names and id. The add
        /// dialog is switched to update-option mode and prefilled with those values.
        /// </summary>
        void ctl_tipo_sistema_opciones_grid1_ON_opcion_editar_nombre(object sender, EventArgs e)
        {
            this.popupAddDialogo.ShowPopup();
            ctl_tipo_sistema_opciones_grid itemOpcion = (ctl_tipo_sistema_opciones_grid)sender;
            ctl_Dialogo_Agregar11.pro_tipo_sistema =   ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualiza_Opcion_Sistema ;

            this.ctl_Dialogo_Agregar11.cargarDialogoMesanje( itemOpcion.pro_nombre_corto, itemOpcion.pro_nombre_largo,  pro_codigo_empleado, 
                pro_id_sistema, itemOpcion.pro_id_sistema_opcion, "","");

        }

        /// <summary>
        /// Runs one query for the system's types, filtered by activos, and creates one tile per
        /// row, wiring its five events to this control. Tiles are appended to the existing ones, so
        /// callers clear the panel first.
        /// </summary>
        private void cargarItemSistemasTipos(bool activos)
        {
            sistema_tipo_clase = new SistemaTipoTaller(pro_pgsConnection);
            PgSqlDataReader reader  = sistema_tipo_clase.recuperarSistemasTipos(this.pro_id_sistema, activos);

            while (reader.Read())
            {
                ctl_tipo_sistema_item item = new ctl_tipo_sistema_item();
                item.cargarItemTipoSistema(
                                                      this.pro_pgsConnection,
                                                      reader.GetInt32("id_sistema"),
                                                      reader.GetInt32("id_sistema_tipo"),
                                                      reader.GetString("nombre_corto"),
                                                      reader.GetString("nombre_largo"),
                                                      reader.GetString("icono"),
                                                      reader.GetBoolean("activo"),
                                                      reader.GetInt32("id_inspeccion"),
                                                      reader.GetString("diagrama"));

                item.ON_item_editar_nombre += new EventHandler(item_ON_item_editar_nombre);
                item.ON_item_click_toggle += new EventHandler(item_ON_item_click_toggle);

                item.ON_item_editar_icono += new EventHandler(item_ON_item_editar_icono);
                item.ON_item_click_configuraciones += new EventHandler(item_ON_item_click_configuraciones);
                item.ON_click_Diagrama += new EventHandler(item_ON_click_Diagrama );

                flowLayoutSistemaTipo.Controls.Add(item);

                // Disabled tiles are greyed out and their edit, icon and configuration buttons are
                // hidden; only the toggle stays usable. Any enabled tile makes the add tile
                // visible.
                if (!item.pro_habilitado)
                {
                    item.cmdTipoSistema.Appearance.BackColor = Color.LightGray;
                    item.cmdTipoSistema.Enabled = false;
                    item.picEditar.Visible = false;
                    item.picEditarIcono.Visible = false;
                    item.picConfiguracion.Visible = false;
                }
                else { this.panelAdd.Visible = true; }

            }

            // Adding panelAdd moves it from panelCuerpo into the flow panel as the last tile.
            // After limpiar clears the panel, this line puts it back at the end.
            flowLayoutSistemaTipo.Controls.Add(panelAdd);
        }

        /// <summary>
        /// Shows the clicked tile's diagram in the right-hand preview, or NO_IMAGE when the tile
        /// has no diagram path. If the file fails to load, the preview keeps its previous image.
        /// </summary>
        void item_ON_click_Diagrama(object sender, EventArgs e)
        {
            ctl_tipo_sistema_item item = (ctl_tipo_sistema_item)sender;
            try
            {
                if (item.pro_diagrama != null)
                {
                    this.picDiagramaTipoSistema.Image = System.Drawing.Image.FromFile(item.pro_diagrama);
                }
                else
                {
                    this.picDiagramaTipoSistema.Image = Properties.Resources.NO_IMAGE;                
                }
            }
            catch (Exception) { }
        }

        void item_ON_item_click_configuraciones(object sender, EventArgs e)
        {
            if (ON_sistema_tipo_configuraciones != null)
            {
                this.ON_sistema_tipo_configuraciones(sender, e);
            }
        }

        /// <summary>
        /// Only opens the flyout and remembers the tile; the actual change happens in the two image
        /// click handlers.
        /// </summary>
        void item_ON_item_editar_icono(object sender, EventArgs e)
        {
            this.popupIconos.ShowPopup();
            this.itemTSIcono = sender;

        }
        /// <summary>
        /// After an option is added or renamed, the active options are reloaded and the add flyout
        /// is closed.
        /// </summary>
        void ctl_Dialogo_Agregar11_ON_Click_Aceptar_Opcion(object sender, EventArgs e)
        {
            cargarSistemasOpcion(true);
            this.popupAddDialogo.HidePopup();
        }
        /// <summary>
        /// Closing the dialog from an option action always brings the grid back to active options.
        /// </summary>
        void ctl_Dialogo_Anular1_ON_Click_Cerrar_Opcion(object sender, EventArgs e)
        {
            cargarSistemasOpcion(true);
            this.popupAnularDialogo.HidePopup();
        }

        /// <summary>
        /// The dialog mode follows the tile's current state: an enabled tile gets
        /// Anular_Tipo_Sistema, a disabled one Activar_Tipo_Sistema. The fourth argument is the
        /// opposite state, so an enabled tile passes false.
        /// </summary>
        void item_ON_item_click_toggle(object sender, EventArgs e)
        {
            this.popupAnularDialogo.ShowPopup();
            ctl_tipo_sistema_item item = (ctl_tipo_sistema_item)sender;

            if (item.pro_habilitado)
            {
                this.ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Anular_Tipo_Sistema;

            }
            else
            {
                this.ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Activar_Tipo_Sistema;
            }

            this.ctl_Dialogo_Anular1.cargarDialogoMesanje
                    (
                        item.pro_nombre_corto,
                        item.pro_nombre_largo,
                        pro_codigo_empleado,
                        !item.pro_habilitado,
                        item.pro_id_tipo_sistema
                    );
        }

        void ctl_tipo_sistema_opciones_grid1_ON_opciones_configuraciones(object sender, EventArgs e)
        {
            if (this.ON_sistema_Opcion_configuraciones != null)
            {
                this.ON_sistema_Opcion_configuraciones(sender, e);
            }
        }


        /// <summary>
        /// The sender is read as a boolean and chooses whether active or inactive options are
        /// reloaded after the change.
        /// </summary>
        void ctl_Dialogo_Anular1_ON_Click_Aceptar_Opcion(object sender, EventArgs e)
        {
            bool activado = Convert.ToBoolean (sender);
            cargarSistemasOpcion(activado);
            this.popupAnularDialogo.HidePopup();
        }


        /// <summary>
        /// Same mode choice as item_ON_item_click_toggle, but for a grid option: it passes the
        /// option id and the negated habilitado flag.
        /// </summary>
        void ctl_tipo_sistema_opciones_grid1_ON_opcion_toggHabilitado(object sender, EventArgs e)
        {
            this.popupAnularDialogo.ShowPopup();
            ctl_tipo_sistema_opciones_grid item = (ctl_tipo_sistema_opciones_grid)sender;

            if (item.pro_habilitado)
            {
                this.ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Anular_Opcion_Sistema ;
            }
            else
            {
                this.ctl_Dialogo_Anular1.pro_tipo_sistema = ctl_Dialogo_Anular.Tipo_Dialogo_Mesanje.Activar_Opcion_Sistema ;
            }

            this.ctl_Dialogo_Anular1.cargarDialogoMesanje
                    (
                        item.pro_nombre_corto,
                        item.pro_nombre_largo,
                        pro_codigo_empleado,
                        !item.pro_habilitado,
                        item.pro_id_sistema_opcion
                    );
        }
        /// <summary>
        /// Opens the add dialog in update-type mode, prefilled with the tile's current names and
        /// type id.
        /// </summary>
        void item_ON_item_editar_nombre(object sender, EventArgs e)
        {
            this.popupAddDialogo.ShowPopup();
            ctl_tipo_sistema_item item = (ctl_tipo_sistema_item)sender;
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Tipo_Sistema;

            this.ctl_Dialogo_Agregar11.cargarDialogoMesanje
                        (
                            item.pro_nombre_corto,
                            item.pro_nombre_largo,
                            pro_codigo_empleado,
                            pro_id_sistema,
                            item.pro_id_tipo_sistema,
                             "",""
                        );
        }
        #endregion

        /// <summary>
        /// The subscriber is notified before the tiles are cleared, so it still sees the panel as
        /// it was.
        /// </summary>
        private void picVolver_Click(object sender, EventArgs e)
        {
            if (this.ON_Volver != null)
            {
                this.ON_Volver(sender, e);
            }
            limpiar();
        }



        #region Form
        /// <summary>
        /// After a type is added or renamed, the tiles are rebuilt in active mode. If the toggle
        /// was off, turning it on raises toggleSistemas_EditValueChanged, which does the reload
        /// instead; this avoids loading twice.
        /// </summary>
        void ctl_Dialogo_Agregar11_ON_Click_Aceptar(object sender, EventArgs e)
        {
            this.popupAddDialogo.HidePopup();
            this.limpiar();
            if (toggleSistemas.IsOn)
            {
                this.cargarItemSistemasTipos(true);
                this.cargarSistemasOpcion(true);
            }
            else
            {
                this.toggleSistemas.IsOn = true;
            }
        }

        /// <summary>
        /// Same reload-or-switch sequence as the add dialog's accept, followed by closing the annul
        /// flyout.
        /// </summary>
        void ctl_Dialogo_Anular1_ON_Click_aceptar(object sender, EventArgs e)
        {
            this.limpiar();
            if (toggleSistemas.IsOn)
            {
                this.cargarItemSistemasTipos(true);
                this.cargarSistemasOpcion(true);
            }
            else
            {
                this.toggleSistemas.IsOn = true;
            }
            this.popupAnularDialogo.HidePopup();
        }

        /// <summary>
        /// Cancelling also rebuilds the tiles and options, so the screen returns to active mode.
        /// </summary>
        void ctl_Dialogo_Anular1_ON_Click_Cerrar(object sender, EventArgs e)
        {
            this.limpiar();
            if (toggleSistemas.IsOn)
            {
                this.cargarItemSistemasTipos(true);
                this.cargarSistemasOpcion(true);
            }
            else
            {
                this.toggleSistemas.IsOn = true;
            }
            this.popupAnularDialogo.HidePopup();

        }

        /*Metodo para limpiar los post y dejarlos para la nueva carga*/
        void limpiar()
        {
            flowLayoutSistemaTipo.Controls.Clear();
        }

        /// <summary>
        /// Both lists follow the new toggle state. The add tile is shown only in active mode,
        /// overriding what cargarItemSistemasTipos set.
        /// </summary>
        void toggleSistemas_EditValueChanged(object sender, EventArgs e)
        {
            this.limpiar();
            this.cargarSistemasOpcion(toggleSistemas.IsOn);
            this.cargarItemSistemasTipos(toggleSistemas.IsOn);

            if (toggleSistemas.IsOn)
            {
                this.panelAdd.Visible = true;
            }
            else
            {
                panelAdd.Visible = false;
            }
        }

        /// <summary>
        /// Opens the add dialog in insert-type mode with empty names and id 0, because no type
        /// exists yet.
        /// </summary>
        void picAddSistemaTipo_Click(object sender, EventArgs e)
        {
            popupAddDialogo.ShowPopup();
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Tipo_Sistema;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, pro_id_sistema, 0, "","");
        }

        /// <summary>
        /// Same as picAddSistemaTipo_Click, but in insert-option mode.
        /// </summary>
        void picAddSistemaOpcion_Click(object sender, EventArgs e)
        {
            popupAddDialogo.ShowPopup();
            ctl_Dialogo_Agregar11.pro_tipo_sistema = ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Opcion_Sistema  ;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, pro_id_sistema, 0, "","");
        }

        void popupAddDialogo_Hiding(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            this.limpiar();
            this.cargarItemSistemasTipos(true);
            this.cargarSistemasOpcion(true);
        }

        /// <summary>
        /// Copies the chosen image into the photo directory as PNG and shows it on the tile. It
        /// then records the new path as the tile's icon, passing an empty diagram argument.
        /// Cancelling the file dialog leaves the flyout open; after OK it closes whether or not the
        /// copy worked.
        /// </summary>
        void picIconoAsiganar_Click(object sender, EventArgs e)
        {
            ctl_tipo_sistema_item item = (ctl_tipo_sistema_item)itemTSIcono;

            OpenFileDialog seleccion = new OpenFileDialog();
            seleccion.Filter = "Archivos Imagen (*.jpg, *.jpeg, *.png, *.ico) | *.jpg; *.jpeg; *.png; *.ico";
            seleccion.Title = "Guarda Icono de Sistema ";

            if (seleccion.ShowDialog() == DialogResult.OK)
            {
                // For example, short name "A/B", system 3 and random value 42 give
                // "Tsis_AB342.png" under the photo directory; slashes are stripped so they cannot
                // split the path.
                String directorio = sistema_clase.DirectorioFoto() + "Tsis_" + item.pro_nombre_corto.Replace ("/","") + item.pro_id_sistema +  count.Next(1, 999) + ".png";
                seleccion.Dispose();

                try
                {
                    item.picIconoTipoSistema.Image = System.Drawing.Image.FromFile(seleccion.FileName);
                    item.picIconoTipoSistema.Image.Save(directorio, ImageFormat.Png);

                    // The picture is reloaded from the saved copy, so the tile shows the stored
                    // file rather than the source file.
                    item.picIconoTipoSistema.Image = System.Drawing.Image.FromFile(directorio);
                    this.sistema_tipo_clase.actualiza_Icono_Sistema_Tipo(item.pro_id_tipo_sistema, pro_codigo_empleado, directorio, "");
                }
                catch (Exception w)
                {
                    CajaDialogo.Error("Error: Es posible que el disco de imagenes K:\\ este desconectado" , w);
                    
                }
                this.popupIconos.HidePopup();
            }

        }

        /// <summary>
        /// Works like picIconoAsiganar_Click, but the file gets a "DTsis_" prefix, is stored as the
        /// diagram path and is shown in the right-hand preview.
        /// </summary>
        private void picDiagramaAsignar_Click(object sender, EventArgs e)
        {
             ctl_tipo_sistema_item item = (ctl_tipo_sistema_item)itemTSIcono;

            OpenFileDialog seleccion = new OpenFileDialog();
            seleccion.Filter = "Archivos Imagen (*.jpg, *.jpeg, *.png, *.ico) | *.jpg; *.jpeg; *.png; *.ico";
            seleccion.Title = "Guarda Diagrma del Sistema ";

            if (seleccion.ShowDialog() == DialogResult.OK)
            {
                String directorio = sistema_clase.DirectorioFoto() + "DTsis_" + item.pro_nombre_corto.Replace ("/","") + item.pro_id_sistema +  count.Next(1, 999) + ".png";
                seleccion.Dispose();

                try
                {
                    Image.FromFile(seleccion.FileName).Save(directorio, ImageFormat.Png);

                    this.sistema_tipo_clase.actualiza_Icono_Sistema_Tipo(item.pro_id_tipo_sistema, pro_codigo_empleado, "", directorio);
                    this.picDiagramaTipoSistema.Image = Image.FromFile (directorio);
                    // The tiles are rebuilt in active mode so that each tile carries the new
                    // diagram path for later item_ON_click_Diagrama calls.
                    limpiar();
                    this.cargarItemSistemasTipos(true);
                }
                catch (Exception w)
                {
                    CajaDialogo.Error("Error: Es posible que el disco de imagenes K:\\ este desconectado" , w);
                    
                }
                this.popupIconos.HidePopup();

            }
        }

        /// <summary>
        /// The small picture in the image flyout's header closes the flyout without changing
        /// anything.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            this.popupIconos.HidePopup();
        }

        #endregion

        #endregion
    }
}
