namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Ventanas
{
    partial class frmMantenimientoSistemaNuevo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoSistemaNuevo));
            this.Navegador = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageInicioSistema = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_Creacion_inspecciones1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones.ctl_Creacion_inspecciones();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdDeteccionProductosHistorial = new DevExpress.XtraEditors.SimpleButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdProductoAdicional = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdPublicidad = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdPermisos = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdCodigosFalla = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSintomas = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdServicios = new DevExpress.XtraEditors.SimpleButton();
            this.PageTipoSistema = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_sistema_tipo_principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas.ctl_sistema_tipo_principal();
            this.PagePuntosInspeccion = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_puntos_inspeccion_principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal();
            this.PageHallazgos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_Hallazgos_Principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos.ctl_Hallazgos_Principal();
            this.PageSintomas = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_sintoma_principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_sintoma_principal();
            this.PageServicios = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_Servicio_Principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios.ctl_Servicio_Principal();
            this.PageSintomaHallazgos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_sintomas_hallazgos1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_sintomas_hallazgos();
            this.PageServiciosHallazgos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_servicios_hallazgos1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios.ctl_servicios_hallazgos();
            this.PageCodigosFalla = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_codigo_fallas_principal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Codigos_fallas.ctl_codigo_fallas_principal();
            this.pageVehiculo = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_MarcasPrincipal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas.ctl_MarcasPrincipal();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_ModeloPrincipal1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Modelo.ctl_ModeloPrincipal();
            this.pagePermisos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctl_PermisoModulos1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Permiso_Acceso.ctl_PermisoModulos();
            this.pagePublicidad = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pageProductosAdicionales = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctlMantenimientoProductosAdicionales1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Productos_Adicionales.ctlMantenimientoProductosAdicionales();
            this.navAutodeteccionProductos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctlDeteccionProductosHistorialVehiculos1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Deteccion_Productos_Historial_Vehiculos.ctlDeteccionProductosHistorialVehiculos();
            this.popupViewImagen = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.popupViewVideo = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Navegador)).BeginInit();
            this.Navegador.SuspendLayout();
            this.pageInicioSistema.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PageTipoSistema.SuspendLayout();
            this.PagePuntosInspeccion.SuspendLayout();
            this.PageHallazgos.SuspendLayout();
            this.PageSintomas.SuspendLayout();
            this.PageServicios.SuspendLayout();
            this.PageSintomaHallazgos.SuspendLayout();
            this.PageServiciosHallazgos.SuspendLayout();
            this.PageCodigosFalla.SuspendLayout();
            this.pageVehiculo.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.pagePermisos.SuspendLayout();
            this.pageProductosAdicionales.SuspendLayout();
            this.navAutodeteccionProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupViewImagen)).BeginInit();
            this.popupViewImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupViewVideo)).BeginInit();
            this.popupViewVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Navegador
            // 
            this.Navegador.Controls.Add(this.pageInicioSistema);
            this.Navegador.Controls.Add(this.PageTipoSistema);
            this.Navegador.Controls.Add(this.PagePuntosInspeccion);
            this.Navegador.Controls.Add(this.PageHallazgos);
            this.Navegador.Controls.Add(this.PageSintomas);
            this.Navegador.Controls.Add(this.PageServicios);
            this.Navegador.Controls.Add(this.PageSintomaHallazgos);
            this.Navegador.Controls.Add(this.PageServiciosHallazgos);
            this.Navegador.Controls.Add(this.PageCodigosFalla);
            this.Navegador.Controls.Add(this.pageVehiculo);
            this.Navegador.Controls.Add(this.navigationPage1);
            this.Navegador.Controls.Add(this.pagePermisos);
            this.Navegador.Controls.Add(this.pagePublicidad);
            this.Navegador.Controls.Add(this.pageProductosAdicionales);
            this.Navegador.Controls.Add(this.navAutodeteccionProductos);
            this.Navegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Navegador.Location = new System.Drawing.Point(0, 0);
            this.Navegador.Name = "Navegador";
            this.Navegador.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageInicioSistema,
            this.PageTipoSistema,
            this.PagePuntosInspeccion,
            this.PageHallazgos,
            this.PageSintomas,
            this.PageServicios,
            this.PageSintomaHallazgos,
            this.PageServiciosHallazgos,
            this.PageCodigosFalla,
            this.pageVehiculo,
            this.navigationPage1,
            this.pagePermisos,
            this.pagePublicidad,
            this.pageProductosAdicionales,
            this.navAutodeteccionProductos});
            this.Navegador.SelectedPage = this.pageInicioSistema;
            this.Navegador.Size = new System.Drawing.Size(1452, 620);
            this.Navegador.TabIndex = 0;
            this.Navegador.Text = "navigationFrame1";
            this.Navegador.TransitionAnimationProperties.FrameCount = 100;
            this.Navegador.TransitionAnimationProperties.FrameInterval = 100;
            this.Navegador.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.Navegador_SelectedPageChanged);
            // 
            // pageInicioSistema
            // 
            this.pageInicioSistema.Caption = "pageInicioSistema";
            this.pageInicioSistema.Controls.Add(this.ctl_Creacion_inspecciones1);
            this.pageInicioSistema.Controls.Add(this.panel10);
            this.pageInicioSistema.Name = "pageInicioSistema";
            this.pageInicioSistema.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_Creacion_inspecciones1
            // 
            this.ctl_Creacion_inspecciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Creacion_inspecciones1.Location = new System.Drawing.Point(0, 55);
            this.ctl_Creacion_inspecciones1.Name = "ctl_Creacion_inspecciones1";
            this.ctl_Creacion_inspecciones1.pro_pgsConnection = null;
            this.ctl_Creacion_inspecciones1.Size = new System.Drawing.Size(1452, 565);
            this.ctl_Creacion_inspecciones1.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdDeteccionProductosHistorial);
            this.panel9.Controls.Add(this.pictureEdit9);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(960, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(140, 45);
            this.panel9.TabIndex = 26;
            // 
            // cmdDeteccionProductosHistorial
            // 
            this.cmdDeteccionProductosHistorial.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdDeteccionProductosHistorial.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeteccionProductosHistorial.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdDeteccionProductosHistorial.Appearance.Options.UseBackColor = true;
            this.cmdDeteccionProductosHistorial.Appearance.Options.UseFont = true;
            this.cmdDeteccionProductosHistorial.Appearance.Options.UseForeColor = true;
            this.cmdDeteccionProductosHistorial.Appearance.Options.UseTextOptions = true;
            this.cmdDeteccionProductosHistorial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdDeteccionProductosHistorial.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdDeteccionProductosHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDeteccionProductosHistorial.Location = new System.Drawing.Point(41, 0);
            this.cmdDeteccionProductosHistorial.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdDeteccionProductosHistorial.Name = "cmdDeteccionProductosHistorial";
            this.cmdDeteccionProductosHistorial.Size = new System.Drawing.Size(99, 45);
            this.cmdDeteccionProductosHistorial.TabIndex = 15;
            this.cmdDeteccionProductosHistorial.Text = "Autodeteccion Productos";
            this.cmdDeteccionProductosHistorial.Click += new System.EventHandler(this.cmdDeteccionProductosHistorial_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdProductoAdicional);
            this.panel8.Controls.Add(this.pictureEdit8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(800, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 45);
            this.panel8.TabIndex = 25;
            // 
            // cmdProductoAdicional
            // 
            this.cmdProductoAdicional.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdProductoAdicional.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductoAdicional.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdProductoAdicional.Appearance.Options.UseBackColor = true;
            this.cmdProductoAdicional.Appearance.Options.UseFont = true;
            this.cmdProductoAdicional.Appearance.Options.UseForeColor = true;
            this.cmdProductoAdicional.Appearance.Options.UseTextOptions = true;
            this.cmdProductoAdicional.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdProductoAdicional.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdProductoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdProductoAdicional.Location = new System.Drawing.Point(41, 0);
            this.cmdProductoAdicional.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdProductoAdicional.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdProductoAdicional.Name = "cmdProductoAdicional";
            this.cmdProductoAdicional.Size = new System.Drawing.Size(99, 45);
            this.cmdProductoAdicional.TabIndex = 15;
            this.cmdProductoAdicional.Text = "Productos Adicionales";
            this.cmdProductoAdicional.Click += new System.EventHandler(this.cmdProductoAdicional_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel7.Controls.Add(this.cmdPublicidad);
            this.panel7.Controls.Add(this.pictureEdit7);
            this.panel7.Location = new System.Drawing.Point(1328, 21);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(169, 40);
            this.panel7.TabIndex = 24;
            // 
            // cmdPublicidad
            // 
            this.cmdPublicidad.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdPublicidad.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.cmdPublicidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdPublicidad.Appearance.Options.UseBackColor = true;
            this.cmdPublicidad.Appearance.Options.UseFont = true;
            this.cmdPublicidad.Appearance.Options.UseForeColor = true;
            this.cmdPublicidad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdPublicidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPublicidad.Location = new System.Drawing.Point(41, 0);
            this.cmdPublicidad.Name = "cmdPublicidad";
            this.cmdPublicidad.Size = new System.Drawing.Size(128, 40);
            this.cmdPublicidad.TabIndex = 15;
            this.cmdPublicidad.Text = "Publicidad";
            this.cmdPublicidad.Visible = false;
            this.cmdPublicidad.Click += new System.EventHandler(this.cmdPublicidad_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdPermisos);
            this.panel6.Controls.Add(this.pictureEdit6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(160, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(140, 45);
            this.panel6.TabIndex = 23;
            // 
            // cmdPermisos
            // 
            this.cmdPermisos.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdPermisos.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPermisos.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdPermisos.Appearance.Options.UseBackColor = true;
            this.cmdPermisos.Appearance.Options.UseFont = true;
            this.cmdPermisos.Appearance.Options.UseForeColor = true;
            this.cmdPermisos.Appearance.Options.UseTextOptions = true;
            this.cmdPermisos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdPermisos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdPermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdPermisos.Location = new System.Drawing.Point(35, 0);
            this.cmdPermisos.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdPermisos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdPermisos.Name = "cmdPermisos";
            this.cmdPermisos.Size = new System.Drawing.Size(105, 45);
            this.cmdPermisos.TabIndex = 15;
            this.cmdPermisos.Text = "Permisos";
            this.cmdPermisos.Click += new System.EventHandler(this.cmdPermisos_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdVehiculo);
            this.panel5.Controls.Add(this.pictureEdit5);
            this.panel5.Controls.Add(this.button1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(140, 45);
            this.panel5.TabIndex = 21;
            // 
            // cmdVehiculo
            // 
            this.cmdVehiculo.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdVehiculo.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdVehiculo.Appearance.Options.UseBackColor = true;
            this.cmdVehiculo.Appearance.Options.UseFont = true;
            this.cmdVehiculo.Appearance.Options.UseForeColor = true;
            this.cmdVehiculo.Appearance.Options.UseTextOptions = true;
            this.cmdVehiculo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdVehiculo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdVehiculo.Location = new System.Drawing.Point(32, 0);
            this.cmdVehiculo.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdVehiculo.Name = "cmdVehiculo";
            this.cmdVehiculo.Size = new System.Drawing.Size(108, 45);
            this.cmdVehiculo.TabIndex = 15;
            this.cmdVehiculo.Text = "Vehiculos";
            this.cmdVehiculo.Click += new System.EventHandler(this.cmdVehiculo_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdCodigosFalla);
            this.panel4.Controls.Add(this.pictureEdit4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(640, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 45);
            this.panel4.TabIndex = 20;
            // 
            // cmdCodigosFalla
            // 
            this.cmdCodigosFalla.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdCodigosFalla.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCodigosFalla.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdCodigosFalla.Appearance.Options.UseBackColor = true;
            this.cmdCodigosFalla.Appearance.Options.UseFont = true;
            this.cmdCodigosFalla.Appearance.Options.UseForeColor = true;
            this.cmdCodigosFalla.Appearance.Options.UseTextOptions = true;
            this.cmdCodigosFalla.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdCodigosFalla.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdCodigosFalla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCodigosFalla.Location = new System.Drawing.Point(41, 0);
            this.cmdCodigosFalla.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdCodigosFalla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdCodigosFalla.Name = "cmdCodigosFalla";
            this.cmdCodigosFalla.Size = new System.Drawing.Size(99, 45);
            this.cmdCodigosFalla.TabIndex = 15;
            this.cmdCodigosFalla.Text = "Codigos de Falla";
            this.cmdCodigosFalla.Click += new System.EventHandler(this.cmdCodigosFalla_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel3.Controls.Add(this.simpleButton3);
            this.panel3.Controls.Add(this.pictureEdit3);
            this.panel3.Location = new System.Drawing.Point(1319, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(63, 58);
            this.panel3.TabIndex = 19;
            this.panel3.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton3.Location = new System.Drawing.Point(41, 0);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(22, 58);
            this.simpleButton3.TabIndex = 15;
            this.simpleButton3.Text = "Inspecciones";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdSintomas);
            this.panel2.Controls.Add(this.pictureEdit2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(480, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 45);
            this.panel2.TabIndex = 18;
            // 
            // cmdSintomas
            // 
            this.cmdSintomas.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdSintomas.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSintomas.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdSintomas.Appearance.Options.UseBackColor = true;
            this.cmdSintomas.Appearance.Options.UseFont = true;
            this.cmdSintomas.Appearance.Options.UseForeColor = true;
            this.cmdSintomas.Appearance.Options.UseTextOptions = true;
            this.cmdSintomas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdSintomas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdSintomas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSintomas.Location = new System.Drawing.Point(41, 0);
            this.cmdSintomas.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdSintomas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdSintomas.Name = "cmdSintomas";
            this.cmdSintomas.Size = new System.Drawing.Size(99, 45);
            this.cmdSintomas.TabIndex = 15;
            this.cmdSintomas.Text = "Sintomas";
            this.cmdSintomas.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdServicios);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(320, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 45);
            this.panel1.TabIndex = 2;
            // 
            // cmdServicios
            // 
            this.cmdServicios.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdServicios.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdServicios.Appearance.Options.UseBackColor = true;
            this.cmdServicios.Appearance.Options.UseFont = true;
            this.cmdServicios.Appearance.Options.UseForeColor = true;
            this.cmdServicios.Appearance.Options.UseTextOptions = true;
            this.cmdServicios.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cmdServicios.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdServicios.Location = new System.Drawing.Point(41, 0);
            this.cmdServicios.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.cmdServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdServicios.Name = "cmdServicios";
            this.cmdServicios.Size = new System.Drawing.Size(99, 45);
            this.cmdServicios.TabIndex = 15;
            this.cmdServicios.Text = "Servicios";
            this.cmdServicios.Click += new System.EventHandler(this.cmdServicios_Click);
            // 
            // PageTipoSistema
            // 
            this.PageTipoSistema.AllowTouchScroll = true;
            this.PageTipoSistema.Caption = "PageTipoSistema";
            this.PageTipoSistema.Controls.Add(this.ctl_sistema_tipo_principal1);
            this.PageTipoSistema.Name = "PageTipoSistema";
            this.PageTipoSistema.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_sistema_tipo_principal1
            // 
            this.ctl_sistema_tipo_principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_sistema_tipo_principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_sistema_tipo_principal1.Name = "ctl_sistema_tipo_principal1";
            this.ctl_sistema_tipo_principal1.pro_id_sistema = 0;
            this.ctl_sistema_tipo_principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_sistema_tipo_principal1.TabIndex = 0;
            // 
            // PagePuntosInspeccion
            // 
            this.PagePuntosInspeccion.Caption = "PagePuntosInspeccion";
            this.PagePuntosInspeccion.Controls.Add(this.ctl_puntos_inspeccion_principal1);
            this.PagePuntosInspeccion.Name = "PagePuntosInspeccion";
            this.PagePuntosInspeccion.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_puntos_inspeccion_principal1
            // 
            this.ctl_puntos_inspeccion_principal1.BackColor = System.Drawing.Color.White;
            this.ctl_puntos_inspeccion_principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_puntos_inspeccion_principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_puntos_inspeccion_principal1.Name = "ctl_puntos_inspeccion_principal1";
            this.ctl_puntos_inspeccion_principal1.pro_codigo_empleado = null;
            this.ctl_puntos_inspeccion_principal1.pro_habilitado = false;
            this.ctl_puntos_inspeccion_principal1.pro_id_inspeccion = 0;
            this.ctl_puntos_inspeccion_principal1.pro_id_inspeccion_punto = 0;
            this.ctl_puntos_inspeccion_principal1.pro_id_sistema = 0;
            this.ctl_puntos_inspeccion_principal1.pro_id_sistema_tipo = 0;
            this.ctl_puntos_inspeccion_principal1.pro_pgsConnection = null;
            this.ctl_puntos_inspeccion_principal1.pro_sistema_enum = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal.Sistema.Default;
            this.ctl_puntos_inspeccion_principal1.pro_tipo_opceracion = Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal.Tipo_Operacion_Punto_inspeccion.Default;
            this.ctl_puntos_inspeccion_principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_puntos_inspeccion_principal1.TabIndex = 0;
            // 
            // PageHallazgos
            // 
            this.PageHallazgos.Caption = "PageHallazgos";
            this.PageHallazgos.Controls.Add(this.ctl_Hallazgos_Principal1);
            this.PageHallazgos.Name = "PageHallazgos";
            this.PageHallazgos.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_Hallazgos_Principal1
            // 
            this.ctl_Hallazgos_Principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Hallazgos_Principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_Hallazgos_Principal1.Name = "ctl_Hallazgos_Principal1";
            this.ctl_Hallazgos_Principal1.pro_codigo_empleado = null;
            this.ctl_Hallazgos_Principal1.pro_habilitado = false;
            this.ctl_Hallazgos_Principal1.pro_id_punto_inspeccion = 0;
            this.ctl_Hallazgos_Principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_Hallazgos_Principal1.TabIndex = 0;
            // 
            // PageSintomas
            // 
            this.PageSintomas.Caption = "PageSintomas";
            this.PageSintomas.Controls.Add(this.ctl_sintoma_principal1);
            this.PageSintomas.Name = "PageSintomas";
            this.PageSintomas.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_sintoma_principal1
            // 
            this.ctl_sintoma_principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_sintoma_principal1.id_sintoma = 0;
            this.ctl_sintoma_principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_sintoma_principal1.Name = "ctl_sintoma_principal1";
            this.ctl_sintoma_principal1.pro_codigo_empleado = null;
            this.ctl_sintoma_principal1.pro_habilitado = false;
            this.ctl_sintoma_principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_sintoma_principal1.TabIndex = 0;
            // 
            // PageServicios
            // 
            this.PageServicios.Caption = "PageServicios";
            this.PageServicios.Controls.Add(this.ctl_Servicio_Principal1);
            this.PageServicios.Name = "PageServicios";
            this.PageServicios.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_Servicio_Principal1
            // 
            this.ctl_Servicio_Principal1.BackColor = System.Drawing.Color.White;
            this.ctl_Servicio_Principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Servicio_Principal1.id_serivicio = 0;
            this.ctl_Servicio_Principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_Servicio_Principal1.Name = "ctl_Servicio_Principal1";
            this.ctl_Servicio_Principal1.pro_codigo_empleado = null;
            this.ctl_Servicio_Principal1.pro_habilitado = false;
            this.ctl_Servicio_Principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_Servicio_Principal1.TabIndex = 0;
            // 
            // PageSintomaHallazgos
            // 
            this.PageSintomaHallazgos.Caption = "PageSintomaHallazgos";
            this.PageSintomaHallazgos.Controls.Add(this.ctl_sintomas_hallazgos1);
            this.PageSintomaHallazgos.Name = "PageSintomaHallazgos";
            this.PageSintomaHallazgos.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_sintomas_hallazgos1
            // 
            this.ctl_sintomas_hallazgos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_sintomas_hallazgos1.Location = new System.Drawing.Point(0, 0);
            this.ctl_sintomas_hallazgos1.Name = "ctl_sintomas_hallazgos1";
            this.ctl_sintomas_hallazgos1.pro_codigo_empleado = null;
            this.ctl_sintomas_hallazgos1.pro_id_sintoma = 0;
            this.ctl_sintomas_hallazgos1.pro_nombre_sintoma = null;
            this.ctl_sintomas_hallazgos1.pro_pgsConnection = null;
            this.ctl_sintomas_hallazgos1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_sintomas_hallazgos1.TabIndex = 0;
            // 
            // PageServiciosHallazgos
            // 
            this.PageServiciosHallazgos.Caption = "PageServiciosHallazgos";
            this.PageServiciosHallazgos.Controls.Add(this.ctl_servicios_hallazgos1);
            this.PageServiciosHallazgos.Name = "PageServiciosHallazgos";
            this.PageServiciosHallazgos.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_servicios_hallazgos1
            // 
            this.ctl_servicios_hallazgos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_servicios_hallazgos1.Location = new System.Drawing.Point(0, 0);
            this.ctl_servicios_hallazgos1.Name = "ctl_servicios_hallazgos1";
            this.ctl_servicios_hallazgos1.pro_id_servicio = 0;
            this.ctl_servicios_hallazgos1.pro_pgsConnection = null;
            this.ctl_servicios_hallazgos1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_servicios_hallazgos1.TabIndex = 0;
            // 
            // PageCodigosFalla
            // 
            this.PageCodigosFalla.Caption = "PageCodigosFalla";
            this.PageCodigosFalla.Controls.Add(this.ctl_codigo_fallas_principal1);
            this.PageCodigosFalla.Name = "PageCodigosFalla";
            this.PageCodigosFalla.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_codigo_fallas_principal1
            // 
            this.ctl_codigo_fallas_principal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_codigo_fallas_principal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_codigo_fallas_principal1.Name = "ctl_codigo_fallas_principal1";
            this.ctl_codigo_fallas_principal1.Pro_CodigoEmpleado = null;
            this.ctl_codigo_fallas_principal1.Pro_pgsConnection = null;
            this.ctl_codigo_fallas_principal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_codigo_fallas_principal1.TabIndex = 0;
            // 
            // pageVehiculo
            // 
            this.pageVehiculo.Caption = "pageVehiculo";
            this.pageVehiculo.Controls.Add(this.ctl_MarcasPrincipal1);
            this.pageVehiculo.Name = "pageVehiculo";
            this.pageVehiculo.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_MarcasPrincipal1
            // 
            this.ctl_MarcasPrincipal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_MarcasPrincipal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_MarcasPrincipal1.Name = "ctl_MarcasPrincipal1";
            this.ctl_MarcasPrincipal1.pro_codigoEmpleado = null;
            this.ctl_MarcasPrincipal1.Pro_idMarca = 0;
            this.ctl_MarcasPrincipal1.Pro_Marca = null;
            this.ctl_MarcasPrincipal1.Pro_pgsConnection = null;
            this.ctl_MarcasPrincipal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_MarcasPrincipal1.TabIndex = 0;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Controls.Add(this.ctl_ModeloPrincipal1);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_ModeloPrincipal1
            // 
            this.ctl_ModeloPrincipal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_ModeloPrincipal1.Location = new System.Drawing.Point(0, 0);
            this.ctl_ModeloPrincipal1.Name = "ctl_ModeloPrincipal1";
            this.ctl_ModeloPrincipal1.pro_codigoEmpleado = null;
            this.ctl_ModeloPrincipal1.pro_id_marca = 0;
            this.ctl_ModeloPrincipal1.Pro_pgsConnection = null;
            this.ctl_ModeloPrincipal1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_ModeloPrincipal1.TabIndex = 0;
            // 
            // pagePermisos
            // 
            this.pagePermisos.Caption = "pagePermisos";
            this.pagePermisos.Controls.Add(this.ctl_PermisoModulos1);
            this.pagePermisos.Name = "pagePermisos";
            this.pagePermisos.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctl_PermisoModulos1
            // 
            this.ctl_PermisoModulos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_PermisoModulos1.Location = new System.Drawing.Point(0, 0);
            this.ctl_PermisoModulos1.Name = "ctl_PermisoModulos1";
            this.ctl_PermisoModulos1.Pro_codigoEmpleado = null;
            this.ctl_PermisoModulos1.Pro_pgsConnection = null;
            this.ctl_PermisoModulos1.Size = new System.Drawing.Size(1452, 620);
            this.ctl_PermisoModulos1.TabIndex = 0;
            // 
            // pagePublicidad
            // 
            this.pagePublicidad.Caption = "pagePublicidad";
            this.pagePublicidad.Name = "pagePublicidad";
            this.pagePublicidad.Size = new System.Drawing.Size(1452, 620);
            // 
            // pageProductosAdicionales
            // 
            this.pageProductosAdicionales.Caption = "pageProductosAdicionales";
            this.pageProductosAdicionales.Controls.Add(this.ctlMantenimientoProductosAdicionales1);
            this.pageProductosAdicionales.Name = "pageProductosAdicionales";
            this.pageProductosAdicionales.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctlMantenimientoProductosAdicionales1
            // 
            this.ctlMantenimientoProductosAdicionales1.BackColor = System.Drawing.Color.White;
            this.ctlMantenimientoProductosAdicionales1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMantenimientoProductosAdicionales1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlMantenimientoProductosAdicionales1.Location = new System.Drawing.Point(0, 0);
            this.ctlMantenimientoProductosAdicionales1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctlMantenimientoProductosAdicionales1.Name = "ctlMantenimientoProductosAdicionales1";
            this.ctlMantenimientoProductosAdicionales1.Pro_Conexion = null;
            this.ctlMantenimientoProductosAdicionales1.Pro_Sucursal = null;
            this.ctlMantenimientoProductosAdicionales1.Pro_Usuario = null;
            this.ctlMantenimientoProductosAdicionales1.Size = new System.Drawing.Size(1452, 620);
            this.ctlMantenimientoProductosAdicionales1.TabIndex = 0;
            // 
            // navAutodeteccionProductos
            // 
            this.navAutodeteccionProductos.Caption = "navAutodeteccionProductos";
            this.navAutodeteccionProductos.Controls.Add(this.ctlDeteccionProductosHistorialVehiculos1);
            this.navAutodeteccionProductos.Name = "navAutodeteccionProductos";
            this.navAutodeteccionProductos.Size = new System.Drawing.Size(1452, 620);
            // 
            // ctlDeteccionProductosHistorialVehiculos1
            // 
            this.ctlDeteccionProductosHistorialVehiculos1.BackColor = System.Drawing.Color.White;
            this.ctlDeteccionProductosHistorialVehiculos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDeteccionProductosHistorialVehiculos1.Location = new System.Drawing.Point(0, 0);
            this.ctlDeteccionProductosHistorialVehiculos1.Name = "ctlDeteccionProductosHistorialVehiculos1";
            this.ctlDeteccionProductosHistorialVehiculos1.Pro_Conexion = null;
            this.ctlDeteccionProductosHistorialVehiculos1.Pro_Usuario = null;
            this.ctlDeteccionProductosHistorialVehiculos1.Size = new System.Drawing.Size(1452, 620);
            this.ctlDeteccionProductosHistorialVehiculos1.TabIndex = 0;
            // 
            // popupViewImagen
            // 
            this.popupViewImagen.Controls.Add(this.flyoutPanelControl1);
            this.popupViewImagen.Location = new System.Drawing.Point(727, 12);
            this.popupViewImagen.Name = "popupViewImagen";
            this.popupViewImagen.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupViewImagen.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupViewImagen.OwnerControl = this;
            this.popupViewImagen.Size = new System.Drawing.Size(713, 433);
            this.popupViewImagen.TabIndex = 2;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupViewImagen;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(713, 433);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // popupViewVideo
            // 
            this.popupViewVideo.Controls.Add(this.flyoutPanelControl2);
            this.popupViewVideo.Location = new System.Drawing.Point(593, 236);
            this.popupViewVideo.Name = "popupViewVideo";
            this.popupViewVideo.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupViewVideo.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.popupViewVideo.OwnerControl = this;
            this.popupViewVideo.Size = new System.Drawing.Size(814, 514);
            this.popupViewVideo.TabIndex = 4;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupViewVideo;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(814, 514);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.panel19);
            this.panel10.Controls.Add(this.panel18);
            this.panel10.Controls.Add(this.panel3);
            this.panel10.Controls.Add(this.panel9);
            this.panel10.Controls.Add(this.panel7);
            this.panel10.Controls.Add(this.panel16);
            this.panel10.Controls.Add(this.panel8);
            this.panel10.Controls.Add(this.panel15);
            this.panel10.Controls.Add(this.panel4);
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Controls.Add(this.panel2);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel1);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.panel6);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel5);
            this.panel10.Controls.Add(this.panel17);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1452, 55);
            this.panel10.TabIndex = 27;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(140, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(20, 45);
            this.panel11.TabIndex = 27;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(300, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(20, 45);
            this.panel12.TabIndex = 28;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(460, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(20, 45);
            this.panel13.TabIndex = 29;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(620, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(20, 45);
            this.panel14.TabIndex = 30;
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(780, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(20, 45);
            this.panel15.TabIndex = 31;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(940, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(20, 45);
            this.panel16.TabIndex = 32;
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(0, 45);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1452, 10);
            this.panel17.TabIndex = 33;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(1100, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(20, 45);
            this.panel18.TabIndex = 34;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.simpleButton1);
            this.panel19.Controls.Add(this.pictureEdit10);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(1120, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(140, 45);
            this.panel19.TabIndex = 35;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(41, 0);
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(99, 45);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "Motivos Reprocesos";
            this.simpleButton1.Click += new System.EventHandler(this.onClickMotivoReprocesos);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit10.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit10.EditValue = global::Galnelin.WorkShop.Properties.Resources.psicologia;
            this.pictureEdit10.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit10.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit10.TabIndex = 17;
            this.pictureEdit10.Click += new System.EventHandler(this.onClickMotivoReprocesos);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit3.Size = new System.Drawing.Size(41, 58);
            this.pictureEdit3.TabIndex = 17;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit9.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit9.EditValue = global::Galnelin.WorkShop.Properties.Resources.product;
            this.pictureEdit9.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit9.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit9.TabIndex = 17;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit7.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit7.Size = new System.Drawing.Size(41, 40);
            this.pictureEdit7.TabIndex = 17;
            this.pictureEdit7.Visible = false;
            this.pictureEdit7.Click += new System.EventHandler(this.cmdPublicidad_Click);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit8.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit8.EditValue = global::Galnelin.WorkShop.Properties.Resources.product;
            this.pictureEdit8.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit8.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit8.TabIndex = 17;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit4.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit4.TabIndex = 17;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit2.TabIndex = 17;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(41, 45);
            this.pictureEdit1.TabIndex = 17;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit6.Size = new System.Drawing.Size(35, 45);
            this.pictureEdit6.TabIndex = 17;
            this.pictureEdit6.Click += new System.EventHandler(this.cmdPermisos_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit5.Size = new System.Drawing.Size(32, 45);
            this.pictureEdit5.TabIndex = 17;
            this.pictureEdit5.Click += new System.EventHandler(this.cmdVehiculo_Click);
            // 
            // frmMantenimientoSistemaNuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1452, 620);
            this.Controls.Add(this.Navegador);
            this.Controls.Add(this.popupViewImagen);
            this.Controls.Add(this.popupViewVideo);
            this.Name = "frmMantenimientoSistemaNuevo";
            this.Text = "Mantenimiento de la Estructura de Taller";
            ((System.ComponentModel.ISupportInitialize)(this.Navegador)).EndInit();
            this.Navegador.ResumeLayout(false);
            this.pageInicioSistema.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PageTipoSistema.ResumeLayout(false);
            this.PagePuntosInspeccion.ResumeLayout(false);
            this.PageHallazgos.ResumeLayout(false);
            this.PageSintomas.ResumeLayout(false);
            this.PageServicios.ResumeLayout(false);
            this.PageSintomaHallazgos.ResumeLayout(false);
            this.PageServiciosHallazgos.ResumeLayout(false);
            this.PageCodigosFalla.ResumeLayout(false);
            this.pageVehiculo.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.pagePermisos.ResumeLayout(false);
            this.pageProductosAdicionales.ResumeLayout(false);
            this.navAutodeteccionProductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupViewImagen)).EndInit();
            this.popupViewImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupViewVideo)).EndInit();
            this.popupViewVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame Navegador;
        private DevExpress.XtraBars.Navigation.NavigationPage pageInicioSistema;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones.ctl_Creacion_inspecciones ctl_Creacion_inspecciones1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageTipoSistema;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas.ctl_sistema_tipo_principal ctl_sistema_tipo_principal1;
        private DevExpress.XtraBars.Navigation.NavigationPage PagePuntosInspeccion;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal ctl_puntos_inspeccion_principal1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageHallazgos;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos.ctl_Hallazgos_Principal ctl_Hallazgos_Principal1;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.XtraEditors.SimpleButton cmdSintomas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton cmdServicios;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageSintomas;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_sintoma_principal ctl_sintoma_principal1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageServicios;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios.ctl_Servicio_Principal ctl_Servicio_Principal1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageSintomaHallazgos;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas.ctl_sintomas_hallazgos ctl_sintomas_hallazgos1;
        private DevExpress.XtraBars.Navigation.NavigationPage PageServiciosHallazgos;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Servicios.ctl_servicios_hallazgos ctl_servicios_hallazgos1;
        private System.Windows.Forms.Panel panel4;
        public DevExpress.XtraEditors.SimpleButton cmdCodigosFalla;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraBars.Navigation.NavigationPage PageCodigosFalla;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Codigos_fallas.ctl_codigo_fallas_principal ctl_codigo_fallas_principal1;
        private System.Windows.Forms.Panel panel5;
        public DevExpress.XtraEditors.SimpleButton cmdVehiculo;
        private DevExpress.XtraBars.Navigation.NavigationPage pageVehiculo;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas.ctl_MarcasPrincipal ctl_MarcasPrincipal1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Modelo.ctl_ModeloPrincipal ctl_ModeloPrincipal1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel6;
        public DevExpress.XtraEditors.SimpleButton cmdPermisos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraBars.Navigation.NavigationPage pagePermisos;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Permiso_Acceso.ctl_PermisoModulos ctl_PermisoModulos1;
        private System.Windows.Forms.Panel panel7;
        public DevExpress.XtraEditors.SimpleButton cmdPublicidad;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraBars.Navigation.NavigationPage pagePublicidad;
        private DevExpress.Utils.FlyoutPanel popupViewImagen;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.Utils.FlyoutPanel popupViewVideo;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.Panel panel8;
        public DevExpress.XtraEditors.SimpleButton cmdProductoAdicional;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraBars.Navigation.NavigationPage pageProductosAdicionales;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Productos_Adicionales.ctlMantenimientoProductosAdicionales ctlMantenimientoProductosAdicionales1;
        private System.Windows.Forms.Panel panel9;
        public DevExpress.XtraEditors.SimpleButton cmdDeteccionProductosHistorial;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraBars.Navigation.NavigationPage navAutodeteccionProductos;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Deteccion_Productos_Historial_Vehiculos.ctlDeteccionProductosHistorialVehiculos ctlDeteccionProductosHistorialVehiculos1;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel19;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private System.Windows.Forms.Panel panel18;
    }
}
