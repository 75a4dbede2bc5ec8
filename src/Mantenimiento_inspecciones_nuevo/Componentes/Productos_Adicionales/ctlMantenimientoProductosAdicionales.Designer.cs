namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Productos_Adicionales {
    partial class ctlMantenimientoProductosAdicionales {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMantenimientoProductosAdicionales));
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.cmdRegresar = new DevExpress.XtraEditors.PictureEdit();
            this.pnlToggle = new System.Windows.Forms.Panel();
            this.cmdActivoInactivoToggle = new DevExpress.XtraEditors.PictureEdit();
            this.lblActivoInactivo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gcProductosAdicionales = new DevExpress.XtraGrid.GridControl();
            this.dsProductosAdicionales1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsProductosAdicionales();
            this.gvProductosAdicionales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimg_ver_foto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdVerFoto = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.coltiene_foto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkActivoInactivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colid_producto_adicional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkToggle = new DevExpress.XtraEditors.CheckEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdAgregarNuevosProductosAdicionales = new DevExpress.XtraEditors.PictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.popupMostrarImagen = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.ctlVisorImagenes1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ctlVisorImagenes();
            this.popupAgregarProducto = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmdGuardar = new DevExpress.XtraEditors.PictureEdit();
            this.txtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.txtCodigoProducto = new DevExpress.XtraEditors.TextEdit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.lblTituloPopup = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.txtBusqueda = new DevExpress.XtraEditors.TextEdit();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRegresar.Properties)).BeginInit();
            this.pnlToggle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdActivoInactivoToggle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductosAdicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosAdicionales1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosAdicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivoInactivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToggle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarNuevosProductosAdicionales.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMostrarImagen)).BeginInit();
            this.popupMostrarImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupAgregarProducto)).BeginInit();
            this.popupAgregarProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusqueda.Properties)).BeginInit();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.lblTitulo);
            this.pnlEncabezado.Controls.Add(this.cmdRegresar);
            this.pnlEncabezado.Controls.Add(this.pnlToggle);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(0, 10);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(993, 54);
            this.pnlEncabezado.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(117)))), ((int)(((byte)(182)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Location = new System.Drawing.Point(57, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(842, 54);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "MANTENIMIENTO DE PRODUCTOS ADICIONALES";
            // 
            // cmdRegresar
            // 
            this.cmdRegresar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRegresar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRegresar.EditValue = resources.GetObject("cmdRegresar.EditValue");
            this.cmdRegresar.Location = new System.Drawing.Point(0, 0);
            this.cmdRegresar.Name = "cmdRegresar";
            this.cmdRegresar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdRegresar.Properties.NullText = " ";
            this.cmdRegresar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdRegresar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdRegresar.Size = new System.Drawing.Size(57, 54);
            this.cmdRegresar.TabIndex = 5;
            this.cmdRegresar.Click += new System.EventHandler(this.cmdRegresar_Click);
            // 
            // pnlToggle
            // 
            this.pnlToggle.Controls.Add(this.cmdActivoInactivoToggle);
            this.pnlToggle.Controls.Add(this.lblActivoInactivo);
            this.pnlToggle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlToggle.Location = new System.Drawing.Point(899, 0);
            this.pnlToggle.Name = "pnlToggle";
            this.pnlToggle.Size = new System.Drawing.Size(94, 54);
            this.pnlToggle.TabIndex = 2;
            // 
            // cmdActivoInactivoToggle
            // 
            this.cmdActivoInactivoToggle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdActivoInactivoToggle.EditValue = global::Galnelin.WorkShop.Properties.Resources.activo_64;
            this.cmdActivoInactivoToggle.Location = new System.Drawing.Point(0, 0);
            this.cmdActivoInactivoToggle.Name = "cmdActivoInactivoToggle";
            this.cmdActivoInactivoToggle.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdActivoInactivoToggle.Properties.Appearance.Options.UseFont = true;
            this.cmdActivoInactivoToggle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdActivoInactivoToggle.Properties.NullText = " ";
            this.cmdActivoInactivoToggle.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdActivoInactivoToggle.Size = new System.Drawing.Size(94, 41);
            this.cmdActivoInactivoToggle.TabIndex = 2;
            this.cmdActivoInactivoToggle.Click += new System.EventHandler(this.cmdActivoInactivoToggle_Click);
            // 
            // lblActivoInactivo
            // 
            this.lblActivoInactivo.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblActivoInactivo.Appearance.Options.UseFont = true;
            this.lblActivoInactivo.Appearance.Options.UseTextOptions = true;
            this.lblActivoInactivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActivoInactivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblActivoInactivo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblActivoInactivo.Location = new System.Drawing.Point(0, 41);
            this.lblActivoInactivo.Name = "lblActivoInactivo";
            this.lblActivoInactivo.Size = new System.Drawing.Size(94, 13);
            this.lblActivoInactivo.TabIndex = 0;
            this.lblActivoInactivo.Text = "ACTIVOS";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 596);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 10);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 644);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(993, 10);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 580);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(983, 64);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(10, 580);
            this.panel4.TabIndex = 4;
            // 
            // gcProductosAdicionales
            // 
            this.gcProductosAdicionales.DataMember = "dtProductosAdicionales";
            this.gcProductosAdicionales.DataSource = this.dsProductosAdicionales1;
            this.gcProductosAdicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductosAdicionales.Location = new System.Drawing.Point(10, 119);
            this.gcProductosAdicionales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcProductosAdicionales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcProductosAdicionales.MainView = this.gvProductosAdicionales;
            this.gcProductosAdicionales.Name = "gcProductosAdicionales";
            this.gcProductosAdicionales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdVerFoto,
            this.chkActivoInactivo});
            this.gcProductosAdicionales.Size = new System.Drawing.Size(973, 477);
            this.gcProductosAdicionales.TabIndex = 5;
            this.gcProductosAdicionales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductosAdicionales});
            // 
            // dsProductosAdicionales1
            // 
            this.dsProductosAdicionales1.DataSetName = "dsProductosAdicionales";
            this.dsProductosAdicionales1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvProductosAdicionales
            // 
            this.gvProductosAdicionales.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.gvProductosAdicionales.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.gvProductosAdicionales.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gvProductosAdicionales.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvProductosAdicionales.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProductosAdicionales.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvProductosAdicionales.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.gvProductosAdicionales.Appearance.Row.Options.UseFont = true;
            this.gvProductosAdicionales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigoproducto,
            this.coldescripcion,
            this.colimg_ver_foto,
            this.coltiene_foto,
            this.colnulo,
            this.colid_producto_adicional});
            this.gvProductosAdicionales.GridControl = this.gcProductosAdicionales;
            this.gvProductosAdicionales.Name = "gvProductosAdicionales";
            this.gvProductosAdicionales.OptionsView.ShowGroupPanel = false;
            this.gvProductosAdicionales.OptionsView.ShowIndicator = false;
            // 
            // colcodigoproducto
            // 
            this.colcodigoproducto.Caption = "CÓDIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.OptionsColumn.AllowEdit = false;
            this.colcodigoproducto.OptionsColumn.AllowFocus = false;
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 0;
            this.colcodigoproducto.Width = 196;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "DESCRIPCIÓN";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 2;
            this.coldescripcion.Width = 602;
            // 
            // colimg_ver_foto
            // 
            this.colimg_ver_foto.AppearanceHeader.Options.UseTextOptions = true;
            this.colimg_ver_foto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colimg_ver_foto.Caption = "VER FOTO";
            this.colimg_ver_foto.ColumnEdit = this.cmdVerFoto;
            this.colimg_ver_foto.FieldName = "img_ver_foto";
            this.colimg_ver_foto.Name = "colimg_ver_foto";
            this.colimg_ver_foto.Visible = true;
            this.colimg_ver_foto.VisibleIndex = 1;
            this.colimg_ver_foto.Width = 97;
            // 
            // cmdVerFoto
            // 
            this.cmdVerFoto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdVerFoto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.cmdVerFoto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdVerFoto.Name = "cmdVerFoto";
            this.cmdVerFoto.NullText = " ";
            this.cmdVerFoto.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdVerFoto.Click += new System.EventHandler(this.cmdVerFoto_Click);
            // 
            // coltiene_foto
            // 
            this.coltiene_foto.FieldName = "tiene_foto";
            this.coltiene_foto.Name = "coltiene_foto";
            // 
            // colnulo
            // 
            this.colnulo.Caption = "ACTIVO";
            this.colnulo.ColumnEdit = this.chkActivoInactivo;
            this.colnulo.FieldName = "nulo";
            this.colnulo.Name = "colnulo";
            this.colnulo.Visible = true;
            this.colnulo.VisibleIndex = 3;
            this.colnulo.Width = 74;
            // 
            // chkActivoInactivo
            // 
            this.chkActivoInactivo.AutoHeight = false;
            this.chkActivoInactivo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style7;
            this.chkActivoInactivo.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.inactivo_32;
            this.chkActivoInactivo.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.activo_32;
            this.chkActivoInactivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkActivoInactivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkActivoInactivo.Name = "chkActivoInactivo";
            this.chkActivoInactivo.NullText = " ";
            this.chkActivoInactivo.CheckStateChanged += new System.EventHandler(this.chkActivoInactivo_CheckStateChanged);
            // 
            // colid_producto_adicional
            // 
            this.colid_producto_adicional.FieldName = "id_producto_adicional";
            this.colid_producto_adicional.Name = "colid_producto_adicional";
            // 
            // chkToggle
            // 
            this.chkToggle.EditValue = true;
            this.chkToggle.Location = new System.Drawing.Point(911, 514);
            this.chkToggle.Name = "chkToggle";
            this.chkToggle.Properties.Caption = "";
            this.chkToggle.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style7;
            this.chkToggle.Properties.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.activo_64;
            this.chkToggle.Properties.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.inactivo_big;
            this.chkToggle.Size = new System.Drawing.Size(66, 65);
            this.chkToggle.TabIndex = 0;
            this.chkToggle.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(993, 10);
            this.panel5.TabIndex = 6;
            // 
            // cmdAgregarNuevosProductosAdicionales
            // 
            this.cmdAgregarNuevosProductosAdicionales.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAgregarNuevosProductosAdicionales.EditValue = global::Galnelin.WorkShop.Properties.Resources.add11;
            this.cmdAgregarNuevosProductosAdicionales.Location = new System.Drawing.Point(910, 0);
            this.cmdAgregarNuevosProductosAdicionales.Name = "cmdAgregarNuevosProductosAdicionales";
            this.cmdAgregarNuevosProductosAdicionales.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdAgregarNuevosProductosAdicionales.Properties.NullText = " ";
            this.cmdAgregarNuevosProductosAdicionales.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdAgregarNuevosProductosAdicionales.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdAgregarNuevosProductosAdicionales.Size = new System.Drawing.Size(63, 38);
            this.cmdAgregarNuevosProductosAdicionales.TabIndex = 7;
            this.cmdAgregarNuevosProductosAdicionales.Click += new System.EventHandler(this.cmdAgregarNuevosProductosAdicionales_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdAgregarNuevosProductosAdicionales);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(10, 606);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(973, 38);
            this.panel6.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(10, 64);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(973, 10);
            this.panel7.TabIndex = 9;
            // 
            // popupMostrarImagen
            // 
            this.popupMostrarImagen.Appearance.BackColor = System.Drawing.Color.White;
            this.popupMostrarImagen.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.popupMostrarImagen.Appearance.Options.UseBackColor = true;
            this.popupMostrarImagen.Appearance.Options.UseFont = true;
            this.popupMostrarImagen.Controls.Add(this.flyoutPanelControl1);
            this.popupMostrarImagen.Location = new System.Drawing.Point(16, 176);
            this.popupMostrarImagen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupMostrarImagen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupMostrarImagen.Name = "popupMostrarImagen";
            this.popupMostrarImagen.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Control;
            this.popupMostrarImagen.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupMostrarImagen.Options.CloseOnOuterClick = true;
            this.popupMostrarImagen.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupMostrarImagen.OwnerControl = this;
            this.popupMostrarImagen.Size = new System.Drawing.Size(459, 286);
            this.popupMostrarImagen.TabIndex = 10;
            this.popupMostrarImagen.Hidden += new DevExpress.Utils.FlyoutPanelEventHandler(this.popupMostrarImagen_Hidden);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.ctlVisorImagenes1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupMostrarImagen;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(459, 286);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // ctlVisorImagenes1
            // 
            this.ctlVisorImagenes1.BackColor = System.Drawing.Color.White;
            this.ctlVisorImagenes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVisorImagenes1.Location = new System.Drawing.Point(3, 3);
            this.ctlVisorImagenes1.Name = "ctlVisorImagenes1";
            this.ctlVisorImagenes1.Pro_Conexion = null;
            this.ctlVisorImagenes1.Pro_Sucursal = null;
            this.ctlVisorImagenes1.Size = new System.Drawing.Size(453, 280);
            this.ctlVisorImagenes1.TabIndex = 0;
            // 
            // popupAgregarProducto
            // 
            this.popupAgregarProducto.Appearance.BackColor = System.Drawing.Color.White;
            this.popupAgregarProducto.Appearance.Options.UseBackColor = true;
            this.popupAgregarProducto.Controls.Add(this.flyoutPanelControl2);
            this.popupAgregarProducto.Location = new System.Drawing.Point(481, 176);
            this.popupAgregarProducto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupAgregarProducto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupAgregarProducto.Name = "popupAgregarProducto";
            this.popupAgregarProducto.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Control;
            this.popupAgregarProducto.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupAgregarProducto.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupAgregarProducto.OwnerControl = this;
            this.popupAgregarProducto.Size = new System.Drawing.Size(496, 264);
            this.popupAgregarProducto.TabIndex = 11;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.labelControl1);
            this.flyoutPanelControl2.Controls.Add(this.cmdGuardar);
            this.flyoutPanelControl2.Controls.Add(this.txtDescripcion);
            this.flyoutPanelControl2.Controls.Add(this.txtCodigoProducto);
            this.flyoutPanelControl2.Controls.Add(this.panel8);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupAgregarProducto;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(496, 264);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(24, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(186, 43);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "CÓDIGO DE PRODUCTO:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.EditValue = global::Galnelin.WorkShop.Properties.Resources.add2;
            this.cmdGuardar.Location = new System.Drawing.Point(397, 197);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cmdGuardar.Properties.Appearance.Options.UseFont = true;
            this.cmdGuardar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdGuardar.Properties.NullText = " ";
            this.cmdGuardar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdGuardar.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdGuardar.Size = new System.Drawing.Size(56, 48);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdGuardar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdGuardar_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(24, 123);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDescripcion.Properties.Appearance.Options.UseFont = true;
            this.txtDescripcion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDescripcion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDescripcion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDescripcion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDescripcion.Properties.ReadOnly = true;
            this.txtDescripcion.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescripcion.Size = new System.Drawing.Size(429, 68);
            this.txtDescripcion.TabIndex = 2;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.EditValue = "";
            this.txtCodigoProducto.Location = new System.Drawing.Point(223, 69);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCodigoProducto.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProducto.Properties.Appearance.Options.UseFont = true;
            this.txtCodigoProducto.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodigoProducto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCodigoProducto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtCodigoProducto.Properties.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCodigoProducto.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProducto.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCodigoProducto.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtCodigoProducto.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtCodigoProducto.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtCodigoProducto.Properties.AutoHeight = false;
            this.txtCodigoProducto.Size = new System.Drawing.Size(230, 31);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.ToolTip = "Presione Enter para visualizar descripción de producto. Si el código de producto" +
    " es erroneo o no existe,  se le especificará.";
            this.txtCodigoProducto.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.txtCodigoProducto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtCodigoProducto.ToolTipTitle = "GALNELIN";
            this.txtCodigoProducto.Click += new System.EventHandler(this.txtCodigoProducto_Click);
            this.txtCodigoProducto.Enter += new System.EventHandler(this.txtCodigoProducto_Enter);
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            this.txtCodigoProducto.MouseLeave += new System.EventHandler(this.txtCodigoProducto_MouseLeave);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdCerrar);
            this.panel8.Controls.Add(this.lblTituloPopup);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(490, 43);
            this.panel8.TabIndex = 0;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCerrar.EditValue = global::Galnelin.WorkShop.Properties.Resources.cruz_eliminar;
            this.cmdCerrar.Location = new System.Drawing.Point(450, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCerrar.Properties.NullText = " ";
            this.cmdCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCerrar.Size = new System.Drawing.Size(40, 43);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // lblTituloPopup
            // 
            this.lblTituloPopup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(117)))), ((int)(((byte)(182)))));
            this.lblTituloPopup.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTituloPopup.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTituloPopup.Appearance.Options.UseBackColor = true;
            this.lblTituloPopup.Appearance.Options.UseFont = true;
            this.lblTituloPopup.Appearance.Options.UseForeColor = true;
            this.lblTituloPopup.Appearance.Options.UseTextOptions = true;
            this.lblTituloPopup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTituloPopup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTituloPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloPopup.Location = new System.Drawing.Point(0, 0);
            this.lblTituloPopup.Name = "lblTituloPopup";
            this.lblTituloPopup.Size = new System.Drawing.Size(490, 43);
            this.lblTituloPopup.TabIndex = 0;
            this.lblTituloPopup.Text = "AGREGAR PRODUCTO ADICIONAL";
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(10, 109);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(973, 10);
            this.panel9.TabIndex = 12;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = global::Galnelin.WorkShop.Properties.Resources.loupe__1_;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(29, 35);
            this.pictureEdit1.TabIndex = 13;
            // 
            // txtBusqueda
            // 
            this.txtBusqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBusqueda.Location = new System.Drawing.Point(29, 0);
            this.txtBusqueda.Name = "txtBusqueda";
            this.txtBusqueda.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBusqueda.Properties.Appearance.Options.UseFont = true;
            this.txtBusqueda.Properties.AutoHeight = false;
            this.txtBusqueda.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusqueda.Size = new System.Drawing.Size(393, 35);
            this.txtBusqueda.TabIndex = 14;
            this.txtBusqueda.TextChanged += new System.EventHandler(this.txtBusqueda_TextChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtBusqueda);
            this.panel10.Controls.Add(this.pictureEdit1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(10, 74);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(973, 35);
            this.panel10.TabIndex = 15;
            // 
            // ctlMantenimientoProductosAdicionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gcProductosAdicionales);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.popupAgregarProducto);
            this.Controls.Add(this.popupMostrarImagen);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.chkToggle);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlEncabezado);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlMantenimientoProductosAdicionales";
            this.Size = new System.Drawing.Size(993, 654);
            this.pnlEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdRegresar.Properties)).EndInit();
            this.pnlToggle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdActivoInactivoToggle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductosAdicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosAdicionales1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosAdicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivoInactivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToggle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarNuevosProductosAdicionales.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMostrarImagen)).EndInit();
            this.popupMostrarImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupAgregarProducto)).EndInit();
            this.popupAgregarProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusqueda.Properties)).EndInit();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlEncabezado;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.Panel pnlToggle;
        private DevExpress.XtraEditors.PictureEdit cmdActivoInactivoToggle;
        private DevExpress.XtraEditors.LabelControl lblActivoInactivo;
        private DevExpress.XtraEditors.PictureEdit cmdRegresar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gcProductosAdicionales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductosAdicionales;
        private Mantenimiento_inspecciones_nuevo.DataSet.dsProductosAdicionales dsProductosAdicionales1;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_ver_foto;
        private DevExpress.XtraGrid.Columns.GridColumn coltiene_foto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit cmdVerFoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkActivoInactivo;
        private DevExpress.XtraGrid.Columns.GridColumn colnulo;
        private DevExpress.XtraGrid.Columns.GridColumn colid_producto_adicional;
        private DevExpress.XtraEditors.CheckEdit chkToggle;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.PictureEdit cmdAgregarNuevosProductosAdicionales;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.Utils.FlyoutPanel popupMostrarImagen;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private Componentes.ctlVisorImagenes ctlVisorImagenes1;
        private DevExpress.Utils.FlyoutPanel popupAgregarProducto;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.PictureEdit cmdCerrar;
        private DevExpress.XtraEditors.LabelControl lblTituloPopup;
        private DevExpress.XtraEditors.TextEdit txtCodigoProducto;
        private DevExpress.XtraEditors.PictureEdit cmdGuardar;
        private DevExpress.XtraEditors.MemoEdit txtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.TextEdit txtBusqueda;
        private System.Windows.Forms.Panel panel10;
    }
}
