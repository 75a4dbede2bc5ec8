namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlDiagnosticoRealizado
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdDiagnosticoRealizado = new DevExpress.XtraGrid.GridControl();
            this.dsDiagnosticoRealizado1 = new Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsDiagnosticoRealizado();
            this.gvDiagnosticoRealizado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkestado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colimg_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picPrioridad = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colhallazgo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picMoa = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colaprobo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkaprobo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colagrupacion_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagrupacion_sintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagrupacion_sistema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagrupacion_tecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimg_multimedia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picMultimedia = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.chkmoa = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkmultimedia = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmdMultimedia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.lblEncabezado = new DevExpress.XtraEditors.LabelControl();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.colimg_moa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagnosticoRealizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDiagnosticoRealizado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiagnosticoRealizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkestado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrioridad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkaprobo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultimedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmultimedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMultimedia)).BeginInit();
            this.pnlEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlContenedor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDiagnosticoRealizado
            // 
            this.grdDiagnosticoRealizado.DataMember = "dtDiagnosticoRealizado";
            this.grdDiagnosticoRealizado.DataSource = this.dsDiagnosticoRealizado1;
            this.grdDiagnosticoRealizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDiagnosticoRealizado.Location = new System.Drawing.Point(5, 5);
            this.grdDiagnosticoRealizado.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.grdDiagnosticoRealizado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdDiagnosticoRealizado.MainView = this.gvDiagnosticoRealizado;
            this.grdDiagnosticoRealizado.Name = "grdDiagnosticoRealizado";
            this.grdDiagnosticoRealizado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkaprobo,
            this.chkmoa,
            this.chkmultimedia,
            this.chkestado,
            this.picPrioridad,
            this.cmdMultimedia,
            this.picMultimedia,
            this.picMoa});
            this.grdDiagnosticoRealizado.Size = new System.Drawing.Size(827, 210);
            this.grdDiagnosticoRealizado.TabIndex = 1;
            this.grdDiagnosticoRealizado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiagnosticoRealizado});
            // 
            // dsDiagnosticoRealizado1
            // 
            this.dsDiagnosticoRealizado1.DataSetName = "dsDiagnosticoRealizado";
            this.dsDiagnosticoRealizado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvDiagnosticoRealizado
            // 
            this.gvDiagnosticoRealizado.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.FixedLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDiagnosticoRealizado.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gvDiagnosticoRealizado.Appearance.FocusedRow.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.gvDiagnosticoRealizado.Appearance.FocusedRow.Options.UseFont = true;
            this.gvDiagnosticoRealizado.Appearance.GroupRow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.gvDiagnosticoRealizado.Appearance.GroupRow.Options.UseFont = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDiagnosticoRealizado.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDiagnosticoRealizado.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.gvDiagnosticoRealizado.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDiagnosticoRealizado.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvDiagnosticoRealizado.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gvDiagnosticoRealizado.Appearance.Row.Options.UseBackColor = true;
            this.gvDiagnosticoRealizado.Appearance.Row.Options.UseFont = true;
            this.gvDiagnosticoRealizado.Appearance.VertLine.BackColor = System.Drawing.Color.White;
            this.gvDiagnosticoRealizado.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDiagnosticoRealizado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcantidad,
            this.coldescripcion,
            this.colestado,
            this.colimg_prioridad,
            this.colhallazgo,
            this.colsintoma,
            this.colaprobo,
            this.colagrupacion_prioridad,
            this.colagrupacion_sintoma,
            this.colagrupacion_sistema,
            this.colprioridad,
            this.colagrupacion_tecnico,
            this.colimg_multimedia,
            this.colimg_moa});
            this.gvDiagnosticoRealizado.GridControl = this.grdDiagnosticoRealizado;
            this.gvDiagnosticoRealizado.Name = "gvDiagnosticoRealizado";
            this.gvDiagnosticoRealizado.OptionsView.ShowGroupPanel = false;
            this.gvDiagnosticoRealizado.OptionsView.ShowIndicator = false;
            // 
            // colcantidad
            // 
            this.colcantidad.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad.Caption = "CANT";
            this.colcantidad.FieldName = "cantidad";
            this.colcantidad.MaxWidth = 65;
            this.colcantidad.MinWidth = 65;
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.OptionsColumn.AllowEdit = false;
            this.colcantidad.OptionsColumn.AllowFocus = false;
            this.colcantidad.OptionsColumn.ReadOnly = true;
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 0;
            this.colcantidad.Width = 65;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = " ";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 175;
            // 
            // colestado
            // 
            this.colestado.Caption = " ";
            this.colestado.ColumnEdit = this.chkestado;
            this.colestado.FieldName = "estado";
            this.colestado.MaxWidth = 40;
            this.colestado.MinWidth = 40;
            this.colestado.Name = "colestado";
            this.colestado.OptionsColumn.AllowEdit = false;
            this.colestado.OptionsColumn.AllowFocus = false;
            this.colestado.OptionsColumn.ReadOnly = true;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 2;
            this.colestado.Width = 40;
            // 
            // chkestado
            // 
            this.chkestado.AutoHeight = false;
            this.chkestado.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkestado.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.aprobo_16;
            this.chkestado.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.cancel_16;
            this.chkestado.Name = "chkestado";
            // 
            // colimg_prioridad
            // 
            this.colimg_prioridad.Caption = " ";
            this.colimg_prioridad.ColumnEdit = this.picPrioridad;
            this.colimg_prioridad.FieldName = "img_prioridad";
            this.colimg_prioridad.MaxWidth = 40;
            this.colimg_prioridad.MinWidth = 40;
            this.colimg_prioridad.Name = "colimg_prioridad";
            this.colimg_prioridad.OptionsColumn.AllowEdit = false;
            this.colimg_prioridad.OptionsColumn.AllowFocus = false;
            this.colimg_prioridad.OptionsColumn.ReadOnly = true;
            this.colimg_prioridad.Visible = true;
            this.colimg_prioridad.VisibleIndex = 3;
            this.colimg_prioridad.Width = 40;
            // 
            // picPrioridad
            // 
            this.picPrioridad.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picPrioridad.Name = "picPrioridad";
            this.picPrioridad.NullText = " ";
            this.picPrioridad.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colhallazgo
            // 
            this.colhallazgo.Caption = "HALLAZGO";
            this.colhallazgo.FieldName = "hallazgo";
            this.colhallazgo.Name = "colhallazgo";
            this.colhallazgo.OptionsColumn.AllowEdit = false;
            this.colhallazgo.OptionsColumn.AllowFocus = false;
            this.colhallazgo.OptionsColumn.ReadOnly = true;
            this.colhallazgo.Visible = true;
            this.colhallazgo.VisibleIndex = 4;
            this.colhallazgo.Width = 175;
            // 
            // colsintoma
            // 
            this.colsintoma.Caption = "SINTOMAS";
            this.colsintoma.FieldName = "sintoma";
            this.colsintoma.Name = "colsintoma";
            this.colsintoma.OptionsColumn.AllowEdit = false;
            this.colsintoma.OptionsColumn.AllowFocus = false;
            this.colsintoma.OptionsColumn.ReadOnly = true;
            this.colsintoma.Visible = true;
            this.colsintoma.VisibleIndex = 5;
            this.colsintoma.Width = 456;
            // 
            // picMoa
            // 
            this.picMoa.Appearance.Image = global::Galnelin.WorkShop.Properties.Resources.moa_16;
            this.picMoa.Appearance.Options.UseImage = true;
            this.picMoa.Name = "picMoa";
            this.picMoa.NullText = " ";
            this.picMoa.Click += new System.EventHandler(this.picMoa_Click);
            // 
            // colaprobo
            // 
            this.colaprobo.Caption = "APROBÓ";
            this.colaprobo.ColumnEdit = this.chkaprobo;
            this.colaprobo.FieldName = "aprobo";
            this.colaprobo.MaxWidth = 65;
            this.colaprobo.MinWidth = 65;
            this.colaprobo.Name = "colaprobo";
            this.colaprobo.OptionsColumn.AllowEdit = false;
            this.colaprobo.OptionsColumn.AllowFocus = false;
            this.colaprobo.OptionsColumn.ReadOnly = true;
            this.colaprobo.Visible = true;
            this.colaprobo.VisibleIndex = 8;
            this.colaprobo.Width = 65;
            // 
            // chkaprobo
            // 
            this.chkaprobo.AutoHeight = false;
            this.chkaprobo.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkaprobo.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.aprobo_16;
            this.chkaprobo.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.cancel_16;
            this.chkaprobo.Name = "chkaprobo";
            // 
            // colagrupacion_prioridad
            // 
            this.colagrupacion_prioridad.Caption = " ";
            this.colagrupacion_prioridad.FieldName = "agrupacion_prioridad";
            this.colagrupacion_prioridad.Name = "colagrupacion_prioridad";
            this.colagrupacion_prioridad.OptionsColumn.AllowFocus = false;
            // 
            // colagrupacion_sintoma
            // 
            this.colagrupacion_sintoma.Caption = " ";
            this.colagrupacion_sintoma.FieldName = "agrupacion_sintoma";
            this.colagrupacion_sintoma.Name = "colagrupacion_sintoma";
            this.colagrupacion_sintoma.OptionsColumn.AllowFocus = false;
            // 
            // colagrupacion_sistema
            // 
            this.colagrupacion_sistema.Caption = " ";
            this.colagrupacion_sistema.FieldName = "agrupacion_sistema";
            this.colagrupacion_sistema.Name = "colagrupacion_sistema";
            this.colagrupacion_sistema.OptionsColumn.AllowFocus = false;
            // 
            // colprioridad
            // 
            this.colprioridad.Caption = " ";
            this.colprioridad.FieldName = "prioridad";
            this.colprioridad.MaxWidth = 40;
            this.colprioridad.MinWidth = 40;
            this.colprioridad.Name = "colprioridad";
            this.colprioridad.OptionsColumn.AllowFocus = false;
            this.colprioridad.Width = 40;
            // 
            // colagrupacion_tecnico
            // 
            this.colagrupacion_tecnico.Caption = " ";
            this.colagrupacion_tecnico.FieldName = "agrupacion_tecnico";
            this.colagrupacion_tecnico.Name = "colagrupacion_tecnico";
            this.colagrupacion_tecnico.OptionsColumn.AllowFocus = false;
            // 
            // colimg_multimedia
            // 
            this.colimg_multimedia.Caption = "MULT.";
            this.colimg_multimedia.ColumnEdit = this.picMultimedia;
            this.colimg_multimedia.FieldName = "img_multimedia";
            this.colimg_multimedia.MaxWidth = 55;
            this.colimg_multimedia.MinWidth = 55;
            this.colimg_multimedia.Name = "colimg_multimedia";
            this.colimg_multimedia.Visible = true;
            this.colimg_multimedia.VisibleIndex = 6;
            this.colimg_multimedia.Width = 55;
            // 
            // picMultimedia
            // 
            this.picMultimedia.Appearance.Image = global::Galnelin.WorkShop.Properties.Resources.video_multimedia_16;
            this.picMultimedia.Appearance.Options.UseImage = true;
            this.picMultimedia.Name = "picMultimedia";
            this.picMultimedia.NullText = " ";
            this.picMultimedia.Click += new System.EventHandler(this.picMultimedia_Click);
            // 
            // chkmoa
            // 
            this.chkmoa.AutoHeight = false;
            this.chkmoa.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkmoa.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.moa_16;
            this.chkmoa.Name = "chkmoa";
            // 
            // chkmultimedia
            // 
            this.chkmultimedia.AutoHeight = false;
            this.chkmultimedia.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkmultimedia.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.video_multimedia_16;
            this.chkmultimedia.Name = "chkmultimedia";
            this.chkmultimedia.Click += new System.EventHandler(this.chkmultimedia_Click);
            // 
            // cmdMultimedia
            // 
            this.cmdMultimedia.AutoHeight = false;
            this.cmdMultimedia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmdMultimedia.Name = "cmdMultimedia";
            this.cmdMultimedia.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.BackColor = System.Drawing.Color.Khaki;
            this.pnlEncabezado.Controls.Add(this.lblEncabezado);
            this.pnlEncabezado.Controls.Add(this.picImage);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEncabezado.Location = new System.Drawing.Point(5, 5);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(827, 41);
            this.pnlEncabezado.TabIndex = 2;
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
            this.lblEncabezado.Size = new System.Drawing.Size(778, 41);
            this.lblEncabezado.TabIndex = 7;
            this.lblEncabezado.Text = "DIAGNÓSTICO REALIZADO";
            this.lblEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.picImage.Image = global::Galnelin.WorkShop.Properties.Resources.diagnostico_32;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(49, 41);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlEncabezado);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(5);
            this.pnlHeader.Size = new System.Drawing.Size(837, 51);
            this.pnlHeader.TabIndex = 3;
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.Controls.Add(this.grdDiagnosticoRealizado);
            this.pnlContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenedor.Location = new System.Drawing.Point(0, 51);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContenedor.Size = new System.Drawing.Size(837, 220);
            this.pnlContenedor.TabIndex = 4;
            // 
            // colimg_moa
            // 
            this.colimg_moa.Caption = "MOA";
            this.colimg_moa.ColumnEdit = this.picMoa;
            this.colimg_moa.FieldName = "img_moa";
            this.colimg_moa.MaxWidth = 45;
            this.colimg_moa.MinWidth = 45;
            this.colimg_moa.Name = "colimg_moa";
            this.colimg_moa.Visible = true;
            this.colimg_moa.VisibleIndex = 7;
            this.colimg_moa.Width = 45;
            // 
            // ctlDiagnosticoRealizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContenedor);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ctlDiagnosticoRealizado";
            this.Size = new System.Drawing.Size(837, 271);
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagnosticoRealizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDiagnosticoRealizado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiagnosticoRealizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkestado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrioridad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkaprobo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultimedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkmultimedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMultimedia)).EndInit();
            this.pnlEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlContenedor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdDiagnosticoRealizado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkestado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkmultimedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkmoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkaprobo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picPrioridad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticoRealizado;
        private System.Windows.Forms.Panel pnlEncabezado;
        private System.Windows.Forms.PictureBox picImage;
        private DataSet.dsDiagnosticoRealizado dsDiagnosticoRealizado1;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colhallazgo;
        private DevExpress.XtraGrid.Columns.GridColumn colsintoma;
        private DevExpress.XtraGrid.Columns.GridColumn colaprobo;
        private DevExpress.XtraEditors.LabelControl lblEncabezado;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_prioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colagrupacion_tecnico;
        private DevExpress.XtraGrid.Columns.GridColumn colagrupacion_sistema;
        private DevExpress.XtraGrid.Columns.GridColumn colagrupacion_sintoma;
        private DevExpress.XtraGrid.Columns.GridColumn colagrupacion_prioridad;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlContenedor;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_multimedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdMultimedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picMultimedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picMoa;
        private DevExpress.XtraGrid.Columns.GridColumn colimg_moa;
    }
}
