namespace Galnelin.WorkShop.ValidacionVINGerencia
{
    partial class ctl_confirmacion_vin_comparador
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_confirmacion_vin_comparador));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmdCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsValidacionVinJT1 = new Galnelin.WorkShop.ValidacionVINGerencia.DataSet.dsValidacionVinJT();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colv1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferentes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkVinSeleccionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colempleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtVin = new DevExpress.XtraEditors.TextEdit();
            this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsValidacionVinJT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVinSeleccionado)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(794, 36);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Comparador de Vines";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCerrar.EditValue = resources.GetObject("cmdCerrar.EditValue");
            this.cmdCerrar.Location = new System.Drawing.Point(754, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCerrar.Size = new System.Drawing.Size(40, 35);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "comparador_vin";
            this.gridControl1.DataSource = this.dsValidacionVinJT1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkVinSeleccionado});
            this.gridControl1.Size = new System.Drawing.Size(794, 200);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsValidacionVinJT1
            // 
            this.dsValidacionVinJT1.DataSetName = "dsValidacionVinJT";
            this.dsValidacionVinJT1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colv1,
            this.colv2,
            this.colv3,
            this.colv4,
            this.colv5,
            this.colv6,
            this.colv7,
            this.colv8,
            this.colv9,
            this.colv10,
            this.colv11,
            this.colv12,
            this.colv13,
            this.colv14,
            this.colv15,
            this.colv16,
            this.colv17,
            this.coldiferentes,
            this.colempleado});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // colv1
            // 
            this.colv1.Caption = "1";
            this.colv1.FieldName = "v1";
            this.colv1.Name = "colv1";
            this.colv1.OptionsColumn.AllowEdit = false;
            this.colv1.Visible = true;
            this.colv1.VisibleIndex = 1;
            this.colv1.Width = 37;
            // 
            // colv2
            // 
            this.colv2.Caption = "2";
            this.colv2.FieldName = "v2";
            this.colv2.Name = "colv2";
            this.colv2.OptionsColumn.AllowEdit = false;
            this.colv2.Visible = true;
            this.colv2.VisibleIndex = 2;
            this.colv2.Width = 37;
            // 
            // colv3
            // 
            this.colv3.Caption = "3";
            this.colv3.FieldName = "v3";
            this.colv3.Name = "colv3";
            this.colv3.OptionsColumn.AllowEdit = false;
            this.colv3.Visible = true;
            this.colv3.VisibleIndex = 3;
            this.colv3.Width = 37;
            // 
            // colv4
            // 
            this.colv4.Caption = "4";
            this.colv4.FieldName = "v4";
            this.colv4.Name = "colv4";
            this.colv4.OptionsColumn.AllowEdit = false;
            this.colv4.Visible = true;
            this.colv4.VisibleIndex = 4;
            this.colv4.Width = 37;
            // 
            // colv5
            // 
            this.colv5.Caption = "5";
            this.colv5.FieldName = "v5";
            this.colv5.Name = "colv5";
            this.colv5.OptionsColumn.AllowEdit = false;
            this.colv5.Visible = true;
            this.colv5.VisibleIndex = 5;
            this.colv5.Width = 37;
            // 
            // colv6
            // 
            this.colv6.Caption = "6";
            this.colv6.FieldName = "v6";
            this.colv6.Name = "colv6";
            this.colv6.OptionsColumn.AllowEdit = false;
            this.colv6.Visible = true;
            this.colv6.VisibleIndex = 6;
            this.colv6.Width = 37;
            // 
            // colv7
            // 
            this.colv7.Caption = "7";
            this.colv7.FieldName = "v7";
            this.colv7.Name = "colv7";
            this.colv7.OptionsColumn.AllowEdit = false;
            this.colv7.Visible = true;
            this.colv7.VisibleIndex = 7;
            this.colv7.Width = 37;
            // 
            // colv8
            // 
            this.colv8.Caption = "8";
            this.colv8.FieldName = "v8";
            this.colv8.Name = "colv8";
            this.colv8.OptionsColumn.AllowEdit = false;
            this.colv8.Visible = true;
            this.colv8.VisibleIndex = 8;
            this.colv8.Width = 37;
            // 
            // colv9
            // 
            this.colv9.Caption = "9";
            this.colv9.FieldName = "v9";
            this.colv9.Name = "colv9";
            this.colv9.OptionsColumn.AllowEdit = false;
            this.colv9.Visible = true;
            this.colv9.VisibleIndex = 9;
            this.colv9.Width = 37;
            // 
            // colv10
            // 
            this.colv10.Caption = "10";
            this.colv10.FieldName = "v10";
            this.colv10.Name = "colv10";
            this.colv10.OptionsColumn.AllowEdit = false;
            this.colv10.Visible = true;
            this.colv10.VisibleIndex = 10;
            this.colv10.Width = 37;
            // 
            // colv11
            // 
            this.colv11.Caption = "11";
            this.colv11.FieldName = "v11";
            this.colv11.Name = "colv11";
            this.colv11.OptionsColumn.AllowEdit = false;
            this.colv11.Visible = true;
            this.colv11.VisibleIndex = 11;
            this.colv11.Width = 37;
            // 
            // colv12
            // 
            this.colv12.Caption = "12";
            this.colv12.FieldName = "v12";
            this.colv12.Name = "colv12";
            this.colv12.OptionsColumn.AllowEdit = false;
            this.colv12.Visible = true;
            this.colv12.VisibleIndex = 12;
            this.colv12.Width = 37;
            // 
            // colv13
            // 
            this.colv13.Caption = "13";
            this.colv13.FieldName = "v13";
            this.colv13.Name = "colv13";
            this.colv13.OptionsColumn.AllowEdit = false;
            this.colv13.Visible = true;
            this.colv13.VisibleIndex = 13;
            this.colv13.Width = 37;
            // 
            // colv14
            // 
            this.colv14.Caption = "14";
            this.colv14.FieldName = "v14";
            this.colv14.Name = "colv14";
            this.colv14.OptionsColumn.AllowEdit = false;
            this.colv14.Visible = true;
            this.colv14.VisibleIndex = 14;
            this.colv14.Width = 37;
            // 
            // colv15
            // 
            this.colv15.Caption = "15";
            this.colv15.FieldName = "v15";
            this.colv15.Name = "colv15";
            this.colv15.OptionsColumn.AllowEdit = false;
            this.colv15.Visible = true;
            this.colv15.VisibleIndex = 15;
            this.colv15.Width = 37;
            // 
            // colv16
            // 
            this.colv16.Caption = "16";
            this.colv16.FieldName = "v16";
            this.colv16.Name = "colv16";
            this.colv16.OptionsColumn.AllowEdit = false;
            this.colv16.Visible = true;
            this.colv16.VisibleIndex = 16;
            this.colv16.Width = 37;
            // 
            // colv17
            // 
            this.colv17.Caption = "17";
            this.colv17.FieldName = "v17";
            this.colv17.Name = "colv17";
            this.colv17.OptionsColumn.AllowEdit = false;
            this.colv17.Visible = true;
            this.colv17.VisibleIndex = 17;
            this.colv17.Width = 37;
            // 
            // coldiferentes
            // 
            this.coldiferentes.Caption = "Selecion";
            this.coldiferentes.ColumnEdit = this.chkVinSeleccionado;
            this.coldiferentes.FieldName = "diferentes";
            this.coldiferentes.Name = "coldiferentes";
            this.coldiferentes.Visible = true;
            this.coldiferentes.VisibleIndex = 18;
            this.coldiferentes.Width = 59;
            // 
            // chkVinSeleccionado
            // 
            this.chkVinSeleccionado.AutoHeight = false;
            this.chkVinSeleccionado.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(16));
            this.chkVinSeleccionado.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkVinSeleccionado.ImageOptions.ImageChecked")));
            this.chkVinSeleccionado.Name = "chkVinSeleccionado";
            this.chkVinSeleccionado.CheckedChanged += new System.EventHandler(this.chkVinSeleccionado_CheckedChanged);
            // 
            // colempleado
            // 
            this.colempleado.Caption = "EM";
            this.colempleado.FieldName = "empleado";
            this.colempleado.Name = "colempleado";
            this.colempleado.Visible = true;
            this.colempleado.VisibleIndex = 0;
            this.colempleado.Width = 102;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtVin);
            this.panel1.Controls.Add(this.cmdAceptar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 236);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 58);
            this.panel1.TabIndex = 3;
            // 
            // txtVin
            // 
            this.txtVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVin.Location = new System.Drawing.Point(44, 9);
            this.txtVin.Name = "txtVin";
            this.txtVin.Properties.Appearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.txtVin.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVin.Properties.Appearance.Options.UseBorderColor = true;
            this.txtVin.Properties.Appearance.Options.UseFont = true;
            this.txtVin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVin.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtVin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtVin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVin.Properties.MaxLength = 17;
            this.txtVin.Properties.NullValuePrompt = "Vin Seleccionado...";
            this.txtVin.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtVin.Size = new System.Drawing.Size(541, 38);
            this.txtVin.TabIndex = 2;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmdAceptar.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdAceptar.Appearance.Options.UseBackColor = true;
            this.cmdAceptar.Appearance.Options.UseFont = true;
            this.cmdAceptar.Appearance.Options.UseForeColor = true;
            this.cmdAceptar.AppearanceHovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cmdAceptar.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.cmdAceptar.AppearanceHovered.Options.UseBackColor = true;
            this.cmdAceptar.AppearanceHovered.Options.UseForeColor = true;
            this.cmdAceptar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmdAceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAceptar.Location = new System.Drawing.Point(628, 0);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(166, 58);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "ACEPTAR";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // ctl_confirmacion_vin_comparador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.labelControl1);
            this.Name = "ctl_confirmacion_vin_comparador";
            this.Size = new System.Drawing.Size(794, 294);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsValidacionVinJT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVinSeleccionado)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVin.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit cmdCerrar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel1;
        private Galnelin.WorkShop.ValidacionVINGerencia.DataSet.dsValidacionVinJT dsValidacionVinJT1;
        private DevExpress.XtraGrid.Columns.GridColumn colv1;
        private DevExpress.XtraGrid.Columns.GridColumn colv2;
        private DevExpress.XtraGrid.Columns.GridColumn colv3;
        private DevExpress.XtraGrid.Columns.GridColumn colv4;
        private DevExpress.XtraGrid.Columns.GridColumn colv5;
        private DevExpress.XtraGrid.Columns.GridColumn colv6;
        private DevExpress.XtraGrid.Columns.GridColumn colv7;
        private DevExpress.XtraGrid.Columns.GridColumn colv8;
        private DevExpress.XtraGrid.Columns.GridColumn colv9;
        private DevExpress.XtraGrid.Columns.GridColumn colv10;
        private DevExpress.XtraGrid.Columns.GridColumn colv11;
        private DevExpress.XtraGrid.Columns.GridColumn colv12;
        private DevExpress.XtraGrid.Columns.GridColumn colv13;
        private DevExpress.XtraGrid.Columns.GridColumn colv14;
        private DevExpress.XtraGrid.Columns.GridColumn colv15;
        private DevExpress.XtraGrid.Columns.GridColumn colv16;
        private DevExpress.XtraGrid.Columns.GridColumn colv17;
        private DevExpress.XtraGrid.Columns.GridColumn coldiferentes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVinSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colempleado;
        private DevExpress.XtraEditors.SimpleButton cmdAceptar;
        private DevExpress.XtraEditors.TextEdit txtVin;
    }
}
