namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas
{
    partial class ctl_Tabla_Producion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_Tabla_Producion));
            this.panelContenedor = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsEstructuraTallerBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsEstructuraTaller = new Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsEstructuraTaller();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontiene = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkContiene = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toggHabilitado = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.cmdContiene = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.picContiene = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.lblTituloTabla = new DevExpress.XtraEditors.LabelControl();
            this.dsEstructuraTallerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTallerBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContiene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggHabilitado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdContiene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContiene)).BeginInit();
            this.panelEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTallerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContenedor
            // 
            this.panelContenedor.BackColor = System.Drawing.Color.White;
            this.panelContenedor.Controls.Add(this.gridControl1);
            this.panelContenedor.Controls.Add(this.panelEncabezado);
            this.panelContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContenedor.Location = new System.Drawing.Point(0, 0);
            this.panelContenedor.Name = "panelContenedor";
            this.panelContenedor.Size = new System.Drawing.Size(574, 289);
            this.panelContenedor.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "tabla_produccion";
            this.gridControl1.DataSource = this.dsEstructuraTallerBindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 32);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.toggHabilitado,
            this.cmdContiene,
            this.chkContiene,
            this.picContiene});
            this.gridControl1.Size = new System.Drawing.Size(574, 257);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsEstructuraTallerBindingSource1
            // 
            this.dsEstructuraTallerBindingSource1.DataSource = this.dsEstructuraTaller;
            this.dsEstructuraTallerBindingSource1.Position = 0;
            // 
            // dsEstructuraTaller
            // 
            this.dsEstructuraTaller.DataSetName = "dsEstructuraTaller";
            this.dsEstructuraTaller.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coldescripcion,
            this.colcontiene});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // coldescripcion
            // 
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 0;
            this.coldescripcion.Width = 286;
            // 
            // colcontiene
            // 
            this.colcontiene.ColumnEdit = this.chkContiene;
            this.colcontiene.FieldName = "contiene";
            this.colcontiene.MaxWidth = 50;
            this.colcontiene.MinWidth = 50;
            this.colcontiene.Name = "colcontiene";
            this.colcontiene.Visible = true;
            this.colcontiene.VisibleIndex = 1;
            this.colcontiene.Width = 50;
            // 
            // chkContiene
            // 
            this.chkContiene.AutoHeight = false;
            this.chkContiene.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.chkContiene.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkContiene.ImageOptions.ImageChecked")));
            this.chkContiene.Name = "chkContiene";
            this.chkContiene.CheckStateChanged += new System.EventHandler(this.chkContiene_CheckStateChanged);
            // 
            // toggHabilitado
            // 
            this.toggHabilitado.AutoHeight = false;
            this.toggHabilitado.Name = "toggHabilitado";
            this.toggHabilitado.OffText = "Off";
            this.toggHabilitado.OnText = "On";
            // 
            // cmdContiene
            // 
            this.cmdContiene.AutoHeight = false;
            this.cmdContiene.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmdContiene.Name = "cmdContiene";
            // 
            // picContiene
            // 
            this.picContiene.Name = "picContiene";
            this.picContiene.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.Controls.Add(this.lblTituloTabla);
            this.panelEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEncabezado.Location = new System.Drawing.Point(0, 0);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Size = new System.Drawing.Size(574, 32);
            this.panelEncabezado.TabIndex = 0;
            // 
            // lblTituloTabla
            // 
            this.lblTituloTabla.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTituloTabla.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTabla.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTituloTabla.Appearance.Options.UseBackColor = true;
            this.lblTituloTabla.Appearance.Options.UseFont = true;
            this.lblTituloTabla.Appearance.Options.UseForeColor = true;
            this.lblTituloTabla.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTituloTabla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloTabla.Location = new System.Drawing.Point(0, 0);
            this.lblTituloTabla.Name = "lblTituloTabla";
            this.lblTituloTabla.Size = new System.Drawing.Size(574, 32);
            this.lblTituloTabla.TabIndex = 0;
            this.lblTituloTabla.Text = "Nombre_tabla";
            // 
            // dsEstructuraTallerBindingSource
            // 
            this.dsEstructuraTallerBindingSource.DataSource = this.dsEstructuraTaller;
            this.dsEstructuraTallerBindingSource.Position = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ctl_Tabla_Producion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContenedor);
            this.Name = "ctl_Tabla_Producion";
            this.Size = new System.Drawing.Size(574, 289);
            this.panelContenedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTallerBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContiene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggHabilitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdContiene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContiene)).EndInit();
            this.panelEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsEstructuraTallerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelContenedor;
        private System.Windows.Forms.Panel panelEncabezado;
        private DevExpress.XtraEditors.LabelControl lblTituloTabla;
        private System.Windows.Forms.BindingSource dsEstructuraTallerBindingSource;
        private Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.DataSet.dsEstructuraTaller dsEstructuraTaller;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource dsEstructuraTallerBindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colcontiene;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkContiene;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch toggHabilitado;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdContiene;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picContiene;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
