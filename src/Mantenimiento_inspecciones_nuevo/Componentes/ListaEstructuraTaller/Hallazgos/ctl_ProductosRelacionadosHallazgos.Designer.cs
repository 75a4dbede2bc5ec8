namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos
{
    partial class ctl_ProductosRelacionadosHallazgos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_ProductosRelacionadosHallazgos));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tgs_ProdutosActivosInactivos = new DevExpress.XtraEditors.ToggleSwitch();
            this.cmdAgregarProductos = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gcProductosServiciosPorHallazgo = new DevExpress.XtraGrid.GridControl();
            this.dsProductosServiciosPorPuntoHallazgo1 = new dsProductosServiciosPorPuntoHallazgo();
            this.gvProductosServiciosPuntoHallazgo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinhabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tgsActivo = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.popupCodigoProducto = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.memoCodigoProducto = new DevExpress.XtraEditors.MemoEdit();
            this.cmd_AgregarProducto = new DevExpress.XtraEditors.PictureEdit();
            this.panel16 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdAtras = new DevExpress.XtraEditors.PictureEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgs_ProdutosActivosInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarProductos.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductosServiciosPorHallazgo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosServiciosPorPuntoHallazgo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosServiciosPuntoHallazgo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCodigoProducto)).BeginInit();
            this.popupCodigoProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCodigoProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_AgregarProducto.Properties)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAtras.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.tgs_ProdutosActivosInactivos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 76);
            this.panel1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(475, 76);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "PRODUCTOS RELACIONADOS AL HALLAZGO";
            // 
            // tgs_ProdutosActivosInactivos
            // 
            this.tgs_ProdutosActivosInactivos.Dock = System.Windows.Forms.DockStyle.Right;
            this.tgs_ProdutosActivosInactivos.EditValue = true;
            this.tgs_ProdutosActivosInactivos.Location = new System.Drawing.Point(475, 0);
            this.tgs_ProdutosActivosInactivos.Name = "tgs_ProdutosActivosInactivos";
            this.tgs_ProdutosActivosInactivos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgs_ProdutosActivosInactivos.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.tgs_ProdutosActivosInactivos.Properties.Appearance.Options.UseFont = true;
            this.tgs_ProdutosActivosInactivos.Properties.Appearance.Options.UseForeColor = true;
            this.tgs_ProdutosActivosInactivos.Properties.OffText = "Activos";
            this.tgs_ProdutosActivosInactivos.Properties.OnText = "Inactivos";
            this.tgs_ProdutosActivosInactivos.Properties.ValueOff = true;
            this.tgs_ProdutosActivosInactivos.Properties.ValueOn = false;
            this.tgs_ProdutosActivosInactivos.Size = new System.Drawing.Size(148, 76);
            this.tgs_ProdutosActivosInactivos.TabIndex = 0;
            this.tgs_ProdutosActivosInactivos.Toggled += new System.EventHandler(this.tgs_ProdutosActivosInactivos_Toggled);
            // 
            // cmdAgregarProductos
            // 
            this.cmdAgregarProductos.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdAgregarProductos.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdAgregarProductos.EditValue = global::Galnelin.WorkShop.Properties.Resources.plus_sign_in_a_black_circle__2_;
            this.cmdAgregarProductos.Location = new System.Drawing.Point(0, 0);
            this.cmdAgregarProductos.Name = "cmdAgregarProductos";
            this.cmdAgregarProductos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdAgregarProductos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdAgregarProductos.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdAgregarProductos.Size = new System.Drawing.Size(54, 68);
            this.cmdAgregarProductos.TabIndex = 4;
            this.cmdAgregarProductos.Click += new System.EventHandler(this.cmdAgregarProductos_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gcProductosServiciosPorHallazgo);
            this.panel2.Controls.Add(this.popupCodigoProducto);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 299);
            this.panel2.TabIndex = 5;
            // 
            // gcProductosServiciosPorHallazgo
            // 
            this.gcProductosServiciosPorHallazgo.DataMember = "dtProductosServiciosPorPuntoHallazgo";
            this.gcProductosServiciosPorHallazgo.DataSource = this.dsProductosServiciosPorPuntoHallazgo1;
            this.gcProductosServiciosPorHallazgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductosServiciosPorHallazgo.Location = new System.Drawing.Point(0, 0);
            this.gcProductosServiciosPorHallazgo.MainView = this.gvProductosServiciosPuntoHallazgo;
            this.gcProductosServiciosPorHallazgo.Name = "gcProductosServiciosPorHallazgo";
            this.gcProductosServiciosPorHallazgo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tgsActivo});
            this.gcProductosServiciosPorHallazgo.Size = new System.Drawing.Size(623, 299);
            this.gcProductosServiciosPorHallazgo.TabIndex = 9;
            this.gcProductosServiciosPorHallazgo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductosServiciosPuntoHallazgo});
            // 
            // dsProductosServiciosPorPuntoHallazgo1
            // 
            this.dsProductosServiciosPorPuntoHallazgo1.DataSetName = "dsProductosServiciosPorPuntoHallazgo";
            this.dsProductosServiciosPorPuntoHallazgo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvProductosServiciosPuntoHallazgo
            // 
            this.gvProductosServiciosPuntoHallazgo.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvProductosServiciosPuntoHallazgo.Appearance.Row.Options.UseFont = true;
            this.gvProductosServiciosPuntoHallazgo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigoproducto,
            this.coldescripcion,
            this.colinhabilitado});
            this.gvProductosServiciosPuntoHallazgo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProductosServiciosPuntoHallazgo.GridControl = this.gcProductosServiciosPorHallazgo;
            this.gvProductosServiciosPuntoHallazgo.Name = "gvProductosServiciosPuntoHallazgo";
            this.gvProductosServiciosPuntoHallazgo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductosServiciosPuntoHallazgo.OptionsView.ShowGroupPanel = false;
            this.gvProductosServiciosPuntoHallazgo.OptionsView.ShowIndicator = false;
            // 
            // colcodigoproducto
            // 
            this.colcodigoproducto.Caption = "CÓDIGO";
            this.colcodigoproducto.FieldName = "codigoproducto";
            this.colcodigoproducto.MaxWidth = 180;
            this.colcodigoproducto.MinWidth = 180;
            this.colcodigoproducto.Name = "colcodigoproducto";
            this.colcodigoproducto.Visible = true;
            this.colcodigoproducto.VisibleIndex = 0;
            this.colcodigoproducto.Width = 180;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "DESCRIPCIÓN";
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 270;
            // 
            // colinhabilitado
            // 
            this.colinhabilitado.Caption = "ACT/INACT";
            this.colinhabilitado.ColumnEdit = this.tgsActivo;
            this.colinhabilitado.FieldName = "inhabilitado";
            this.colinhabilitado.MaxWidth = 100;
            this.colinhabilitado.MinWidth = 100;
            this.colinhabilitado.Name = "colinhabilitado";
            this.colinhabilitado.Visible = true;
            this.colinhabilitado.VisibleIndex = 2;
            this.colinhabilitado.Width = 100;
            // 
            // tgsActivo
            // 
            this.tgsActivo.AutoHeight = false;
            this.tgsActivo.Name = "tgsActivo";
            this.tgsActivo.OffText = "Inactivo";
            this.tgsActivo.OnText = "Activo";
            this.tgsActivo.ValueOff = true;
            this.tgsActivo.ValueOn = false;
            this.tgsActivo.Toggled += new System.EventHandler(this.tgsActivo_Toggled_1);
            // 
            // popupCodigoProducto
            // 
            this.popupCodigoProducto.Controls.Add(this.flyoutPanelControl2);
            this.popupCodigoProducto.Location = new System.Drawing.Point(98, 127);
            this.popupCodigoProducto.Name = "popupCodigoProducto";
            this.popupCodigoProducto.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.popupCodigoProducto.OwnerControl = this;
            this.popupCodigoProducto.Size = new System.Drawing.Size(456, 93);
            this.popupCodigoProducto.TabIndex = 8;
            this.popupCodigoProducto.Hidden += new DevExpress.Utils.FlyoutPanelEventHandler(this.popupCodigoProducto_Hidden);
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.panel15);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupCodigoProducto;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(456, 93);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.memoCodigoProducto);
            this.panel15.Controls.Add(this.cmd_AgregarProducto);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(2, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(452, 89);
            this.panel15.TabIndex = 6;
            // 
            // memoCodigoProducto
            // 
            this.memoCodigoProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoCodigoProducto.Location = new System.Drawing.Point(0, 38);
            this.memoCodigoProducto.Name = "memoCodigoProducto";
            this.memoCodigoProducto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoCodigoProducto.Properties.Appearance.Options.UseFont = true;
            this.memoCodigoProducto.Properties.Appearance.Options.UseTextOptions = true;
            this.memoCodigoProducto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoCodigoProducto.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memoCodigoProducto.Size = new System.Drawing.Size(390, 51);
            this.memoCodigoProducto.TabIndex = 1;
            // 
            // cmd_AgregarProducto
            // 
            this.cmd_AgregarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmd_AgregarProducto.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmd_AgregarProducto.EditValue = resources.GetObject("cmd_AgregarProducto.EditValue");
            this.cmd_AgregarProducto.Location = new System.Drawing.Point(390, 38);
            this.cmd_AgregarProducto.Name = "cmd_AgregarProducto";
            this.cmd_AgregarProducto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmd_AgregarProducto.Size = new System.Drawing.Size(62, 51);
            this.cmd_AgregarProducto.TabIndex = 2;
            this.cmd_AgregarProducto.Click += new System.EventHandler(this.cmd_AgregarProducto_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.SteelBlue;
            this.panel16.Controls.Add(this.labelControl3);
            this.panel16.Controls.Add(this.pictureEdit3);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(452, 38);
            this.panel16.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(413, 38);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Ingrese el Codigo de Producto";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(413, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(39, 38);
            this.pictureEdit3.TabIndex = 1;
            this.pictureEdit3.Click += new System.EventHandler(this.pictureEdit3_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdAtras);
            this.panel3.Controls.Add(this.cmdAgregarProductos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 375);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(623, 68);
            this.panel3.TabIndex = 6;
            // 
            // cmdAtras
            // 
            this.cmdAtras.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdAtras.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAtras.EditValue = global::Galnelin.WorkShop.Properties.Resources.icon__2_;
            this.cmdAtras.Location = new System.Drawing.Point(535, 0);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdAtras.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdAtras.Size = new System.Drawing.Size(88, 68);
            this.cmdAtras.TabIndex = 5;
            this.cmdAtras.EditValueChanged += new System.EventHandler(this.cmdAtras_EditValueChanged);
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // ctl_ProductosRelacionadosHallazgos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "ctl_ProductosRelacionadosHallazgos";
            this.Size = new System.Drawing.Size(623, 443);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgs_ProdutosActivosInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarProductos.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductosServiciosPorHallazgo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductosServiciosPorPuntoHallazgo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosServiciosPuntoHallazgo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCodigoProducto)).EndInit();
            this.popupCodigoProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoCodigoProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_AgregarProducto.Properties)).EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdAtras.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ToggleSwitch tgs_ProdutosActivosInactivos;
        private DevExpress.XtraEditors.PictureEdit cmdAgregarProductos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private dsProductosServiciosPorPuntoHallazgo dsProductosServiciosPorPuntoHallazgo1;
        private DevExpress.Utils.FlyoutPanel popupCodigoProducto;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraEditors.MemoEdit memoCodigoProducto;
        private DevExpress.XtraEditors.PictureEdit cmd_AgregarProducto;
        private System.Windows.Forms.Panel panel16;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit cmdAtras;
        private DevExpress.XtraGrid.GridControl gcProductosServiciosPorHallazgo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductosServiciosPuntoHallazgo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colinhabilitado;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch tgsActivo;
    }
}
