namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlTrabajosNoAutorizados
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigoproductod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo_mano_obrad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_mano_obrad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalor_parted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmano_obrad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubtotald = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTrabajosNoAutorizados = new DevExpress.XtraGrid.GridControl();
            this.dsTrabajosNoAutorizadosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTrabajosNoAutorizados = new Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsTrabajosNoAutorizados();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalor_partes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmano_obra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion_sintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupo_sistema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre_tecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dsTrabajosAutorizadosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTrabajosAutorizados = new Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsTrabajosAutorizados();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEncabezado = new DevExpress.XtraEditors.LabelControl();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajosNoAutorizados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosNoAutorizadosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosNoAutorizados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosAutorizadosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosAutorizados)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigoproductod,
            this.colcodigo_mano_obrad,
            this.coldescripcion_mano_obrad,
            this.colcantidadd,
            this.colvalor_parted,
            this.colmano_obrad,
            this.colsubtotald});
            this.gridView2.GridControl = this.grdTrabajosNoAutorizados;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // colcodigoproductod
            // 
            this.colcodigoproductod.FieldName = "codigoproductod";
            this.colcodigoproductod.Name = "colcodigoproductod";
            // 
            // colcodigo_mano_obrad
            // 
            this.colcodigo_mano_obrad.Caption = "CODIGO";
            this.colcodigo_mano_obrad.FieldName = "codigo_mano_obrad";
            this.colcodigo_mano_obrad.MaxWidth = 120;
            this.colcodigo_mano_obrad.MinWidth = 120;
            this.colcodigo_mano_obrad.Name = "colcodigo_mano_obrad";
            this.colcodigo_mano_obrad.OptionsColumn.AllowEdit = false;
            this.colcodigo_mano_obrad.OptionsColumn.AllowFocus = false;
            this.colcodigo_mano_obrad.OptionsColumn.ReadOnly = true;
            this.colcodigo_mano_obrad.Visible = true;
            this.colcodigo_mano_obrad.VisibleIndex = 0;
            this.colcodigo_mano_obrad.Width = 120;
            // 
            // coldescripcion_mano_obrad
            // 
            this.coldescripcion_mano_obrad.Caption = "DESCRIPCION";
            this.coldescripcion_mano_obrad.FieldName = "descripcion_mano_obrad";
            this.coldescripcion_mano_obrad.Name = "coldescripcion_mano_obrad";
            this.coldescripcion_mano_obrad.OptionsColumn.AllowEdit = false;
            this.coldescripcion_mano_obrad.OptionsColumn.AllowFocus = false;
            this.coldescripcion_mano_obrad.OptionsColumn.ReadOnly = true;
            this.coldescripcion_mano_obrad.Visible = true;
            this.coldescripcion_mano_obrad.VisibleIndex = 1;
            // 
            // colcantidadd
            // 
            this.colcantidadd.Caption = "CANT.";
            this.colcantidadd.FieldName = "cantidadd";
            this.colcantidadd.MaxWidth = 45;
            this.colcantidadd.MinWidth = 45;
            this.colcantidadd.Name = "colcantidadd";
            this.colcantidadd.OptionsColumn.AllowEdit = false;
            this.colcantidadd.OptionsColumn.AllowFocus = false;
            this.colcantidadd.OptionsColumn.ReadOnly = true;
            this.colcantidadd.Visible = true;
            this.colcantidadd.VisibleIndex = 2;
            this.colcantidadd.Width = 45;
            // 
            // colvalor_parted
            // 
            this.colvalor_parted.Caption = "VALOR PARTES";
            this.colvalor_parted.FieldName = "valor_parted";
            this.colvalor_parted.MaxWidth = 100;
            this.colvalor_parted.MinWidth = 100;
            this.colvalor_parted.Name = "colvalor_parted";
            this.colvalor_parted.OptionsColumn.AllowEdit = false;
            this.colvalor_parted.OptionsColumn.AllowFocus = false;
            this.colvalor_parted.OptionsColumn.ReadOnly = true;
            this.colvalor_parted.Visible = true;
            this.colvalor_parted.VisibleIndex = 3;
            // 
            // colmano_obrad
            // 
            this.colmano_obrad.Caption = "MANO OBRA";
            this.colmano_obrad.FieldName = "mano_obrad";
            this.colmano_obrad.MaxWidth = 90;
            this.colmano_obrad.MinWidth = 90;
            this.colmano_obrad.Name = "colmano_obrad";
            this.colmano_obrad.OptionsColumn.AllowEdit = false;
            this.colmano_obrad.OptionsColumn.AllowFocus = false;
            this.colmano_obrad.OptionsColumn.ReadOnly = true;
            this.colmano_obrad.Visible = true;
            this.colmano_obrad.VisibleIndex = 4;
            // 
            // colsubtotald
            // 
            this.colsubtotald.Caption = "SUBTOTAL";
            this.colsubtotald.FieldName = "subtotald";
            this.colsubtotald.MaxWidth = 90;
            this.colsubtotald.MinWidth = 90;
            this.colsubtotald.Name = "colsubtotald";
            this.colsubtotald.OptionsColumn.AllowEdit = false;
            this.colsubtotald.OptionsColumn.AllowFocus = false;
            this.colsubtotald.OptionsColumn.ReadOnly = true;
            this.colsubtotald.Visible = true;
            this.colsubtotald.VisibleIndex = 5;
            // 
            // grdTrabajosNoAutorizados
            // 
            this.grdTrabajosNoAutorizados.DataMember = "dtTrabajosNoAutorizados";
            this.grdTrabajosNoAutorizados.DataSource = this.dsTrabajosNoAutorizadosBindingSource;
            this.grdTrabajosNoAutorizados.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "dtTrabajosNoAutorizados_dtManoDeObra";
            this.grdTrabajosNoAutorizados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdTrabajosNoAutorizados.Location = new System.Drawing.Point(5, 5);
            this.grdTrabajosNoAutorizados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.grdTrabajosNoAutorizados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdTrabajosNoAutorizados.MainView = this.gridView1;
            this.grdTrabajosNoAutorizados.Name = "grdTrabajosNoAutorizados";
            this.grdTrabajosNoAutorizados.Size = new System.Drawing.Size(987, 194);
            this.grdTrabajosNoAutorizados.TabIndex = 0;
            this.grdTrabajosNoAutorizados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // dsTrabajosNoAutorizadosBindingSource
            // 
            this.dsTrabajosNoAutorizadosBindingSource.DataSource = this.dsTrabajosNoAutorizados;
            this.dsTrabajosNoAutorizadosBindingSource.Position = 0;
            // 
            // dsTrabajosNoAutorizados
            // 
            this.dsTrabajosNoAutorizados.DataSetName = "dsTrabajosNoAutorizados";
            this.dsTrabajosNoAutorizados.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FixedLine.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcantidad,
            this.coldescripcion,
            this.colvalor_partes,
            this.colmano_obra,
            this.colsubtotal,
            this.coldescripcion_prioridad,
            this.coldescripcion_sintoma,
            this.colgrupo_sistema,
            this.colnombre_tecnico,
            this.colcodigoproducto});
            this.gridView1.DetailHeight = 200;
            this.gridView1.GridControl = this.grdTrabajosNoAutorizados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            // 
            // colcantidad
            // 
            this.colcantidad.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad.Caption = "CANT.";
            this.colcantidad.FieldName = "cantidad";
            this.colcantidad.MaxWidth = 45;
            this.colcantidad.MinWidth = 45;
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.OptionsColumn.AllowEdit = false;
            this.colcantidad.OptionsColumn.AllowFocus = false;
            this.colcantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcantidad.OptionsColumn.ReadOnly = true;
            this.colcantidad.OptionsFilter.AllowAutoFilter = false;
            this.colcantidad.OptionsFilter.AllowFilter = false;
            this.colcantidad.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 2;
            this.colcantidad.Width = 45;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "DESCRIPCION";
            this.coldescripcion.FieldName = "descripcion_sistema";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.OptionsFilter.AllowAutoFilter = false;
            this.coldescripcion.OptionsFilter.AllowFilter = false;
            this.coldescripcion.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 739;
            // 
            // colvalor_partes
            // 
            this.colvalor_partes.Caption = "VALOR PARTES";
            this.colvalor_partes.DisplayFormat.FormatString = "L.{0:#.##}";
            this.colvalor_partes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colvalor_partes.FieldName = "valor_partes";
            this.colvalor_partes.MaxWidth = 100;
            this.colvalor_partes.MinWidth = 100;
            this.colvalor_partes.Name = "colvalor_partes";
            this.colvalor_partes.OptionsColumn.AllowFocus = false;
            this.colvalor_partes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colvalor_partes.OptionsFilter.AllowAutoFilter = false;
            this.colvalor_partes.OptionsFilter.AllowFilter = false;
            this.colvalor_partes.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colvalor_partes.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_partes", "L.{0:#.##}")});
            this.colvalor_partes.Visible = true;
            this.colvalor_partes.VisibleIndex = 3;
            this.colvalor_partes.Width = 100;
            // 
            // colmano_obra
            // 
            this.colmano_obra.Caption = "MANO OBRA";
            this.colmano_obra.DisplayFormat.FormatString = "L.{0:#.##}";
            this.colmano_obra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colmano_obra.FieldName = "mano_obra";
            this.colmano_obra.MaxWidth = 90;
            this.colmano_obra.MinWidth = 90;
            this.colmano_obra.Name = "colmano_obra";
            this.colmano_obra.OptionsColumn.AllowFocus = false;
            this.colmano_obra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colmano_obra.OptionsFilter.AllowAutoFilter = false;
            this.colmano_obra.OptionsFilter.AllowFilter = false;
            this.colmano_obra.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colmano_obra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mano_obra", "L.{0:#.##}")});
            this.colmano_obra.Visible = true;
            this.colmano_obra.VisibleIndex = 4;
            this.colmano_obra.Width = 90;
            // 
            // colsubtotal
            // 
            this.colsubtotal.Caption = "SUBTOTAL";
            this.colsubtotal.DisplayFormat.FormatString = "L.{0:#.##}";
            this.colsubtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colsubtotal.FieldName = "subtotal";
            this.colsubtotal.MaxWidth = 90;
            this.colsubtotal.MinWidth = 90;
            this.colsubtotal.Name = "colsubtotal";
            this.colsubtotal.OptionsColumn.AllowFocus = false;
            this.colsubtotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colsubtotal.OptionsFilter.AllowAutoFilter = false;
            this.colsubtotal.OptionsFilter.AllowFilter = false;
            this.colsubtotal.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colsubtotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subtotal", "L.{0:#.##}")});
            this.colsubtotal.Visible = true;
            this.colsubtotal.VisibleIndex = 5;
            this.colsubtotal.Width = 90;
            // 
            // coldescripcion_prioridad
            // 
            this.coldescripcion_prioridad.Caption = " ";
            this.coldescripcion_prioridad.FieldName = "descripcion_prioridad";
            this.coldescripcion_prioridad.Name = "coldescripcion_prioridad";
            // 
            // coldescripcion_sintoma
            // 
            this.coldescripcion_sintoma.Caption = " ";
            this.coldescripcion_sintoma.FieldName = "descripcion_sintoma";
            this.coldescripcion_sintoma.Name = "coldescripcion_sintoma";
            // 
            // colgrupo_sistema
            // 
            this.colgrupo_sistema.Caption = " ";
            this.colgrupo_sistema.FieldName = "grupo_sistema";
            this.colgrupo_sistema.Name = "colgrupo_sistema";
            // 
            // colnombre_tecnico
            // 
            this.colnombre_tecnico.Caption = " ";
            this.colnombre_tecnico.FieldName = "nombre_tecnico";
            this.colnombre_tecnico.Name = "colnombre_tecnico";
            // 
            // colcodigoproducto
            // 
            this.colcodigoproducto.Caption = "CODIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.OptionsColumn.AllowEdit = false;
            this.colcodigoproducto.OptionsColumn.AllowFocus = false;
            this.colcodigoproducto.OptionsColumn.ReadOnly = true;
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 0;
            this.colcodigoproducto.Width = 164;
            // 
            // dsTrabajosAutorizadosBindingSource
            // 
            this.dsTrabajosAutorizadosBindingSource.DataSource = this.dsTrabajosAutorizados;
            this.dsTrabajosAutorizadosBindingSource.Position = 0;
            // 
            // dsTrabajosAutorizados
            // 
            this.dsTrabajosAutorizados.DataSetName = "dsTrabajosAutorizados";
            this.dsTrabajosAutorizados.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Khaki;
            this.panel1.Controls.Add(this.lblEncabezado);
            this.panel1.Controls.Add(this.picImage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 41);
            this.panel1.TabIndex = 2;
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezado.Appearance.Options.UseFont = true;
            this.lblEncabezado.Appearance.Options.UseTextOptions = true;
            this.lblEncabezado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEncabezado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEncabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEncabezado.Location = new System.Drawing.Point(49, 0);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(938, 41);
            this.lblEncabezado.TabIndex = 1;
            this.lblEncabezado.Text = "TRABAJOS  NO AUTORIZADOS (LO QUE SE COTIZÓ)";
            this.lblEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.picImage.Image = global::Galnelin.WorkShop.Properties.Resources.circle_between_hands;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(49, 41);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(997, 51);
            this.panel6.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdTrabajosNoAutorizados);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 51);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(997, 204);
            this.panel2.TabIndex = 9;
            // 
            // ctlTrabajosNoAutorizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.Name = "ctlTrabajosNoAutorizados";
            this.Size = new System.Drawing.Size(997, 255);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajosNoAutorizados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosNoAutorizadosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosNoAutorizados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosAutorizadosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrabajosAutorizados)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdTrabajosNoAutorizados;
        private System.Windows.Forms.BindingSource dsTrabajosAutorizadosBindingSource;
        private DataSet.dsTrabajosAutorizados dsTrabajosAutorizados;
        private System.Windows.Forms.BindingSource dsTrabajosNoAutorizadosBindingSource;
        private DataSet.dsTrabajosNoAutorizados dsTrabajosNoAutorizados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_partes;
        private DevExpress.XtraGrid.Columns.GridColumn colmano_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picImage;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_prioridad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_sintoma;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo_sistema;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_tecnico;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblEncabezado;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproductod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo_mano_obrad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_mano_obrad;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadd;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_parted;
        private DevExpress.XtraGrid.Columns.GridColumn colmano_obrad;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotald;
    }
}
