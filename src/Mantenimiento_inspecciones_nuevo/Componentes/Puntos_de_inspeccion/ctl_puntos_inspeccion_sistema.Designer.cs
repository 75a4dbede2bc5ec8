namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion {
    partial class ctl_puntos_inspeccion_sistema {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_puntos_inspeccion_sistema));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.panelBusqueda = new System.Windows.Forms.Panel();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.panelNombreEncabezado = new System.Windows.Forms.Panel();
            this.lblNombreTitulo = new DevExpress.XtraEditors.LabelControl();
            this.toggleSistemasHabilitado = new DevExpress.XtraEditors.ToggleSwitch();
            this.picSistema = new DevExpress.XtraEditors.PictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsTiposSistemas1 = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsTiposSistemas();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colid_inspeccion_punto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memotxtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colpicConfiguraciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picConfiguracion = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.coltoggHabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toggSistemaHabilitado = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.colsuma_resta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSumaResta = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colnivel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcuadrante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfiguracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coles_medida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEsMedida = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblNivel = new DevExpress.XtraEditors.LabelControl();
            this.lblCuadrante = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInspeccionSistema = new DevExpress.XtraEditors.LabelControl();
            this.lblEsMedida = new DevExpress.XtraEditors.LabelControl();
            this.panelEncabezado.SuspendLayout();
            this.panelBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.panelNombreEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemasHabilitado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSistema.Properties)).BeginInit();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTiposSistemas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memotxtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfiguracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggSistemaHabilitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSumaResta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsMedida)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.Controls.Add(this.panelBusqueda);
            this.panelEncabezado.Controls.Add(this.panelNombreEncabezado);
            this.panelEncabezado.Controls.Add(this.picSistema);
            this.panelEncabezado.Controls.Add(this.panel6);
            this.panelEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEncabezado.Location = new System.Drawing.Point(0, 0);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Size = new System.Drawing.Size(712, 134);
            this.panelEncabezado.TabIndex = 0;
            // 
            // panelBusqueda
            // 
            this.panelBusqueda.BackColor = System.Drawing.Color.White;
            this.panelBusqueda.Controls.Add(this.txtDescripcion);
            this.panelBusqueda.Controls.Add(this.pictureEdit2);
            this.panelBusqueda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBusqueda.Location = new System.Drawing.Point(120, 72);
            this.panelBusqueda.Name = "panelBusqueda";
            this.panelBusqueda.Size = new System.Drawing.Size(592, 46);
            this.panelBusqueda.TabIndex = 2;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescripcion.Location = new System.Drawing.Point(0, 0);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.Appearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.txtDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.txtDescripcion.Properties.Appearance.Options.UseBorderColor = true;
            this.txtDescripcion.Properties.Appearance.Options.UseFont = true;
            this.txtDescripcion.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescripcion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtDescripcion.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtDescripcion.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.txtDescripcion.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtDescripcion.Properties.NullValuePrompt = "Busqueda Rapida...";
            this.txtDescripcion.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDescripcion.Size = new System.Drawing.Size(533, 46);
            this.txtDescripcion.TabIndex = 8;
            this.txtDescripcion.TextChanged += new System.EventHandler(this.txtDescripcion_TextChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(533, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(59, 46);
            this.pictureEdit2.TabIndex = 9;
            // 
            // panelNombreEncabezado
            // 
            this.panelNombreEncabezado.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelNombreEncabezado.Controls.Add(this.lblNombreTitulo);
            this.panelNombreEncabezado.Controls.Add(this.toggleSistemasHabilitado);
            this.panelNombreEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNombreEncabezado.Location = new System.Drawing.Point(120, 0);
            this.panelNombreEncabezado.Name = "panelNombreEncabezado";
            this.panelNombreEncabezado.Size = new System.Drawing.Size(592, 61);
            this.panelNombreEncabezado.TabIndex = 1;
            // 
            // lblNombreTitulo
            // 
            this.lblNombreTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.lblNombreTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNombreTitulo.Appearance.Options.UseFont = true;
            this.lblNombreTitulo.Appearance.Options.UseForeColor = true;
            this.lblNombreTitulo.Appearance.Options.UseTextOptions = true;
            this.lblNombreTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNombreTitulo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblNombreTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNombreTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblNombreTitulo.Name = "lblNombreTitulo";
            this.lblNombreTitulo.Size = new System.Drawing.Size(400, 61);
            this.lblNombreTitulo.TabIndex = 0;
            this.lblNombreTitulo.Text = "sistema tipo / opcion";
            // 
            // toggleSistemasHabilitado
            // 
            this.toggleSistemasHabilitado.Dock = System.Windows.Forms.DockStyle.Right;
            this.toggleSistemasHabilitado.Location = new System.Drawing.Point(400, 0);
            this.toggleSistemasHabilitado.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSistemasHabilitado.Name = "toggleSistemasHabilitado";
            this.toggleSistemasHabilitado.Properties.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.toggleSistemasHabilitado.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.toggleSistemasHabilitado.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSistemasHabilitado.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSistemasHabilitado.Properties.Appearance.Options.UseFont = true;
            this.toggleSistemasHabilitado.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSistemasHabilitado.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Blue;
            this.toggleSistemasHabilitado.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.toggleSistemasHabilitado.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.toggleSistemasHabilitado.Properties.OffText = "Inactivos";
            this.toggleSistemasHabilitado.Properties.OnText = "Activos";
            this.toggleSistemasHabilitado.Size = new System.Drawing.Size(192, 61);
            this.toggleSistemasHabilitado.TabIndex = 51;
            this.toggleSistemasHabilitado.EditValueChanged += new System.EventHandler(this.toggleSistemasHabilitado_EditValueChanged);
            // 
            // picSistema
            // 
            this.picSistema.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSistema.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSistema.EditValue = ((object)(resources.GetObject("picSistema.EditValue")));
            this.picSistema.Location = new System.Drawing.Point(0, 0);
            this.picSistema.Name = "picSistema";
            this.picSistema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.picSistema.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSistema.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picSistema.Size = new System.Drawing.Size(120, 118);
            this.picSistema.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 118);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(712, 16);
            this.panel6.TabIndex = 3;
            // 
            // panelBody
            // 
            this.panelBody.BackColor = System.Drawing.Color.White;
            this.panelBody.Controls.Add(this.gridControl1);
            this.panelBody.Controls.Add(this.panel5);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 134);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(712, 369);
            this.panelBody.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "PuntosInspeccionSistemas";
            this.gridControl1.DataSource = this.dsTiposSistemas1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picConfiguracion,
            this.chkSumaResta,
            this.toggSistemaHabilitado,
            this.memotxtDescripcion,
            this.chkEsMedida,
            this.cmdEliminar});
            this.gridControl1.Size = new System.Drawing.Size(712, 320);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsTiposSistemas1
            // 
            this.dsTiposSistemas1.DataSetName = "dsTiposSistemas";
            this.dsTiposSistemas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEliminar,
            this.colid_inspeccion_punto,
            this.coldescripcion,
            this.colpicConfiguraciones,
            this.coltoggHabilitado,
            this.colsuma_resta,
            this.colnivel,
            this.colcuadrante,
            this.colconfiguracion,
            this.coles_medida});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // colEliminar
            // 
            this.colEliminar.Caption = "gridColumn1";
            this.colEliminar.ColumnEdit = this.cmdEliminar;
            this.colEliminar.MaxWidth = 40;
            this.colEliminar.MinWidth = 40;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 0;
            this.colEliminar.Width = 40;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.cmdEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // colid_inspeccion_punto
            // 
            this.colid_inspeccion_punto.FieldName = "id_inspeccion_punto";
            this.colid_inspeccion_punto.Name = "colid_inspeccion_punto";
            // 
            // coldescripcion
            // 
            this.coldescripcion.AppearanceCell.Options.UseTextOptions = true;
            this.coldescripcion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.coldescripcion.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coldescripcion.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.coldescripcion.ColumnEdit = this.memotxtDescripcion;
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 2;
            this.coldescripcion.Width = 315;
            // 
            // memotxtDescripcion
            // 
            this.memotxtDescripcion.Name = "memotxtDescripcion";
            this.memotxtDescripcion.DoubleClick += new System.EventHandler(this.memotxtDescripcion_DoubleClick);
            // 
            // colpicConfiguraciones
            // 
            this.colpicConfiguraciones.ColumnEdit = this.picConfiguracion;
            this.colpicConfiguraciones.FieldName = "picConfiguraciones";
            this.colpicConfiguraciones.MaxWidth = 60;
            this.colpicConfiguraciones.MinWidth = 60;
            this.colpicConfiguraciones.Name = "colpicConfiguraciones";
            this.colpicConfiguraciones.Visible = true;
            this.colpicConfiguraciones.VisibleIndex = 6;
            this.colpicConfiguraciones.Width = 60;
            // 
            // picConfiguracion
            // 
            this.picConfiguracion.Name = "picConfiguracion";
            this.picConfiguracion.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picConfiguracion.Click += new System.EventHandler(this.picConfiguracion_Click);
            // 
            // coltoggHabilitado
            // 
            this.coltoggHabilitado.ColumnEdit = this.toggSistemaHabilitado;
            this.coltoggHabilitado.FieldName = "toggHabilitado";
            this.coltoggHabilitado.MaxWidth = 100;
            this.coltoggHabilitado.MinWidth = 100;
            this.coltoggHabilitado.Name = "coltoggHabilitado";
            this.coltoggHabilitado.Visible = true;
            this.coltoggHabilitado.VisibleIndex = 7;
            this.coltoggHabilitado.Width = 100;
            // 
            // toggSistemaHabilitado
            // 
            this.toggSistemaHabilitado.AutoHeight = false;
            this.toggSistemaHabilitado.Name = "toggSistemaHabilitado";
            this.toggSistemaHabilitado.OffText = "Off";
            this.toggSistemaHabilitado.OnText = "On";
            this.toggSistemaHabilitado.EditValueChanged += new System.EventHandler(this.toggSistemaHabilitado_EditValueChanged);
            // 
            // colsuma_resta
            // 
            this.colsuma_resta.ColumnEdit = this.chkSumaResta;
            this.colsuma_resta.FieldName = "suma_resta";
            this.colsuma_resta.MaxWidth = 45;
            this.colsuma_resta.MinWidth = 45;
            this.colsuma_resta.Name = "colsuma_resta";
            this.colsuma_resta.OptionsColumn.ReadOnly = true;
            this.colsuma_resta.Visible = true;
            this.colsuma_resta.VisibleIndex = 1;
            this.colsuma_resta.Width = 45;
            // 
            // chkSumaResta
            // 
            this.chkSumaResta.AutoHeight = false;
            this.chkSumaResta.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkSumaResta.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkSumaResta.ImageOptions.ImageChecked")));
            this.chkSumaResta.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkSumaResta.ImageOptions.ImageUnchecked")));
            this.chkSumaResta.Name = "chkSumaResta";
            // 
            // colnivel
            // 
            this.colnivel.Caption = "Nivel";
            this.colnivel.FieldName = "nivel";
            this.colnivel.MaxWidth = 50;
            this.colnivel.MinWidth = 50;
            this.colnivel.Name = "colnivel";
            this.colnivel.OptionsColumn.AllowEdit = false;
            this.colnivel.OptionsColumn.ReadOnly = true;
            this.colnivel.Visible = true;
            this.colnivel.VisibleIndex = 4;
            this.colnivel.Width = 50;
            // 
            // colcuadrante
            // 
            this.colcuadrante.Caption = "Cuadrante";
            this.colcuadrante.FieldName = "cuadrante";
            this.colcuadrante.MaxWidth = 50;
            this.colcuadrante.MinWidth = 50;
            this.colcuadrante.Name = "colcuadrante";
            this.colcuadrante.OptionsColumn.AllowEdit = false;
            this.colcuadrante.OptionsColumn.ReadOnly = true;
            this.colcuadrante.Visible = true;
            this.colcuadrante.VisibleIndex = 5;
            this.colcuadrante.Width = 50;
            // 
            // colconfiguracion
            // 
            this.colconfiguracion.FieldName = "configuracion";
            this.colconfiguracion.Name = "colconfiguracion";
            // 
            // coles_medida
            // 
            this.coles_medida.ColumnEdit = this.chkEsMedida;
            this.coles_medida.FieldName = "es_medida";
            this.coles_medida.MaxWidth = 50;
            this.coles_medida.MinWidth = 50;
            this.coles_medida.Name = "coles_medida";
            this.coles_medida.OptionsColumn.ReadOnly = true;
            this.coles_medida.Visible = true;
            this.coles_medida.VisibleIndex = 3;
            this.coles_medida.Width = 50;
            // 
            // chkEsMedida
            // 
            this.chkEsMedida.AutoHeight = false;
            this.chkEsMedida.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkEsMedida.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.reglass;
            this.chkEsMedida.Name = "chkEsMedida";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel5.Controls.Add(this.lblEsMedida);
            this.panel5.Controls.Add(this.lblNivel);
            this.panel5.Controls.Add(this.lblCuadrante);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Controls.Add(this.lblInspeccionSistema);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(712, 49);
            this.panel5.TabIndex = 0;
            // 
            // lblNivel
            // 
            this.lblNivel.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblNivel.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNivel.Appearance.Options.UseFont = true;
            this.lblNivel.Appearance.Options.UseForeColor = true;
            this.lblNivel.Appearance.Options.UseTextOptions = true;
            this.lblNivel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNivel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNivel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNivel.Location = new System.Drawing.Point(431, 0);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(47, 49);
            this.lblNivel.TabIndex = 2;
            this.lblNivel.Text = "N";
            // 
            // lblCuadrante
            // 
            this.lblCuadrante.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblCuadrante.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCuadrante.Appearance.Options.UseFont = true;
            this.lblCuadrante.Appearance.Options.UseForeColor = true;
            this.lblCuadrante.Appearance.Options.UseTextOptions = true;
            this.lblCuadrante.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCuadrante.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCuadrante.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCuadrante.Location = new System.Drawing.Point(478, 0);
            this.lblCuadrante.Name = "lblCuadrante";
            this.lblCuadrante.Size = new System.Drawing.Size(52, 49);
            this.lblCuadrante.TabIndex = 3;
            this.lblCuadrante.Text = "C";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(530, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 49);
            this.panel1.TabIndex = 5;
            // 
            // lblInspeccionSistema
            // 
            this.lblInspeccionSistema.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblInspeccionSistema.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInspeccionSistema.Appearance.Options.UseFont = true;
            this.lblInspeccionSistema.Appearance.Options.UseForeColor = true;
            this.lblInspeccionSistema.Appearance.Options.UseTextOptions = true;
            this.lblInspeccionSistema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInspeccionSistema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInspeccionSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInspeccionSistema.Location = new System.Drawing.Point(0, 0);
            this.lblInspeccionSistema.Name = "lblInspeccionSistema";
            this.lblInspeccionSistema.Size = new System.Drawing.Size(712, 49);
            this.lblInspeccionSistema.TabIndex = 1;
            this.lblInspeccionSistema.Text = "    Puntos de Inspeccion";
            // 
            // lblEsMedida
            // 
            this.lblEsMedida.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblEsMedida.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblEsMedida.Appearance.Options.UseFont = true;
            this.lblEsMedida.Appearance.Options.UseForeColor = true;
            this.lblEsMedida.Appearance.Options.UseTextOptions = true;
            this.lblEsMedida.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEsMedida.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEsMedida.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEsMedida.Location = new System.Drawing.Point(384, 0);
            this.lblEsMedida.Name = "lblEsMedida";
            this.lblEsMedida.Size = new System.Drawing.Size(47, 49);
            this.lblEsMedida.TabIndex = 6;
            this.lblEsMedida.Text = "M";
            // 
            // ctl_puntos_inspeccion_sistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelEncabezado);
            this.Name = "ctl_puntos_inspeccion_sistema";
            this.Size = new System.Drawing.Size(712, 503);
            this.panelEncabezado.ResumeLayout(false);
            this.panelBusqueda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.panelNombreEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSistemasHabilitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSistema.Properties)).EndInit();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTiposSistemas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memotxtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfiguracion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggSistemaHabilitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSumaResta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsMedida)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelEncabezado;
        private DevExpress.XtraEditors.PictureEdit picSistema;
        private System.Windows.Forms.Panel panelNombreEncabezado;
        private System.Windows.Forms.Panel panelBusqueda;
        private DevExpress.XtraEditors.TextEdit txtDescripcion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl lblNombreTitulo;
        private DevExpress.XtraEditors.ToggleSwitch toggleSistemasHabilitado;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblInspeccionSistema;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblCuadrante;
        private DevExpress.XtraEditors.LabelControl lblNivel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid_inspeccion_punto;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colpicConfiguraciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picConfiguracion;
        private DevExpress.XtraGrid.Columns.GridColumn coltoggHabilitado;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch toggSistemaHabilitado;
        private DevExpress.XtraGrid.Columns.GridColumn colsuma_resta;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSumaResta;
        private DevExpress.XtraGrid.Columns.GridColumn colnivel;
        private DevExpress.XtraGrid.Columns.GridColumn colcuadrante;
        private DevExpress.XtraGrid.Columns.GridColumn colconfiguracion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memotxtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn coles_medida;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEsMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdEliminar;
        private DataSet.dsTiposSistemas dsTiposSistemas1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblEsMedida;
    }
}
