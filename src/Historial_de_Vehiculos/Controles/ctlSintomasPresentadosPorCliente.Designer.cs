namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlSintomasPresentadosPorCliente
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEncabezado = new DevExpress.XtraEditors.LabelControl();
            this.picEncabezado = new DevExpress.XtraEditors.PictureEdit();
            this.txtObservacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.dsSintomasPresentadosPorCliente1 = new global::Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsSintomasPresentadosPorCliente();
            this.gcSintomas = new DevExpress.XtraGrid.GridControl();
            this.gvSintomas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coles_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEsPrioridad = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.pnlArriba = new System.Windows.Forms.Panel();
            this.pnlAbajo = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEncabezado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSintomasPresentadosPorCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsPrioridad)).BeginInit();
            this.pnlEncabezado.SuspendLayout();
            this.pnlArriba.SuspendLayout();
            this.pnlAbajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblEncabezado);
            this.panel1.Controls.Add(this.picEncabezado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 41);
            this.panel1.TabIndex = 4;
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.lblEncabezado.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezado.Appearance.Options.UseBackColor = true;
            this.lblEncabezado.Appearance.Options.UseFont = true;
            this.lblEncabezado.Appearance.Options.UseTextOptions = true;
            this.lblEncabezado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEncabezado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEncabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEncabezado.Location = new System.Drawing.Point(60, 0);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(490, 41);
            this.lblEncabezado.TabIndex = 0;
            this.lblEncabezado.Text = "SÍNTOMAS PRESENTADOS POR EL CLIENTE";
            this.lblEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // picEncabezado
            // 
            this.picEncabezado.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEncabezado.EditValue = global::Galnelin.WorkShop.Properties.Resources.sintoma;
            this.picEncabezado.Location = new System.Drawing.Point(0, 0);
            this.picEncabezado.Name = "picEncabezado";
            this.picEncabezado.Properties.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.picEncabezado.Properties.Appearance.Options.UseBackColor = true;
            this.picEncabezado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEncabezado.Properties.NullText = " ";
            this.picEncabezado.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEncabezado.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEncabezado.Size = new System.Drawing.Size(60, 41);
            this.picEncabezado.TabIndex = 1;
            this.picEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // txtObservacionesCliente
            // 
            this.txtObservacionesCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacionesCliente.Location = new System.Drawing.Point(5, 5);
            this.txtObservacionesCliente.Name = "txtObservacionesCliente";
            this.txtObservacionesCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacionesCliente.Properties.Appearance.Options.UseFont = true;
            this.txtObservacionesCliente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionesCliente.Size = new System.Drawing.Size(550, 107);
            this.txtObservacionesCliente.TabIndex = 1;
            // 
            // dsSintomasPresentadosPorCliente1
            // 
            this.dsSintomasPresentadosPorCliente1.DataSetName = "dsSintomasPresentadosPorCliente";
            this.dsSintomasPresentadosPorCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gcSintomas
            // 
            this.gcSintomas.DataMember = "dtSintomasPresentadosPorCliente";
            this.gcSintomas.DataSource = this.dsSintomasPresentadosPorCliente1;
            this.gcSintomas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSintomas.Location = new System.Drawing.Point(5, 5);
            this.gcSintomas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSintomas.MainView = this.gvSintomas;
            this.gcSintomas.Name = "gcSintomas";
            this.gcSintomas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEsPrioridad});
            this.gcSintomas.Size = new System.Drawing.Size(550, 133);
            this.gcSintomas.TabIndex = 7;
            this.gcSintomas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSintomas});
            // 
            // gvSintomas
            // 
            this.gvSintomas.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvSintomas.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvSintomas.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvSintomas.Appearance.Row.Options.UseFont = true;
            this.gvSintomas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsintoma,
            this.coles_prioridad});
            this.gvSintomas.GridControl = this.gcSintomas;
            this.gvSintomas.Name = "gvSintomas";
            this.gvSintomas.OptionsView.ShowColumnHeaders = false;
            this.gvSintomas.OptionsView.ShowGroupPanel = false;
            this.gvSintomas.OptionsView.ShowIndicator = false;
            // 
            // colsintoma
            // 
            this.colsintoma.FieldName = "sintoma";
            this.colsintoma.Name = "colsintoma";
            this.colsintoma.OptionsColumn.AllowEdit = false;
            this.colsintoma.OptionsColumn.AllowFocus = false;
            this.colsintoma.OptionsColumn.ReadOnly = true;
            this.colsintoma.Visible = true;
            this.colsintoma.VisibleIndex = 1;
            // 
            // coles_prioridad
            // 
            this.coles_prioridad.ColumnEdit = this.chkEsPrioridad;
            this.coles_prioridad.FieldName = "es_prioridad";
            this.coles_prioridad.MaxWidth = 50;
            this.coles_prioridad.MinWidth = 50;
            this.coles_prioridad.Name = "coles_prioridad";
            this.coles_prioridad.OptionsColumn.AllowEdit = false;
            this.coles_prioridad.OptionsColumn.AllowFocus = false;
            this.coles_prioridad.OptionsColumn.ReadOnly = true;
            this.coles_prioridad.Visible = true;
            this.coles_prioridad.VisibleIndex = 0;
            this.coles_prioridad.Width = 50;
            // 
            // chkEsPrioridad
            // 
            this.chkEsPrioridad.AutoHeight = false;
            this.chkEsPrioridad.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkEsPrioridad.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.favorito__3_;
            this.chkEsPrioridad.ImageOptions.ImageGrayed = global::Galnelin.WorkShop.Properties.Resources.favorito;
            this.chkEsPrioridad.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.favorito;
            this.chkEsPrioridad.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkEsPrioridad.Name = "chkEsPrioridad";
            this.chkEsPrioridad.NullText = " ";
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.panel1);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(0, 0);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEncabezado.Size = new System.Drawing.Size(560, 51);
            this.pnlEncabezado.TabIndex = 8;
            // 
            // pnlArriba
            // 
            this.pnlArriba.Controls.Add(this.gcSintomas);
            this.pnlArriba.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArriba.Location = new System.Drawing.Point(0, 51);
            this.pnlArriba.Name = "pnlArriba";
            this.pnlArriba.Padding = new System.Windows.Forms.Padding(5);
            this.pnlArriba.Size = new System.Drawing.Size(560, 143);
            this.pnlArriba.TabIndex = 9;
            // 
            // pnlAbajo
            // 
            this.pnlAbajo.Controls.Add(this.txtObservacionesCliente);
            this.pnlAbajo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAbajo.Location = new System.Drawing.Point(0, 194);
            this.pnlAbajo.Name = "pnlAbajo";
            this.pnlAbajo.Padding = new System.Windows.Forms.Padding(5);
            this.pnlAbajo.Size = new System.Drawing.Size(560, 117);
            this.pnlAbajo.TabIndex = 10;
            // 
            // ctlSintomasPresentadosPorCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlAbajo);
            this.Controls.Add(this.pnlArriba);
            this.Controls.Add(this.pnlEncabezado);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlSintomasPresentadosPorCliente";
            this.Size = new System.Drawing.Size(560, 311);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEncabezado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSintomasPresentadosPorCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsPrioridad)).EndInit();
            this.pnlEncabezado.ResumeLayout(false);
            this.pnlArriba.ResumeLayout(false);
            this.pnlAbajo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcSintomas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSintomas;
        private DevExpress.XtraEditors.PictureEdit picEncabezado;
        private DevExpress.XtraEditors.LabelControl lblEncabezado;
        private global::Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsSintomasPresentadosPorCliente dsSintomasPresentadosPorCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colsintoma;
        private DevExpress.XtraGrid.Columns.GridColumn coles_prioridad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEsPrioridad;
        private DevExpress.XtraEditors.MemoEdit txtObservacionesCliente;
        private System.Windows.Forms.Panel pnlEncabezado;
        private System.Windows.Forms.Panel pnlArriba;
        private System.Windows.Forms.Panel pnlAbajo;
    }
}
