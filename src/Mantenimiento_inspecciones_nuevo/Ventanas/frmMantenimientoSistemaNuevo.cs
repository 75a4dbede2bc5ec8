using Devart.Data.PostgreSql;
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using System;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Permiso_Acceso;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Productos_Adicionales;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Deteccion_Productos_Historial_Vehiculos;
using Galnelin.WorkShop.Gerencia.Ventanas;
namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Ventanas
{
    public partial class frmMantenimientoSistemaNuevo : Form
    {
        /// <summary>
        /// The connection, user and branch are kept for every page this form opens later. The user
        /// must not be null, because nearly every handler reads CodigoEmpleado from it.
        /// </summary>
        public frmMantenimientoSistemaNuevo(PgSqlConnection pgsConnection, UsersLogin p_user ,string p_sucursal)
        {
            // This static flag turns off the cross-thread access check for every control in the
            // process, not only for this form, and it stays off after the form closes.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // This is a static DevExpress setting, so it turns off threading-problem detection in
            // data controllers across the whole application.
            CurrencyDataController.DisableThreadingProblemsDetection = true;
            this.Pro_pgsConnection = pgsConnection;
            this.Pro_user = p_user;
            this.Pro_Sucursal = p_sucursal;
            //Se carga la lista de sistemas
            this.ctl_Creacion_inspecciones1.cargarSistemas(pgsConnection, Pro_user ,Pro_Sucursal);
            //Evento al llamar al tipo de sistema
            this.ctl_Creacion_inspecciones1.ON_click_sistema += new EventHandler(this.ctl_Creacion_inspecciones1_ON_click_sistema);
            //Evento al querer configurar tipo_sistema o sistema
            this.ctl_sistema_tipo_principal1.ON_sistema_tipo_configuraciones +=new EventHandler(ctl_sistema_tipo_principal1_ON_sistema_tipo_configuraciones);
            //Eventos al querer configurar item
            this.ctl_sistema_tipo_principal1.ON_sistema_Opcion_configuraciones +=new EventHandler(ctl_sistema_tipo_principal1_ON_sistema_Opcion_configuraciones);
            //Eventos para los puntos de inspeccion
            this.ctl_puntos_inspeccion_principal1.On_volver_atras +=new EventHandler(ctl_puntos_inspeccion_principal1_On_volver_atras);
            this.ctl_puntos_inspeccion_principal1.ON_conf_puntos_inspeccion +=new EventHandler(ctl_puntos_inspeccion_principal1_ON_conf_puntos_inspeccion);
            //Evento para lso puntos de inspecicion
            this.ctl_puntos_inspeccion_principal1.On_volver_atras += new EventHandler(ctl_puntos_inspeccion_principal1_On_volver_atras);
            this.ctl_puntos_inspeccion_principal1.ON_conf_puntos_inspeccion += new EventHandler(ctl_puntos_inspeccion_principal1_ON_conf_puntos_inspeccion);
            //Evento para mantenimiento de Hallazgos
            this.ctl_Hallazgos_Principal1.ON_volver += new EventHandler(this.ctl_Hallazgos_Principal1_ON_volver);
            // This one handler serves as the back action for several pages: types, services,
            // symptoms, fault codes, brands and permissions. Each of them returns to the start
            // page and restores its scroll position.
            this.ctl_sistema_tipo_principal1.ON_Volver += new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);
            //Mantenimiento de servicios
            this.ctl_Servicio_Principal1.ON_volver +=new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);
            //Mantenimiento de sintomas
            this.ctl_sintoma_principal1.ON_volver += new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);
            this.ctl_sintoma_principal1.ON_Hallazgos_Conf += new EventHandler(ctl_sintoma_principal1_ON_Hallazgos_Conf);
            //Mantenimiento de sintomas y hallazgos
            this.ctl_sintomas_hallazgos1.On_Volver += new EventHandler(ctl_sintomas_hallazgos1_On_Volver);
            //Evento para administrar los servicios
            this.ctl_Servicio_Principal1.ON_hallazgos_conf += new EventHandler(ctl_Servicio_Principal1_ON_hallazgos_conf);
            //Evento para mantenimiento de los servicios y hallazgos
            this.ctl_servicios_hallazgos1.On_Volver += new EventHandler(ctl_servicios_hallazgos1_On_Volver);
            //Evento para volver al principal
            this.ctl_codigo_fallas_principal1.OnVolver += new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);

            //Evento para volver de la marcas
            this.ctl_MarcasPrincipal1.OnVolver += new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);
            this.ctl_MarcasPrincipal1.OnMostrarModelos += new EventHandler(Ctl_MarcasPrincipal1_OnMostrarModelos);
            //EventoModelo
            this.ctl_ModeloPrincipal1.OnVolver += new EventHandler(Ctl_ModeloPrincipal1_OnVolver);

            //Evento para volver del control de permisos
            this.ctl_PermisoModulos1.OnVolver += new EventHandler(ctl_sistema_tipo_principal1_ON_Volver);
            
            //Evento para volver atras el control deteccion hisotiral vehiculo
            this.ctlDeteccionProductosHistorialVehiculos1.OnIrAtras +=
                new EventHandler(ctlDeteccionProductosHistorialVehiculos1_IrAtras);
            //Evento para volver atras el control de productos adicionales
            this.ctlMantenimientoProductosAdicionales1.OnIrAtras +=
                new EventHandler(ctlMantenimientoProductosAdicionales1_Ir_Atras);
            
        }
        /// <summary>
        /// The branch is set only in the constructor. It is passed on only to the additional
        /// products control.
        /// </summary>
        public string Pro_Sucursal { get;  }

        /// <summary>
        /// One connection is shared by every child control. This form never opens, closes or
        /// disposes it.
        /// </summary>
        private PgSqlConnection Pro_pgsConnection;
        private UsersLogin Pro_user;
        /// <summary>
        /// Propiedad que obtiene el identificador del sistema
        /// </summary>
        public int pro_id_sistema { get; set; }
        /// <summary>
        /// Evento que configura los puntos de inspeccion del item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_sistema_tipo_principal1_ON_sistema_Opcion_configuraciones(object sender, EventArgs e)
        {
            // The mode is set before loading the points. The back handler resets it to Default, so
            // every entry into the points page has to set it again.
            this.ctl_puntos_inspeccion_principal1.pro_sistema_enum = Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal.Sistema.Opcion;
            this.ctl_puntos_inspeccion_principal1.cargarPuntosInspeccion(this.Pro_pgsConnection ,sender , this.Pro_user.CodigoEmpleado);
            this.Navegador.SelectedPage = PagePuntosInspeccion;
        }
        /// <summary>
        /// Evento que configura los puntos de inspeccion del tipo sistema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_sistema_tipo_principal1_ON_sistema_tipo_configuraciones(object sender, EventArgs e)
        {
            //Se le indica al control que se esta solcitando la configuracion de puntos inspeccion del tipo del sistema
            this.ctl_puntos_inspeccion_principal1.pro_sistema_enum = Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal.Sistema.Tipo;
            //Se le pasa el valor al control
            this.ctl_puntos_inspeccion_principal1.cargarPuntosInspeccion(this.Pro_pgsConnection, sender,this.Pro_user.CodigoEmpleado);
            //Se le cambia la pagina 
            this.Navegador.SelectedPage = PagePuntosInspeccion;
        }
        /// <summary>
        /// Evento para configurar los hallazgos del puntos de inspeccion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_puntos_inspeccion_principal1_ON_conf_puntos_inspeccion(object sender, EventArgs e)
        {
            this.Navegador.SelectedPage = PageHallazgos;
            //Se le pasa el valor al control de hallazgos
            this.ctl_Hallazgos_Principal1.cargarHallazgos(this.Pro_pgsConnection, sender, this.Pro_user.CodigoEmpleado);
        }
        /// <summary>
        /// Evento que se llama al preisonar en el boton volver , para mantenimiento de hallazgos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_Hallazgos_Principal1_ON_volver(object sender, EventArgs e)
        {
            // The sender is converted to an int, so the findings control must raise this event
            // with a convertible value. A null sender becomes 0, and any other non-convertible
            // object throws. The system id comes from the last system clicked on the start page.
            this.Navegador.SelectedPage = PagePuntosInspeccion;
            //Se le pasa el valor al control de puntos de inspeccion
            this.ctl_puntos_inspeccion_principal1.cargarPuntosInspeccionSistema(this.pro_id_sistema, Convert.ToInt32(sender), true);
        }
        private void ctl_puntos_inspeccion_principal1_On_volver_atras(object sender, EventArgs e)
        {
            // Resetting to Default here means a stale Tipo or Opcion mode never carries into the
            // next visit.
            this.ctl_puntos_inspeccion_principal1.pro_sistema_enum = Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal.Sistema.Default;
            this.Navegador.SelectedPage = PageTipoSistema;
        }
        #region Gestionar Sistemas , ItemSistema y Hallazgos
            /// <summary>
            /// Evento al querer administrar el tipo de sistema
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_Creacion_inspecciones1_ON_click_sistema(object sender, EventArgs e)
            {
                // The cast throws InvalidCastException if the event is raised by anything other
                // than a ctl_item_sistema.
                Componentes.inpecciones.ctl_item_sistema control_sistema = (Componentes.inpecciones.ctl_item_sistema)sender;
                //Se le pasa el valor al control
                this.pro_id_sistema = control_sistema.pro_id_sistema;
                this.ctl_sistema_tipo_principal1.cargarTiposSistemas(this.Pro_pgsConnection, control_sistema.pro_id_sistema , this.Pro_user.CodigoEmpleado);
                //Se le cambia la pagina 
                this.Navegador.SelectedPage = PageTipoSistema;
            }
            /// <summary>
            ///  Evento cuando se preinosa el boton volver 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_sistema_tipo_principal1_ON_Volver(object sender, EventArgs e)
            {
                //Se le cambia la pagina 
                this.Navegador.SelectedPage = pageInicioSistema;
                //Se guarda el valor scroll
                this.ctl_Creacion_inspecciones1.asiganarValorScroll();
            }
            /// <summary>
            /// Evento que llama a mostrar el control de mantenimiento de sintomas
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void simpleButton1_Click(object sender, EventArgs e)
            {
                // This handler is wired to cmdSintomas. The designer's simpleButton1 is a
                // different button, wired to onClickMotivoReprocesos.
                this.Navegador.SelectedPage = this.PageSintomas;
                this.ctl_sintoma_principal1.cargarSintomas( this.Pro_pgsConnection, this.Pro_user.CodigoEmpleado);
            }
            /// <summary>
            /// Evento que llama a mostrar el control de mantenimiento de servicios
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cmdServicios_Click(object sender, EventArgs e)
            {
                this.Navegador.SelectedPage = this.PageServicios;
                this.ctl_Servicio_Principal1.cargarServicio(this.Pro_pgsConnection, this.Pro_user.CodigoEmpleado);
            }
            /// <summary>
            /// Evento que se llam al querer administrar los hallazgos
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_Servicio_Principal1_ON_hallazgos_conf(object sender, EventArgs e)
            {
                this.Navegador.SelectedPage = this.PageServiciosHallazgos;
                //Se le pasa los valores al control de hallazgos servicio
                Componentes.hallazgos.ctl_Lista_Taller control = (Componentes.hallazgos.ctl_Lista_Taller)sender;
                this.ctl_servicios_hallazgos1.cargarServiciosHallazgos(this.Pro_pgsConnection, control.pro_id, control.pro_descripcion);
            }
            /// <summary>
            /// Evento que se llama al querer mostrar los codigos de fallas
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cmdCodigosFalla_Click(object sender, EventArgs e)
            {
                this.Navegador.SelectedPage = this.PageCodigosFalla;
                //Se carga el control de codigo de falla
                this.ctl_codigo_fallas_principal1.construirControl(this.Pro_pgsConnection,this.Pro_user.CodigoEmpleado);
            }
            /// <summary>
            /// Evento que se llama al preion el boton volver envelos control de servicios
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_servicios_hallazgos1_On_Volver(object sender, EventArgs e)
            {
                // This goes back to the services page without reloading it, so the list still
                // shows what it held before.
                this.Navegador.SelectedPage = this.PageServicios;
            }
            /// <summary>
            /// Evento que se llama al preones el boton volver de la pagina de sintomas con hallazgos
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_sintomas_hallazgos1_On_Volver(object sender, EventArgs e)
            {
                this.Navegador.SelectedPage = this.PageSintomas;
            }
            /// <summary>
            /// Evento que se llama al querer gestionar los hallazgos de los sintomas
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void ctl_sintoma_principal1_ON_Hallazgos_Conf(object sender, EventArgs e)
            {
                // The sender must be a ctl_Lista_Taller; its id and description select the
                // symptom.
                Componentes.hallazgos.ctl_Lista_Taller control = (Componentes.hallazgos.ctl_Lista_Taller)sender;
                this.Navegador.SelectedPage = this.PageSintomaHallazgos;
                //Se le pasa el valor al control de sintomas y  hallazgo
                this.ctl_sintomas_hallazgos1.cargarHallazgosSintomas(this.Pro_pgsConnection, control.pro_id, control.pro_descripcion , this.Pro_user.CodigoEmpleado);
            }

            /// <summary>
            /// This is also wired to the click of pictureEdit5, the icon beside the button.
            /// </summary>
            private void cmdVehiculo_Click(object sender, EventArgs e)
            {
                this.Navegador.SelectedPage = this.pageVehiculo;
                this.ctl_MarcasPrincipal1.ContruirControl(this.Pro_pgsConnection ,this.Pro_user.CodigoEmpleado);
            }
        #endregion
        /// <summary>
        /// Evento que se llama al querer mostrar los modelos 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ctl_MarcasPrincipal1_OnMostrarModelos(object sender, EventArgs e)
        {
           
            // The sender must be the brands control itself, because the brand id and name are read
            // from its current properties.
            ctl_MarcasPrincipal control = (ctl_MarcasPrincipal)sender;
            this.Navegador.SelectedPage = this.navigationPage1;
            this.ctl_ModeloPrincipal1.ContruirControl(this.Pro_pgsConnection , this.Pro_user.CodigoEmpleado , control.Pro_idMarca , control.Pro_Marca);
        }
        /// <summary>
        /// Evento que se llama al querer mostrar los permisos de los modulos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPermisos_Click(object sender, EventArgs e)
        {
            // This is also wired to the click of pictureEdit6.
            this.Navegador.SelectedPage = this.pagePermisos;
            this.ctl_PermisoModulos1.construirControl(this.Pro_pgsConnection, this.Pro_user.CodigoEmpleado);
        }

        private void cmdPublicidad_Click(object sender, EventArgs e)
        {
            this.Navegador.SelectedPage = this.pagePublicidad;
        }

        private void Navegador_SelectedPageChanged(Object sender, SelectedPageChangedEventArgs e)
        {
            this.Navegador.LayoutChanged();
        }
        /// <summary>
        /// Evento que se llama al premionar cerrar del popup de imagen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctl_ViewImagen1_OnCerrar(object sender, EventArgs e)
        {
            this.popupViewImagen.HidePopup();
        }
        private void cerrarPopupMultimedia(object sender, EventArgs e)
        {
            this.popupViewVideo.HidePopup();
        }
        /// <summary>
        /// Evento que vuelve al control de vehiculos
        /// </summary>
        private void Ctl_ModeloPrincipal1_OnVolver(object sender, EventArgs e)
        {
            // This returns to the brands page rather than the start page, because models are only
            // reached from a brand.
            this.Navegador.SelectedPage = this.pageVehiculo;
        }
        /// <summary>
        /// Evento que se llama al querer mostrar el control de productos asociados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdProductoAdicional_Click(object sender, EventArgs e)
        {
            //Ir a la pagina
            this.Navegador.SelectedPage = this.pageProductosAdicionales;
            
           // Unlike the other controls, this one receives the whole user object and the branch,
           // not just the employee code.
           this.ctlMantenimientoProductosAdicionales1.ConstruirControl(this.Pro_pgsConnection,this.Pro_user , this.Pro_Sucursal);
        }

        /// <summary>
        /// Evento que se llama al querer ir atras del controles de productos asociados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlMantenimientoProductosAdicionales1_Ir_Atras(object sender, EventArgs e)
        {
            // This goes back to the start page without restoring the scroll position, unlike the
            // shared back handler.
            this.Navegador.SelectedPage = this.pageInicioSistema;
        }
       

        private void Ctl_publicidad_negociador1_OnMostrarVideo(object sender, EventArgs e)
        {
            this.popupViewVideo.ShowPopup();
        }

        private void Ctl_publicidad_negociador1_OnMostrarImagen(object sender, EventArgs e)
        {
            this.popupViewImagen.ShowPopup();
        }
        /// <summary>
        /// Evento que se llama a mostra el control deteccion de producto en historial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDeteccionProductosHistorial_Click(object sender, EventArgs e)
        {
            //Se le indica al auto deteccion verificacion
            this.Navegador.SelectedPage = this.navAutodeteccionProductos;
            this.ctlDeteccionProductosHistorialVehiculos1.ConstruirControl(this.Pro_pgsConnection , this.Pro_user.CodigoEmpleado);

        }
        /// <summary>
        /// Evento que se llama al querer ir atras en la pagina del control de deteccion de productos de historial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlDeteccionProductosHistorialVehiculos1_IrAtras(object sender, EventArgs e)
        {
            // This goes back to the start page without restoring the scroll position, unlike the
            // shared back handler.
            this.Navegador.SelectedPage = this.pageInicioSistema;
        }

        /// <summary>
        /// Rework reasons open as a separate modal form instead of a page in the navigator.
        /// ShowDialog blocks this form until that window closes. This is wired to both
        /// simpleButton1 and pictureEdit10.
        /// </summary>
        private void onClickMotivoReprocesos(object sender, EventArgs e)
        {
            frmMantenimientoMotivosReproceso frm = new frmMantenimientoMotivosReproceso(this.Pro_pgsConnection, this.Pro_user);
            frm.ShowDialog();
        }
    }
}
