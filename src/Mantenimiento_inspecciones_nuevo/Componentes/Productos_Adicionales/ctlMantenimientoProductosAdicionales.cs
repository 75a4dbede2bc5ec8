/*
 * Lists additional products from a PostgreSQL database in a grid and lets the user switch between
 * the active and inactive lists, mark a product active or inactive, view its photos, and add a new
 * product by its code. ConstruirControl must be called first: it stores the connection, user and
 * branch that every query and update uses, then loads the active list. Each database method opens
 * the shared connection if it is not open and calls a function in the area_servicio schema with
 * named parameters. A product is added through a popup: pressing Return looks up the description,
 * and saving goes ahead only once that description is filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Productos_Adicionales
{
    public partial class ctlMantenimientoProductosAdicionales : UserControl
    {
        /// <summary>
        /// Raised by the back button, with that button as sender; nothing happens if no handler is
        /// attached.
        /// </summary>
        public event EventHandler OnIrAtras;

        /// <summary>
        /// The numeric values are sent as p_tipo_vista to the listing function, so ACTIVOS sends 1
        /// and INACTIVOS sends 2.
        /// </summary>
        private enum TIPO_VISTA { ACTIVOS = 1, INACTIVOS = 2 }   


        public ctlMantenimientoProductosAdicionales()
        {
            InitializeComponent();
        }

        public PgSqlConnection Pro_Conexion { get; set;}

        public UsersLogin Pro_Usuario { set; get; }

        public string Pro_Sucursal { set; get; }

        /// <summary>
        /// Must run before any other member touches the database, because every query reads
        /// Pro_Conexion and the update methods read Pro_Usuario.CodigoEmpleado; the first load
        /// always shows the active list.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, UsersLogin pUsuario, string pSucursal)
        {
            Pro_Conexion = pConexion;
            Pro_Usuario = pUsuario;
            Pro_Sucursal = pSucursal;

            CargarDatos(TIPO_VISTA.ACTIVOS);
        }

        /// <summary>
        /// Replaces the grid's rows with the result of the listing function for the given view,
        /// then sets the photo icon column; an error raised while filling is shown in a dialog
        /// instead of being thrown.
        /// </summary>
        private void CargarDatos(TIPO_VISTA pTipoVista)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand Comando = new PgSqlCommand(

                "SELECT * FROM area_servicio.ft_view_productos_adicionales_mantenimiento(:p_tipo_vista);", 
                Pro_Conexion);

            Comando.Parameters.Add("p_tipo_vista", PgSqlType.Int).Value = (int)pTipoVista;

            PgSqlDataAdapter Adaptador = new PgSqlDataAdapter(Comando);
                                                   
            try
            {
                // Clearing first keeps rows of the previous view from staying in the table when
                // the user switches between the active and inactive lists.
                dsProductosAdicionales1.dtProductosAdicionales.Clear();

                Adaptador.Fill(dsProductosAdicionales1.dtProductosAdicionales);

                // Must run after Fill, because img_ver_foto is derived from tiene_foto of the rows
                // just loaded.
                CargarEsteticaGridProductosAdicionales();
                

                Comando.Dispose();
            }
            catch (Exception ex)
            {

                CajaDialogo.Error("Algo salió mal en el momento de cargar los datos de productos adicionales. " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the product's new flag value together with the current user's employee code; a
        /// failure is reported in a dialog, and the grid row keeps the value the caller already
        /// flipped.
        /// </summary>
        private void ActivarInactivarProductoAdicional(Boolean pCheck, int p_id_producto_adicional)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand Comando = new PgSqlCommand(

                "SELECT * FROM area_servicio.ft_mant_activar_inactivar_producto_adicional(:p_check,\r\n" +
                                                                                                    "                                                                                                    :p_id_producto_adicional,\r\n" +
                                                                                                    "                                                                                                    :p_usuario);",
                Pro_Conexion);

            Comando.Parameters.Add("p_check", PgSqlType.Boolean).Value = pCheck;
            Comando.Parameters.Add("p_id_producto_adicional", PgSqlType.VarChar).Value = p_id_producto_adicional;
            Comando.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = Pro_Usuario.CodigoEmpleado;

            try
            {
                Comando.ExecuteNonQuery();
                Comando.Dispose();
            }
            catch (Exception ex)
            {

                CajaDialogo.Error("Algo salió mal en el momento de realizar la operación de actualización. " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the picture in the VER FOTO column: the photo icon when tiene_foto is true and no
        /// picture when it is false; rows whose tiene_foto is null are left as they are.
        /// </summary>
        private void CargarEsteticaGridProductosAdicionales()
        {
            foreach (dsProductosAdicionales.dtProductosAdicionalesRow Fila in dsProductosAdicionales1.dtProductosAdicionales)
            {
                if (!Fila.Istiene_fotoNull())
                {
                    if (Fila.tiene_foto)
                        Fila.img_ver_foto = global::Galnelin.WorkShop.Properties.Resources.img_fotos_32;
                    else
                        Fila.img_ver_foto = null;
                }
            }
        }

        /// <summary>
        /// On success, shows a confirmation, reloads the active list, clears both text boxes and
        /// hides the add popup; on failure the popup stays open with its text kept, so the user can
        /// try again.
        /// </summary>
        private void GuardarProductoAdicional(string pCodigoProducto, string pDescripcion)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand Comando = new PgSqlCommand(

                "SELECT * FROM area_servicio.ft_mant_guardar_producto_adicional(:p_codigoproducto,\r\n" +
                                                                                          "                                                                                          :p_codigoempleado,\r\n" +
                                                                                          "                                                                                          :p_descripcion)",
                Pro_Conexion);

            Comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            Comando.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_Usuario.CodigoEmpleado;
            Comando.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = pDescripcion;

            try
            {
                Comando.ExecuteNonQuery();
                Comando.Dispose();
                CajaDialogo.Information("El producto se ingresó correctamente.");

                CargarDatos(TIPO_VISTA.ACTIVOS);

                LimpiarCajasTexto();
                popupAgregarProducto.HidePopup();
                            
                this.BringToFront();
            }
            catch (Exception ex)
            {

                CajaDialogo.Error("Algo salió mal en el momento de guardar producto adicional. " + ex.Message);
            }
        }

        private void LimpiarCajasTexto()
        {
            txtCodigoProducto.Text = txtDescripcion.Text = "";
        }

        /// <summary>
        /// The lookup binds the current text of txtCodigoProducto, and the reader is closed in
        /// finally whether or not reading fails.
        /// </summary>
        private void BuscarDescripcionProducto(string pCodigoProducto)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand Comando = new PgSqlCommand(

                "SELECT * FROM area_servicio.ft_proc_buscar_descripcion_producto(:p_codigoproducto);", Pro_Conexion);

            Comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text;

            PgSqlDataReader Lector = Comando.ExecuteReader();

            try
            {
                // Only the first column of the first row is used. If no row comes back, the
                // description box is cleared.
                if (Lector.Read())
                {
                    txtDescripcion.Text = Lector.GetString(0);
                    
                }
                else
                    txtDescripcion.Text = "";

                Comando.Dispose();
            }
            catch (Exception ex)
            {

                CajaDialogo.Error("Algo salió mal en el momento de buscar la descripción del producto. " + ex.Message);
            }
            finally
            {
                Lector.Close();
            }
        }


        //--------------------------------------EVENTOS-----------------------------------------------

        //Evento que regresa a la clase principal, para volver a la pantalla anterior.

        private void cmdRegresar_Click(object sender, EventArgs e)
        {
            if (OnIrAtras != null)
                OnIrAtras(sender, e);
        }

        //Alternar entre la vista de activos e inactivos
        private void cmdActivoInactivoToggle_Click(object sender, EventArgs e)
        {
            // chkToggle is hidden and only holds the current view; it starts checked, so the first
            // click switches to the inactive list. It is flipped before the check so that the new
            // state picks the image, the label and the list to load.
            chkToggle.Checked = !chkToggle.Checked;

            if (chkToggle.CheckState == CheckState.Checked)
            {
                //CHKTOGGLE SE VUELVE ACTIVO = 1        
                cmdActivoInactivoToggle.Image = chkToggle.Properties.ImageOptions.ImageChecked;
                lblActivoInactivo.Text = "ACTIVO";
                CargarDatos(TIPO_VISTA.ACTIVOS);

            }

            else if (chkToggle.CheckState == CheckState.Unchecked)
            {
                //CHKTOGGLE SE VUELVE INACTIVO = 0
                cmdActivoInactivoToggle.Image = chkToggle.Properties.ImageOptions.ImageUnchecked;
                lblActivoInactivo.Text = "INACTIVO";

                CargarDatos(TIPO_VISTA.INACTIVOS);
            }
        }

        //Evento que se realiza cuando se desea activar o inactivar un producto adicional.
        private void chkActivoInactivo_CheckStateChanged(object sender, EventArgs e)
        {
            // The focused row is the one whose check box was clicked; its nulo flag is inverted in
            // the table, and that same new value is then written to the database.
            dsProductosAdicionales.dtProductosAdicionalesRow fila = (dsProductosAdicionales.dtProductosAdicionalesRow)
                gvProductosAdicionales.GetFocusedDataRow();

            if (fila != null)
            {
                fila.nulo = !fila.nulo;

                //Actualizar base de datos
                ActivarInactivarProductoAdicional(fila.nulo, fila.id_producto_adicional);

            }

                fila = null;
            
        }

        //Evento que se realiza cuando se desea ver la foto de un producto adicional.
        private void cmdVerFoto_Click(object sender, EventArgs e)
        {
            dsProductosAdicionales.dtProductosAdicionalesRow fila = (dsProductosAdicionales.dtProductosAdicionalesRow)
                gvProductosAdicionales.GetFocusedDataRow();

            if (fila != null)
            {
                // Rows whose tiene_foto is null or false do nothing, matching the empty icon cell
                // set by CargarEsteticaGridProductosAdicionales.
                if (!fila.Istiene_fotoNull() && fila.tiene_foto)
                {
                    popupMostrarImagen.ShowPopup();

                    // The popup is shown first, then the viewer loads the images for the row's
                    // product code and the stored branch.
                    ctlVisorImagenes1.CargarImagenes(fila.codigoproducto, Pro_Sucursal, Pro_Conexion);
                }
            }

            fila = null;
        }

        //Evento que se realiza para cerrar el popup de ingresar un producto adicional.
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            LimpiarCajasTexto();
            popupAgregarProducto.HidePopup();
            this.BringToFront();
        }
        
        //Evento que muestra el popup para ingresar un producto adicional.
        private void cmdAgregarNuevosProductosAdicionales_Click(object sender, EventArgs e)
        {
            popupAgregarProducto.ShowPopup();
        }


        //Evento que se lanza cuando se cierra el popup que muestra la imagen.
        private void popupMostrarImagen_Hidden(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            this.BringToFront();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // The description box is read-only and is filled only by a lookup that returns a row,
            // so an empty description means nothing is saved.
            if(txtDescripcion.Text != "")
                GuardarProductoAdicional(txtCodigoProducto.Text, txtDescripcion.Text);

        }

        private void txtCodigoProducto_MouseLeave(object sender, EventArgs e)
        {
            // Puts a hint text in the box when the pointer leaves it empty; the Return handler
            // treats this exact text as no code entered.
            if (txtCodigoProducto.Text == "")
                txtCodigoProducto.Text = "Ingrese Codigo de Producto";
        }

        private void txtCodigoProducto_Click(object sender, EventArgs e)
        {
            // The box is cleared on click and on focus so the hint text is never sent as a code;
            // this also discards any code already typed.
            txtCodigoProducto.Text = "";
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            // On Return, focus moves to the save button whether or not the lookup ran, because
            // that call sits outside the if/else.
            if (e.KeyCode == Keys.Return)
            {
                // Both the hint text and an empty box count as no code entered and only bring up a
                // warning.
                if (txtCodigoProducto.Text != "Ingrese Codigo de Producto" && txtCodigoProducto.Text != "")
                {
                    //Buscar el código del producto.
                    BuscarDescripcionProducto(txtCodigoProducto.Text);
                }

                else
                    CajaDialogo.Exclamation("Por favor ingrese un código de producto");

                    //Pasar  focus al boton guardar para no datear digitaciones incorrectas del código del teclado.
                    cmdGuardar.Focus();
            }

                

        }

        private void cmdGuardar_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed while the save button has focus tries to save, with the same
            // empty-description check as a click.
            cmdGuardar_Click(sender, e);
        }

        private void txtCodigoProducto_Enter(object sender, EventArgs e)
        {
            txtCodigoProducto.Text = "";
        }
        private void txtBusqueda_TextChanged(object sender, EventArgs e)
        {
            // Quoting the search text makes the grid's find filter match it as one phrase instead
            // of separate words; txtBusqueda turns what is typed into upper case.
            gvProductosAdicionales.FindFilterText = "\"" + txtBusqueda.Text + "\"";
        }


        //-------------------------------------------------------------------
    }
}
