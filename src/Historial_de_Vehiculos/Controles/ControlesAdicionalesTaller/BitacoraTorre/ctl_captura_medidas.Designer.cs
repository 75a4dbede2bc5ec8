namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre
{
    partial class ctl_captura_medidas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_captura_medidas));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsCapturaMedida1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.DataSet.dsCapturaMedida();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_punto_inspeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre_medida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colvalor_medida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValorMedida = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colunidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnominal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalor_nominal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_medida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiene_nominal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo_nominal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edit_valor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.vScrollBar1 = new DevExpress.XtraEditors.VScrollBar();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.popupRangos = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmdAceptarRango = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelarRango = new DevExpress.XtraEditors.SimpleButton();
            this.txtRangoHasta = new DevExpress.XtraEditors.TextEdit();
            this.txtRangoDesde = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmdMoverMedida = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCapturaMedida1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRangos)).BeginInit();
            this.popupRangos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangoDesde.Properties)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMoverMedida.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "medidas";
            this.gridControl1.DataSource = this.dsCapturaMedida1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 41);
            this.gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edit_valor,
            this.repositoryItemMemoEdit1,
            this.txtValorMedida});
            this.gridControl1.Size = new System.Drawing.Size(676, 268);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsCapturaMedida1
            // 
            this.dsCapturaMedida1.DataSetName = "dsCapturaMedida";
            this.dsCapturaMedida1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 65;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_punto_inspeccion,
            this.colnombre_medida,
            this.colvalor_medida,
            this.colunidad,
            this.colnominal,
            this.colvalor_nominal,
            this.colid_medida,
            this.coltiene_nominal,
            this.coltipo_nominal});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edit_valor_KeyDown);
            // 
            // colid_punto_inspeccion
            // 
            this.colid_punto_inspeccion.FieldName = "id_punto_inspeccion";
            this.colid_punto_inspeccion.Name = "colid_punto_inspeccion";
            this.colid_punto_inspeccion.OptionsColumn.AllowEdit = false;
            this.colid_punto_inspeccion.OptionsColumn.AllowFocus = false;
            this.colid_punto_inspeccion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colid_punto_inspeccion.OptionsFilter.AllowAutoFilter = false;
            this.colid_punto_inspeccion.OptionsFilter.AllowFilter = false;
            this.colid_punto_inspeccion.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colnombre_medida
            // 
            this.colnombre_medida.AppearanceCell.Options.UseTextOptions = true;
            this.colnombre_medida.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colnombre_medida.Caption = "Medida";
            this.colnombre_medida.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colnombre_medida.FieldName = "nombre_medida";
            this.colnombre_medida.Name = "colnombre_medida";
            this.colnombre_medida.OptionsColumn.AllowEdit = false;
            this.colnombre_medida.OptionsColumn.AllowFocus = false;
            this.colnombre_medida.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colnombre_medida.OptionsFilter.AllowAutoFilter = false;
            this.colnombre_medida.OptionsFilter.AllowFilter = false;
            this.colnombre_medida.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colnombre_medida.Visible = true;
            this.colnombre_medida.VisibleIndex = 0;
            this.colnombre_medida.Width = 252;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colvalor_medida
            // 
            this.colvalor_medida.AppearanceCell.Options.UseTextOptions = true;
            this.colvalor_medida.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colvalor_medida.AppearanceHeader.BackColor = System.Drawing.Color.Lime;
            this.colvalor_medida.AppearanceHeader.Options.UseBackColor = true;
            this.colvalor_medida.Caption = "Valor";
            this.colvalor_medida.ColumnEdit = this.txtValorMedida;
            this.colvalor_medida.FieldName = "valor_medida";
            this.colvalor_medida.Name = "colvalor_medida";
            this.colvalor_medida.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colvalor_medida.OptionsFilter.AllowAutoFilter = false;
            this.colvalor_medida.OptionsFilter.AllowFilter = false;
            this.colvalor_medida.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colvalor_medida.Visible = true;
            this.colvalor_medida.VisibleIndex = 1;
            this.colvalor_medida.Width = 88;
            // 
            // txtValorMedida
            // 
            this.txtValorMedida.AutoHeight = false;
            this.txtValorMedida.Name = "txtValorMedida";
            this.txtValorMedida.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorMedida_KeyPress);
            // 
            // colunidad
            // 
            this.colunidad.Caption = "Unidad";
            this.colunidad.FieldName = "unidad";
            this.colunidad.Name = "colunidad";
            this.colunidad.OptionsColumn.AllowEdit = false;
            this.colunidad.OptionsColumn.AllowFocus = false;
            this.colunidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colunidad.OptionsFilter.AllowAutoFilter = false;
            this.colunidad.OptionsFilter.AllowFilter = false;
            this.colunidad.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colunidad.Visible = true;
            this.colunidad.VisibleIndex = 3;
            this.colunidad.Width = 96;
            // 
            // colnominal
            // 
            this.colnominal.Caption = "Nominal";
            this.colnominal.FieldName = "nominal";
            this.colnominal.Name = "colnominal";
            this.colnominal.OptionsColumn.AllowEdit = false;
            this.colnominal.OptionsColumn.AllowFocus = false;
            this.colnominal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colnominal.OptionsColumn.ReadOnly = true;
            this.colnominal.OptionsFilter.AllowAutoFilter = false;
            this.colnominal.OptionsFilter.AllowFilter = false;
            this.colnominal.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colnominal.Width = 110;
            // 
            // colvalor_nominal
            // 
            this.colvalor_nominal.AppearanceCell.Options.UseTextOptions = true;
            this.colvalor_nominal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colvalor_nominal.Caption = "Valor Nominal";
            this.colvalor_nominal.ColumnEdit = this.txtValorMedida;
            this.colvalor_nominal.FieldName = "valor_nominal";
            this.colvalor_nominal.Name = "colvalor_nominal";
            this.colvalor_nominal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colvalor_nominal.OptionsFilter.AllowAutoFilter = false;
            this.colvalor_nominal.OptionsFilter.AllowFilter = false;
            this.colvalor_nominal.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colvalor_nominal.Visible = true;
            this.colvalor_nominal.VisibleIndex = 2;
            this.colvalor_nominal.Width = 106;
            // 
            // colid_medida
            // 
            this.colid_medida.FieldName = "id_medida";
            this.colid_medida.Name = "colid_medida";
            // 
            // coltiene_nominal
            // 
            this.coltiene_nominal.FieldName = "tiene_nominal";
            this.coltiene_nominal.Name = "coltiene_nominal";
            // 
            // coltipo_nominal
            // 
            this.coltipo_nominal.Caption = "Tipo Nominal";
            this.coltipo_nominal.FieldName = "tipo_nominal";
            this.coltipo_nominal.Name = "coltipo_nominal";
            this.coltipo_nominal.Visible = true;
            this.coltipo_nominal.VisibleIndex = 4;
            // 
            // edit_valor
            // 
            this.edit_valor.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edit_valor.Appearance.Options.UseFont = true;
            this.edit_valor.HideSelection = false;
            this.edit_valor.LinesCount = 1;
            this.edit_valor.Name = "edit_valor";
            this.edit_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edit_valor_KeyDown);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Appearance.BackColor = System.Drawing.Color.MidnightBlue;
            this.cmdAceptar.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdAceptar.Appearance.Options.UseBackColor = true;
            this.cmdAceptar.Appearance.Options.UseFont = true;
            this.cmdAceptar.Appearance.Options.UseForeColor = true;
            this.cmdAceptar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdAceptar.Location = new System.Drawing.Point(0, 309);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(730, 64);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Guardar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.Location = new System.Drawing.Point(676, 41);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(54, 268);
            this.vScrollBar1.TabIndex = 2;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(730, 41);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = "Captura de medidas: Nombre del punto de inspeccion";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(681, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(49, 41);
            this.pictureEdit1.TabIndex = 4;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // popupRangos
            // 
            this.popupRangos.Controls.Add(this.flyoutPanelControl1);
            this.popupRangos.Location = new System.Drawing.Point(174, 102);
            this.popupRangos.Name = "popupRangos";
            this.popupRangos.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.popupRangos.OwnerControl = this.gridControl1;
            this.popupRangos.Size = new System.Drawing.Size(310, 181);
            this.popupRangos.TabIndex = 10;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.panel12);
            this.flyoutPanelControl1.Controls.Add(this.panel11);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.popupRangos;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(310, 181);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.txtRangoHasta);
            this.panel12.Controls.Add(this.txtRangoDesde);
            this.panel12.Controls.Add(this.labelControl9);
            this.panel12.Controls.Add(this.labelControl8);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(2, 47);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(306, 132);
            this.panel12.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmdAceptarRango);
            this.panel13.Controls.Add(this.cmdCancelarRango);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 94);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(306, 38);
            this.panel13.TabIndex = 6;
            // 
            // cmdAceptarRango
            // 
            this.cmdAceptarRango.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdAceptarRango.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptarRango.Appearance.Options.UseBackColor = true;
            this.cmdAceptarRango.Appearance.Options.UseFont = true;
            this.cmdAceptarRango.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            this.cmdAceptarRango.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.cmdAceptarRango.AppearanceHovered.Options.UseBackColor = true;
            this.cmdAceptarRango.AppearanceHovered.Options.UseForeColor = true;
            this.cmdAceptarRango.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdAceptarRango.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdAceptarRango.Location = new System.Drawing.Point(153, 0);
            this.cmdAceptarRango.Name = "cmdAceptarRango";
            this.cmdAceptarRango.Size = new System.Drawing.Size(159, 38);
            this.cmdAceptarRango.TabIndex = 6;
            this.cmdAceptarRango.Text = "Aceptar";
            this.cmdAceptarRango.Click += new System.EventHandler(this.cmdAceptarRango_Click);
            // 
            // cmdCancelarRango
            // 
            this.cmdCancelarRango.Appearance.BackColor = System.Drawing.Color.Salmon;
            this.cmdCancelarRango.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelarRango.Appearance.Options.UseBackColor = true;
            this.cmdCancelarRango.Appearance.Options.UseFont = true;
            this.cmdCancelarRango.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            this.cmdCancelarRango.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.cmdCancelarRango.AppearanceHovered.Options.UseBackColor = true;
            this.cmdCancelarRango.AppearanceHovered.Options.UseForeColor = true;
            this.cmdCancelarRango.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdCancelarRango.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCancelarRango.Location = new System.Drawing.Point(0, 0);
            this.cmdCancelarRango.Name = "cmdCancelarRango";
            this.cmdCancelarRango.Size = new System.Drawing.Size(153, 38);
            this.cmdCancelarRango.TabIndex = 5;
            this.cmdCancelarRango.Text = "Cancelar";
            this.cmdCancelarRango.Click += new System.EventHandler(this.cmdCancelarRango_Click);
            // 
            // txtRangoHasta
            // 
            this.txtRangoHasta.Location = new System.Drawing.Point(164, 51);
            this.txtRangoHasta.Name = "txtRangoHasta";
            this.txtRangoHasta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRangoHasta.Properties.Appearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txtRangoHasta.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRangoHasta.Properties.Appearance.Options.UseBackColor = true;
            this.txtRangoHasta.Properties.Appearance.Options.UseBorderColor = true;
            this.txtRangoHasta.Properties.Appearance.Options.UseFont = true;
            this.txtRangoHasta.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRangoHasta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRangoHasta.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRangoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtRangoHasta.Size = new System.Drawing.Size(134, 32);
            this.txtRangoHasta.TabIndex = 8;
            this.txtRangoHasta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorMedida_KeyPress);
            // 
            // txtRangoDesde
            // 
            this.txtRangoDesde.EnterMoveNextControl = true;
            this.txtRangoDesde.Location = new System.Drawing.Point(6, 51);
            this.txtRangoDesde.Name = "txtRangoDesde";
            this.txtRangoDesde.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRangoDesde.Properties.Appearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txtRangoDesde.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRangoDesde.Properties.Appearance.Options.UseBackColor = true;
            this.txtRangoDesde.Properties.Appearance.Options.UseBorderColor = true;
            this.txtRangoDesde.Properties.Appearance.Options.UseFont = true;
            this.txtRangoDesde.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRangoDesde.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRangoDesde.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRangoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtRangoDesde.Size = new System.Drawing.Size(145, 32);
            this.txtRangoDesde.TabIndex = 7;
            this.txtRangoDesde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorMedida_KeyPress);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(158, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 45);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Hasta";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(-2, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(150, 45);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Desde";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel11.Controls.Add(this.labelControl7);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(2, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(306, 45);
            this.panel11.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(0, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(306, 45);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Ingrese el Rango";
            // 
            // cmdMoverMedida
            // 
            this.cmdMoverMedida.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdMoverMedida.EditValue = resources.GetObject("cmdMoverMedida.EditValue");
            this.cmdMoverMedida.Location = new System.Drawing.Point(0, 0);
            this.cmdMoverMedida.Name = "cmdMoverMedida";
            this.cmdMoverMedida.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdMoverMedida.Size = new System.Drawing.Size(49, 41);
            this.cmdMoverMedida.TabIndex = 11;
            this.cmdMoverMedida.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdMoverMedida_MouseDown);
            this.cmdMoverMedida.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdMoverMedida_MouseMove);
            this.cmdMoverMedida.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdMoverMedida_MouseUp);
            // 
            // ctl_captura_medidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cmdMoverMedida);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.popupRangos);
            this.Name = "ctl_captura_medidas";
            this.Size = new System.Drawing.Size(730, 373);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCapturaMedida1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRangos)).EndInit();
            this.popupRangos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRangoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangoDesde.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdMoverMedida.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.DataSet.dsCapturaMedida dsCapturaMedida1;
        private DevExpress.XtraGrid.Columns.GridColumn colid_punto_inspeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_medida;
        private DevExpress.XtraGrid.Columns.GridColumn colunidad;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_medida;
        private DevExpress.XtraGrid.Columns.GridColumn colnominal;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_nominal;
        private DevExpress.XtraEditors.SimpleButton cmdAceptar;
        private DevExpress.XtraEditors.VScrollBar vScrollBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colid_medida;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit edit_valor;
        private DevExpress.XtraGrid.Columns.GridColumn coltiene_nominal;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo_nominal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValorMedida;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.FlyoutPanel popupRangos;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.SimpleButton cmdAceptarRango;
        private DevExpress.XtraEditors.SimpleButton cmdCancelarRango;
        private DevExpress.XtraEditors.TextEdit txtRangoHasta;
        private DevExpress.XtraEditors.TextEdit txtRangoDesde;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit cmdMoverMedida;
    }
}
