namespace Galnelin.WorkShop
{
    partial class frmPromocionesComboTaller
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("8d5f4a50-aa5d-4b98-af2b-6bae966354ac"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b9dfaefc-10c6-4544-906b-5b683b6e7bd8"), new System.Guid("8d5f4a50-aa5d-4b98-af2b-6bae966354ac"), -1, new System.Guid("00000000-0000-0000-0000-000000000000"), -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPromocionesComboTaller));
            this.ExploradorInternet = new System.Windows.Forms.WebBrowser();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmPromocionesComboTallerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmPromocionesComboTallerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmPromocionesComboTallerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.cmdRefrescarDatos = new Infragistics.Win.Misc.UltraButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGenerarOT = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOdometroActualProyectado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUltimoOdometroRegistrado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVehiculoDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dsInspeccion1 = new Galnelin.WorkShop.DataSets.dsInspeccion();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.cPromociones1 = new Galnelin.WorkShop.COrdenTrabajo.cPromociones();
            this.cCombosTaller1 = new Galnelin.WorkShop.COrdenTrabajo.cCombosTaller();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometroActualProyectado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometroRegistrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExploradorInternet
            // 
            this.ExploradorInternet.Location = new System.Drawing.Point(0, 16);
            this.ExploradorInternet.MinimumSize = new System.Drawing.Size(20, 20);
            this.ExploradorInternet.Name = "ExploradorInternet";
            this.ExploradorInternet.Size = new System.Drawing.Size(323, 558);
            this.ExploradorInternet.TabIndex = 40;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(1121, 177);
            dockableControlPane1.Control = this.ExploradorInternet;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(338, 254, 250, 250);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "ExploradorInternet";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(323, 574);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            // 
            // _frmPromocionesComboTallerUnpinnedTabAreaLeft
            // 
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Name = "_frmPromocionesComboTallerUnpinnedTabAreaLeft";
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 553);
            this._frmPromocionesComboTallerUnpinnedTabAreaLeft.TabIndex = 0;
            // 
            // _frmPromocionesComboTallerUnpinnedTabAreaRight
            // 
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Location = new System.Drawing.Point(842, 0);
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Name = "_frmPromocionesComboTallerUnpinnedTabAreaRight";
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 553);
            this._frmPromocionesComboTallerUnpinnedTabAreaRight.TabIndex = 1;
            // 
            // _frmPromocionesComboTallerUnpinnedTabAreaTop
            // 
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Name = "_frmPromocionesComboTallerUnpinnedTabAreaTop";
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.Size = new System.Drawing.Size(842, 0);
            this._frmPromocionesComboTallerUnpinnedTabAreaTop.TabIndex = 2;
            // 
            // _frmPromocionesComboTallerUnpinnedTabAreaBottom
            // 
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 553);
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Name = "_frmPromocionesComboTallerUnpinnedTabAreaBottom";
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(842, 0);
            this._frmPromocionesComboTallerUnpinnedTabAreaBottom.TabIndex = 3;
            // 
            // _frmPromocionesComboTallerAutoHideControl
            // 
            this._frmPromocionesComboTallerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmPromocionesComboTallerAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._frmPromocionesComboTallerAutoHideControl.Name = "_frmPromocionesComboTallerAutoHideControl";
            this._frmPromocionesComboTallerAutoHideControl.Owner = this.ultraDockManager1;
            this._frmPromocionesComboTallerAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._frmPromocionesComboTallerAutoHideControl.TabIndex = 4;
            // 
            // cmdRefrescarDatos
            // 
            this.cmdRefrescarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_refresh;
            this.cmdRefrescarDatos.Appearance = appearance1;
            this.cmdRefrescarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdRefrescarDatos.Location = new System.Drawing.Point(5, 511);
            this.cmdRefrescarDatos.Name = "cmdRefrescarDatos";
            this.cmdRefrescarDatos.Size = new System.Drawing.Size(136, 38);
            this.cmdRefrescarDatos.TabIndex = 28;
            this.cmdRefrescarDatos.Text = "Refrescar Datos";
            this.cmdRefrescarDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRefrescarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRefrescarDatos.Click += new System.EventHandler(this.cmdRefrescarDatos_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.txtObservaciones);
            this.panel5.Controls.Add(this.ultraLabel6);
            this.panel5.Location = new System.Drawing.Point(6, 453);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(831, 55);
            this.panel5.TabIndex = 30;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservaciones.Location = new System.Drawing.Point(322, 6);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(501, 45);
            this.txtObservaciones.TabIndex = 6;
            this.txtObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservaciones_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance2.FontData.BoldAsString = "True";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(221, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(95, 39);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Notas u Observaciones:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::Galnelin.WorkShop.Properties.Resources.door_out;
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCancelar.Location = new System.Drawing.Point(699, 511);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(138, 38);
            this.cmdCancelar.TabIndex = 24;
            this.cmdCancelar.Text = "Omitir y Continuar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdGenerarOT
            // 
            this.cmdGenerarOT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::Galnelin.WorkShop.Properties.Resources.lightning;
            this.cmdGenerarOT.Appearance = appearance4;
            this.cmdGenerarOT.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdGenerarOT.Location = new System.Drawing.Point(484, 511);
            this.cmdGenerarOT.Name = "cmdGenerarOT";
            this.cmdGenerarOT.Size = new System.Drawing.Size(209, 38);
            this.cmdGenerarOT.TabIndex = 25;
            this.cmdGenerarOT.Text = "Generar O/T y Hoja de Inspeccion";
            this.cmdGenerarOT.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGenerarOT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGenerarOT.Click += new System.EventHandler(this.cmdGenerarOT_Click);
            // 
            // txtCodigoCliente
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance5.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCodigoCliente.Appearance = appearance5;
            this.txtCodigoCliente.BackColor = System.Drawing.Color.White;
            this.txtCodigoCliente.Enabled = false;
            this.txtCodigoCliente.Location = new System.Drawing.Point(104, 2);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.Size = new System.Drawing.Size(75, 21);
            this.txtCodigoCliente.TabIndex = 29;
            // 
            // txtOdometroActualProyectado
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColorDisabled = System.Drawing.Color.White;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance6.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtOdometroActualProyectado.Appearance = appearance6;
            this.txtOdometroActualProyectado.BackColor = System.Drawing.Color.White;
            this.txtOdometroActualProyectado.Enabled = false;
            this.txtOdometroActualProyectado.FormatString = "#,##0";
            this.txtOdometroActualProyectado.Location = new System.Drawing.Point(686, 24);
            this.txtOdometroActualProyectado.Name = "txtOdometroActualProyectado";
            this.txtOdometroActualProyectado.Size = new System.Drawing.Size(148, 21);
            this.txtOdometroActualProyectado.TabIndex = 36;
            // 
            // ultraLabel5
            // 
            appearance7.FontData.BoldAsString = "True";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(517, 29);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(172, 21);
            this.ultraLabel5.TabIndex = 35;
            this.ultraLabel5.Text = "Odometro Actual Proyectado:";
            // 
            // txtUltimoOdometroRegistrado
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColorDisabled = System.Drawing.Color.White;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance8.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtUltimoOdometroRegistrado.Appearance = appearance8;
            this.txtUltimoOdometroRegistrado.BackColor = System.Drawing.Color.White;
            this.txtUltimoOdometroRegistrado.Enabled = false;
            this.txtUltimoOdometroRegistrado.FormatString = "#,##0";
            this.txtUltimoOdometroRegistrado.Location = new System.Drawing.Point(686, 2);
            this.txtUltimoOdometroRegistrado.Name = "txtUltimoOdometroRegistrado";
            this.txtUltimoOdometroRegistrado.Size = new System.Drawing.Size(148, 21);
            this.txtUltimoOdometroRegistrado.TabIndex = 34;
            // 
            // ultraLabel4
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(517, 7);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(172, 21);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Ultimo Odometro Registrado:";
            // 
            // txtVehiculoDescripcion
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColorDisabled = System.Drawing.Color.White;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance10.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtVehiculoDescripcion.Appearance = appearance10;
            this.txtVehiculoDescripcion.BackColor = System.Drawing.Color.White;
            this.txtVehiculoDescripcion.Enabled = false;
            this.txtVehiculoDescripcion.Location = new System.Drawing.Point(104, 26);
            this.txtVehiculoDescripcion.Name = "txtVehiculoDescripcion";
            this.txtVehiculoDescripcion.Size = new System.Drawing.Size(396, 21);
            this.txtVehiculoDescripcion.TabIndex = 32;
            // 
            // ultraLabel1
            // 
            appearance11.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 23;
            this.ultraLabel1.Text = "Codigo Cliente:";
            // 
            // txtNombreCliente
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColorDisabled = System.Drawing.Color.White;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance12.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtNombreCliente.Appearance = appearance12;
            this.txtNombreCliente.BackColor = System.Drawing.Color.White;
            this.txtNombreCliente.Enabled = false;
            this.txtNombreCliente.Location = new System.Drawing.Point(276, 2);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(224, 21);
            this.txtNombreCliente.TabIndex = 31;
            // 
            // ultraLabel2
            // 
            appearance13.FontData.BoldAsString = "True";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(184, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Nombre Cliente:";
            // 
            // ultraLabel3
            // 
            appearance14.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 29);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 27;
            this.ultraLabel3.Text = "Vehiculo:";
            // 
            // dsInspeccion1
            // 
            this.dsInspeccion1.DataSetName = "dsInspeccion";
            this.dsInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(147, 528);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(331, 21);
            this.txtDireccion.TabIndex = 39;
            this.txtDireccion.Visible = false;
            this.txtDireccion.ValueChanged += new System.EventHandler(this.txtDireccion_ValueChanged);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(323, 574);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ExploradorInternet);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(323, 574);
            this.dockableWindow1.TabIndex = 40;
            // 
            // cPromociones1
            // 
            this.cPromociones1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPromociones1.Conexion = null;
            this.cPromociones1.Location = new System.Drawing.Point(8, 51);
            this.cPromociones1.Name = "cPromociones1";
            this.cPromociones1.OrdenTrabajoID = 0;
            this.cPromociones1.Size = new System.Drawing.Size(826, 213);
            this.cPromociones1.Sucursal = null;
            this.cPromociones1.TabIndex = 38;
            this.cPromociones1.Transaccion = null;
            // 
            // cCombosTaller1
            // 
            this.cCombosTaller1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cCombosTaller1.Conexion = null;
            this.cCombosTaller1.Location = new System.Drawing.Point(6, 270);
            this.cCombosTaller1.Name = "cCombosTaller1";
            this.cCombosTaller1.OrdenTrabajoID = 0;
            this.cCombosTaller1.Size = new System.Drawing.Size(831, 167);
            this.cCombosTaller1.Sucursal = null;
            this.cCombosTaller1.TabIndex = 37;
            this.cCombosTaller1.Transaccion = null;
            this.cCombosTaller1.VehiculoID = 0;
            // 
            // frmPromocionesComboTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 553);
            this.Controls.Add(this._frmPromocionesComboTallerAutoHideControl);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.cmdRefrescarDatos);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGenerarOT);
            this.Controls.Add(this.txtCodigoCliente);
            this.Controls.Add(this.txtOdometroActualProyectado);
            this.Controls.Add(this.cPromociones1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cCombosTaller1);
            this.Controls.Add(this.txtUltimoOdometroRegistrado);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtVehiculoDescripcion);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this._frmPromocionesComboTallerUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmPromocionesComboTallerUnpinnedTabAreaTop);
            this.Controls.Add(this._frmPromocionesComboTallerUnpinnedTabAreaRight);
            this.Controls.Add(this._frmPromocionesComboTallerUnpinnedTabAreaLeft);
            this.Name = "frmPromocionesComboTaller";
            this.Text = "Combos y Promociones de GALNELIN";
            this.Load += new System.EventHandler(this.frmPromocionesComboTaller_Load);
            this.LocationChanged += new System.EventHandler(this.frmPromocionesComboTaller_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdometroActualProyectado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoOdometroRegistrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmPromocionesComboTallerUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmPromocionesComboTallerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmPromocionesComboTallerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmPromocionesComboTallerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmPromocionesComboTallerAutoHideControl;
        private Infragistics.Win.Misc.UltraButton cmdRefrescarDatos;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdGenerarOT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoCliente;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOdometroActualProyectado;
        private Galnelin.WorkShop.COrdenTrabajo.cPromociones cPromociones1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Galnelin.WorkShop.COrdenTrabajo.cCombosTaller cCombosTaller1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUltimoOdometroRegistrado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculoDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Galnelin.WorkShop.DataSets.dsInspeccion dsInspeccion1;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private System.Windows.Forms.WebBrowser ExploradorInternet;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
    }
}
