namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller
{
    partial class ctl_verificacion_pruebas_carretera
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_verificacion_pruebas_carretera));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colid_sintoma1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colsi1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkHallazgoSi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colno1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkHallazgoNo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdDetalle = new DevExpress.XtraGrid.GridControl();
            this.dsVerificacionProbador1 = new Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsVerificacionProbador();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_solicitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_sintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_sintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colnombre_tecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colcono_actual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSintomaSi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSintomaNo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coles_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPrioridad = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mecAccion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coltipo_accion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_accion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado_accion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_ficha_reasignacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_btnAccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdAccion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.PanelEncabezado = new System.Windows.Forms.Panel();
            this.lblVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.lblCono = new DevExpress.XtraEditors.LabelControl();
            this.cmdClose = new DevExpress.XtraEditors.PictureEdit();
            this.pic_Cono = new DevExpress.XtraEditors.PictureEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblNoAprobado = new DevExpress.XtraEditors.LabelControl();
            this.vScrollBarSintomas = new DevExpress.XtraEditors.VScrollBar();
            this.vScrollBarHallazgos = new DevExpress.XtraEditors.VScrollBar();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHallazgoSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHallazgoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVerificacionProbador1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintomaSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintomaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrioridad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mecAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.PanelEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandedGridView1.Appearance.Row.Options.UseFont = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colid_sintoma1,
            this.coldescripcion,
            this.colsi1,
            this.colno1});
            this.bandedGridView1.GridControl = this.grdDetalle;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowGroup = false;
            this.bandedGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.OptionsView.ShowIndicator = false;
            this.bandedGridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colid_sintoma1);
            this.gridBand1.Columns.Add(this.coldescripcion);
            this.gridBand1.Columns.Add(this.colsi1);
            this.gridBand1.Columns.Add(this.colno1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 600;
            // 
            // colid_sintoma1
            // 
            this.colid_sintoma1.FieldName = "id_sintoma";
            this.colid_sintoma1.Name = "colid_sintoma1";
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "Descripcion";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.OptionsFilter.AllowAutoFilter = false;
            this.coldescripcion.OptionsFilter.AllowFilter = false;
            this.coldescripcion.Visible = true;
            this.coldescripcion.Width = 450;
            // 
            // colsi1
            // 
            this.colsi1.Caption = "Si";
            this.colsi1.ColumnEdit = this.chkHallazgoSi;
            this.colsi1.FieldName = "si";
            this.colsi1.Name = "colsi1";
            this.colsi1.OptionsColumn.AllowEdit = false;
            this.colsi1.OptionsColumn.AllowFocus = false;
            this.colsi1.OptionsColumn.ReadOnly = true;
            this.colsi1.OptionsFilter.AllowAutoFilter = false;
            this.colsi1.OptionsFilter.AllowFilter = false;
            this.colsi1.Visible = true;
            // 
            // chkHallazgoSi
            // 
            this.chkHallazgoSi.AutoHeight = false;
            this.chkHallazgoSi.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkHallazgoSi.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.false_prueba;
            this.chkHallazgoSi.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("chkHallazgoSi.ImageOptions.ImageGrayed")));
            this.chkHallazgoSi.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkHallazgoSi.ImageOptions.ImageUnchecked")));
            this.chkHallazgoSi.Name = "chkHallazgoSi";
            // 
            // colno1
            // 
            this.colno1.Caption = "No";
            this.colno1.ColumnEdit = this.chkHallazgoNo;
            this.colno1.FieldName = "no";
            this.colno1.Name = "colno1";
            this.colno1.OptionsColumn.AllowEdit = false;
            this.colno1.OptionsColumn.AllowFocus = false;
            this.colno1.OptionsColumn.ReadOnly = true;
            this.colno1.OptionsFilter.AllowAutoFilter = false;
            this.colno1.OptionsFilter.AllowFilter = false;
            this.colno1.Visible = true;
            // 
            // chkHallazgoNo
            // 
            this.chkHallazgoNo.AutoHeight = false;
            this.chkHallazgoNo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkHallazgoNo.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.check_probador;
            this.chkHallazgoNo.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("chkHallazgoNo.ImageOptions.ImageGrayed")));
            this.chkHallazgoNo.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkHallazgoNo.ImageOptions.ImageUnchecked")));
            this.chkHallazgoNo.Name = "chkHallazgoNo";
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "resultado";
            this.grdDetalle.DataSource = this.dsVerificacionProbador1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.bandedGridView1;
            gridLevelNode1.RelationName = "Hallazgos";
            this.grdDetalle.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDetalle.Location = new System.Drawing.Point(44, 135);
            this.grdDetalle.MainView = this.gridView1;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSintomaSi,
            this.chkSintomaNo,
            this.chkPrioridad,
            this.chkHallazgoNo,
            this.chkHallazgoSi,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.cmdAccion,
            this.mecAccion,
            this.repositoryItemMemoEdit3});
            this.grdDetalle.Size = new System.Drawing.Size(1215, 478);
            this.grdDetalle.TabIndex = 4;
            this.grdDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.bandedGridView1});
            // 
            // dsVerificacionProbador1
            // 
            this.dsVerificacionProbador1.DataSetName = "dsVerificacionProbador";
            this.dsVerificacionProbador1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_solicitud,
            this.colid_sintoma,
            this.coldescripcion_sintoma,
            this.colnombre_tecnico,
            this.colcono_actual,
            this.colsi,
            this.colno,
            this.coles_prioridad,
            this.colAccion,
            this.coltipo_accion,
            this.coldescripcion_accion,
            this.colestado_accion,
            this.colid_ficha_reasignacion,
            this.col_btnAccion,
            this.colobservaciones});
            this.gridView1.GridControl = this.grdDetalle;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colid_solicitud
            // 
            this.colid_solicitud.FieldName = "id_solicitud";
            this.colid_solicitud.Name = "colid_solicitud";
            // 
            // colid_sintoma
            // 
            this.colid_sintoma.FieldName = "id_sintoma";
            this.colid_sintoma.Name = "colid_sintoma";
            // 
            // coldescripcion_sintoma
            // 
            this.coldescripcion_sintoma.Caption = "Sintoma";
            this.coldescripcion_sintoma.ColumnEdit = this.repositoryItemMemoEdit1;
            this.coldescripcion_sintoma.FieldName = "descripcion_sintoma";
            this.coldescripcion_sintoma.Name = "coldescripcion_sintoma";
            this.coldescripcion_sintoma.OptionsColumn.AllowEdit = false;
            this.coldescripcion_sintoma.OptionsColumn.AllowFocus = false;
            this.coldescripcion_sintoma.OptionsColumn.ReadOnly = true;
            this.coldescripcion_sintoma.OptionsFilter.AllowAutoFilter = false;
            this.coldescripcion_sintoma.OptionsFilter.AllowFilter = false;
            this.coldescripcion_sintoma.Visible = true;
            this.coldescripcion_sintoma.VisibleIndex = 1;
            this.coldescripcion_sintoma.Width = 471;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // colnombre_tecnico
            // 
            this.colnombre_tecnico.Caption = "Tecnico";
            this.colnombre_tecnico.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colnombre_tecnico.FieldName = "nombre_tecnico";
            this.colnombre_tecnico.Name = "colnombre_tecnico";
            this.colnombre_tecnico.OptionsColumn.AllowEdit = false;
            this.colnombre_tecnico.OptionsColumn.AllowFocus = false;
            this.colnombre_tecnico.OptionsColumn.ReadOnly = true;
            this.colnombre_tecnico.OptionsFilter.AllowAutoFilter = false;
            this.colnombre_tecnico.OptionsFilter.AllowFilter = false;
            this.colnombre_tecnico.Visible = true;
            this.colnombre_tecnico.VisibleIndex = 3;
            this.colnombre_tecnico.Width = 207;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // colcono_actual
            // 
            this.colcono_actual.Caption = "Cono Act.";
            this.colcono_actual.FieldName = "cono_actual";
            this.colcono_actual.Name = "colcono_actual";
            this.colcono_actual.OptionsColumn.AllowEdit = false;
            this.colcono_actual.OptionsColumn.AllowFocus = false;
            this.colcono_actual.OptionsColumn.ReadOnly = true;
            this.colcono_actual.OptionsFilter.AllowAutoFilter = false;
            this.colcono_actual.OptionsFilter.AllowFilter = false;
            this.colcono_actual.Visible = true;
            this.colcono_actual.VisibleIndex = 4;
            this.colcono_actual.Width = 127;
            // 
            // colsi
            // 
            this.colsi.Caption = "Si";
            this.colsi.ColumnEdit = this.chkSintomaSi;
            this.colsi.FieldName = "si";
            this.colsi.Name = "colsi";
            this.colsi.OptionsColumn.AllowEdit = false;
            this.colsi.OptionsColumn.AllowFocus = false;
            this.colsi.OptionsColumn.ReadOnly = true;
            this.colsi.OptionsFilter.AllowAutoFilter = false;
            this.colsi.OptionsFilter.AllowFilter = false;
            this.colsi.Visible = true;
            this.colsi.VisibleIndex = 5;
            this.colsi.Width = 54;
            // 
            // chkSintomaSi
            // 
            this.chkSintomaSi.AutoHeight = false;
            this.chkSintomaSi.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkSintomaSi.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.false_prueba;
            this.chkSintomaSi.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("chkSintomaSi.ImageOptions.ImageGrayed")));
            this.chkSintomaSi.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkSintomaSi.ImageOptions.ImageUnchecked")));
            this.chkSintomaSi.Name = "chkSintomaSi";
            this.chkSintomaSi.ReadOnly = true;
            // 
            // colno
            // 
            this.colno.Caption = "No";
            this.colno.ColumnEdit = this.chkSintomaNo;
            this.colno.FieldName = "no";
            this.colno.Name = "colno";
            this.colno.OptionsColumn.AllowEdit = false;
            this.colno.OptionsColumn.AllowFocus = false;
            this.colno.OptionsColumn.ReadOnly = true;
            this.colno.OptionsFilter.AllowAutoFilter = false;
            this.colno.OptionsFilter.AllowFilter = false;
            this.colno.Visible = true;
            this.colno.VisibleIndex = 6;
            this.colno.Width = 49;
            // 
            // chkSintomaNo
            // 
            this.chkSintomaNo.AutoHeight = false;
            this.chkSintomaNo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkSintomaNo.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.check_probador;
            this.chkSintomaNo.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("chkSintomaNo.ImageOptions.ImageGrayed")));
            this.chkSintomaNo.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkSintomaNo.ImageOptions.ImageUnchecked")));
            this.chkSintomaNo.Name = "chkSintomaNo";
            this.chkSintomaNo.ReadOnly = true;
            // 
            // coles_prioridad
            // 
            this.coles_prioridad.Caption = "Prioridad";
            this.coles_prioridad.ColumnEdit = this.chkPrioridad;
            this.coles_prioridad.FieldName = "es_prioridad";
            this.coles_prioridad.Name = "coles_prioridad";
            this.coles_prioridad.OptionsColumn.AllowEdit = false;
            this.coles_prioridad.OptionsColumn.AllowFocus = false;
            this.coles_prioridad.OptionsColumn.ReadOnly = true;
            this.coles_prioridad.OptionsFilter.AllowAutoFilter = false;
            this.coles_prioridad.OptionsFilter.AllowFilter = false;
            this.coles_prioridad.Visible = true;
            this.coles_prioridad.VisibleIndex = 0;
            this.coles_prioridad.Width = 80;
            // 
            // chkPrioridad
            // 
            this.chkPrioridad.AutoHeight = false;
            this.chkPrioridad.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkPrioridad.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.Star_icon;
            this.chkPrioridad.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("chkPrioridad.ImageOptions.ImageGrayed")));
            this.chkPrioridad.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkPrioridad.ImageOptions.ImageUnchecked")));
            this.chkPrioridad.Name = "chkPrioridad";
            this.chkPrioridad.ReadOnly = true;
            // 
            // colAccion
            // 
            this.colAccion.Caption = "Accion";
            this.colAccion.ColumnEdit = this.mecAccion;
            this.colAccion.FieldName = "descripcion_accion";
            this.colAccion.Name = "colAccion";
            this.colAccion.OptionsColumn.AllowEdit = false;
            this.colAccion.OptionsColumn.ReadOnly = true;
            this.colAccion.OptionsFilter.AllowAutoFilter = false;
            this.colAccion.OptionsFilter.AllowFilter = false;
            this.colAccion.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAccion.Visible = true;
            this.colAccion.VisibleIndex = 7;
            this.colAccion.Width = 233;
            // 
            // mecAccion
            // 
            this.mecAccion.Appearance.Font = new System.Drawing.Font("Segoe UI Emoji", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mecAccion.Appearance.ForeColor = System.Drawing.Color.White;
            this.mecAccion.Appearance.Options.UseFont = true;
            this.mecAccion.Appearance.Options.UseForeColor = true;
            this.mecAccion.Appearance.Options.UseTextOptions = true;
            this.mecAccion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mecAccion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mecAccion.Name = "mecAccion";
            // 
            // coltipo_accion
            // 
            this.coltipo_accion.FieldName = "tipo_accion";
            this.coltipo_accion.Name = "coltipo_accion";
            // 
            // coldescripcion_accion
            // 
            this.coldescripcion_accion.FieldName = "descripcion_accion";
            this.coldescripcion_accion.Name = "coldescripcion_accion";
            // 
            // colestado_accion
            // 
            this.colestado_accion.FieldName = "estado_accion";
            this.colestado_accion.Name = "colestado_accion";
            // 
            // colid_ficha_reasignacion
            // 
            this.colid_ficha_reasignacion.FieldName = "id_ficha_reasignacion";
            this.colid_ficha_reasignacion.Name = "colid_ficha_reasignacion";
            // 
            // col_btnAccion
            // 
            this.col_btnAccion.ColumnEdit = this.cmdAccion;
            this.col_btnAccion.Name = "col_btnAccion";
            this.col_btnAccion.OptionsFilter.AllowAutoFilter = false;
            this.col_btnAccion.OptionsFilter.AllowFilter = false;
            this.col_btnAccion.Visible = true;
            this.col_btnAccion.VisibleIndex = 8;
            this.col_btnAccion.Width = 79;
            // 
            // cmdAccion
            // 
            this.cmdAccion.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.cmdAccion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Asigna", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmdAccion.Name = "cmdAccion";
            this.cmdAccion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmdAccion.Click += new System.EventHandler(this.cmdAccion_Click);
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colobservaciones.FieldName = "observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.OptionsColumn.AllowEdit = false;
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 2;
            this.colobservaciones.Width = 250;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit3.ReadOnly = true;
            // 
            // PanelEncabezado
            // 
            this.PanelEncabezado.Controls.Add(this.lblVehiculo);
            this.PanelEncabezado.Controls.Add(this.lblCono);
            this.PanelEncabezado.Controls.Add(this.cmdClose);
            this.PanelEncabezado.Controls.Add(this.pic_Cono);
            this.PanelEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEncabezado.Location = new System.Drawing.Point(0, 33);
            this.PanelEncabezado.Name = "PanelEncabezado";
            this.PanelEncabezado.Size = new System.Drawing.Size(1302, 50);
            this.PanelEncabezado.TabIndex = 0;
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiculo.Appearance.Options.UseFont = true;
            this.lblVehiculo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVehiculo.Location = new System.Drawing.Point(127, 0);
            this.lblVehiculo.Name = "lblVehiculo";
            this.lblVehiculo.Size = new System.Drawing.Size(1110, 50);
            this.lblVehiculo.TabIndex = 3;
            this.lblVehiculo.Text = "Descripcion del vehiculo";
            // 
            // lblCono
            // 
            this.lblCono.Appearance.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCono.Appearance.Options.UseFont = true;
            this.lblCono.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCono.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCono.Location = new System.Drawing.Point(65, 0);
            this.lblCono.Name = "lblCono";
            this.lblCono.Size = new System.Drawing.Size(62, 50);
            this.lblCono.TabIndex = 1;
            this.lblCono.Text = "00R";
            // 
            // cmdClose
            // 
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdClose.EditValue = resources.GetObject("cmdClose.EditValue");
            this.cmdClose.Location = new System.Drawing.Point(1237, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdClose.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.cmdClose.Size = new System.Drawing.Size(65, 50);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Visible = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // pic_Cono
            // 
            this.pic_Cono.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_Cono.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Cono.EditValue = global::Galnelin.WorkShop.Properties.Resources.cone_icon;
            this.pic_Cono.Location = new System.Drawing.Point(0, 0);
            this.pic_Cono.Name = "pic_Cono";
            this.pic_Cono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_Cono.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic_Cono.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic_Cono.Size = new System.Drawing.Size(65, 50);
            this.pic_Cono.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1302, 33);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Notificacion de Prueba de Carretera Verificacion / Final";
            // 
            // lblNoAprobado
            // 
            this.lblNoAprobado.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.lblNoAprobado.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoAprobado.Appearance.Options.UseBackColor = true;
            this.lblNoAprobado.Appearance.Options.UseFont = true;
            this.lblNoAprobado.Appearance.Options.UseTextOptions = true;
            this.lblNoAprobado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNoAprobado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNoAprobado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNoAprobado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNoAprobado.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoAprobado.Location = new System.Drawing.Point(0, 83);
            this.lblNoAprobado.Name = "lblNoAprobado";
            this.lblNoAprobado.Size = new System.Drawing.Size(1302, 52);
            this.lblNoAprobado.TabIndex = 3;
            this.lblNoAprobado.Text = "Segun resultados de las pruebas de carretera, el vehiculo No Paso la prueba. Por lo tanto debera realizar nuevamente los trabajos o inspecciones";
            this.lblNoAprobado.Visible = false;
            // 
            // vScrollBarSintomas
            // 
            this.vScrollBarSintomas.Dock = System.Windows.Forms.DockStyle.Left;
            this.vScrollBarSintomas.Location = new System.Drawing.Point(0, 135);
            this.vScrollBarSintomas.Name = "vScrollBarSintomas";
            this.vScrollBarSintomas.Size = new System.Drawing.Size(44, 478);
            this.vScrollBarSintomas.TabIndex = 5;
            this.vScrollBarSintomas.ValueChanged += new System.EventHandler(this.vScrollBarSintomas_ValueChanged);
            // 
            // vScrollBarHallazgos
            // 
            this.vScrollBarHallazgos.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBarHallazgos.Location = new System.Drawing.Point(1259, 135);
            this.vScrollBarHallazgos.Name = "vScrollBarHallazgos";
            this.vScrollBarHallazgos.Size = new System.Drawing.Size(43, 478);
            this.vScrollBarHallazgos.TabIndex = 6;
            this.vScrollBarHallazgos.ValueChanged += new System.EventHandler(this.vScrollBarHallazgos_ValueChanged);
            // 
            // ctl_verificacion_pruebas_carretera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.vScrollBarHallazgos);
            this.Controls.Add(this.vScrollBarSintomas);
            this.Controls.Add(this.lblNoAprobado);
            this.Controls.Add(this.PanelEncabezado);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctl_verificacion_pruebas_carretera";
            this.Size = new System.Drawing.Size(1302, 613);
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHallazgoSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHallazgoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVerificacionProbador1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintomaSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintomaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrioridad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mecAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            this.PanelEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Cono.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelEncabezado;
        private DevExpress.XtraEditors.PictureEdit pic_Cono;
        private DevExpress.XtraEditors.LabelControl lblVehiculo;
        private DevExpress.XtraEditors.LabelControl lblCono;
        private DevExpress.XtraEditors.PictureEdit cmdClose;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblNoAprobado;
        private DevExpress.XtraGrid.GridControl grdDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid_solicitud;
        private DevExpress.XtraGrid.Columns.GridColumn colid_sintoma;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_sintoma;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_tecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colcono_actual;
        private DevExpress.XtraGrid.Columns.GridColumn colsi;
        private DevExpress.XtraGrid.Columns.GridColumn colno;
        private DevExpress.XtraGrid.Columns.GridColumn coles_prioridad;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colid_sintoma1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldescripcion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsi1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHallazgoSi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colno1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHallazgoNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSintomaSi;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSintomaNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPrioridad;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAccion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdAccion;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo_accion;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_accion;
        private DevExpress.XtraGrid.Columns.GridColumn colestado_accion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit mecAccion;
        private DevExpress.XtraGrid.Columns.GridColumn colid_ficha_reasignacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_btnAccion;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsVerificacionProbador dsVerificacionProbador1;
        private DevExpress.XtraEditors.VScrollBar vScrollBarSintomas;
        private DevExpress.XtraEditors.VScrollBar vScrollBarHallazgos;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
    }
}
