namespace Galnelin.WorkShop
{
    partial class frmListaPrecioClienteCredito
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPrecioClienteCredito));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("listaprecios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio_total");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("listanonegociados", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCuentaCredito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarListaPrecios = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoLista = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.grdListaPrecios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaPrecios1 = new Galnelin.WorkShop.DataSets.dsListaPrecios();
            this.grdListaNoNegociada = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
            this.uTab.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaPrecios1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaNoNegociada)).BeginInit();
            this.SuspendLayout();
            // 
            // uTab
            // 
            this.uTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTab.Controls.Add(this.ultraTabPageControl1);
            this.uTab.Controls.Add(this.ultraTabPageControl2);
            appearance1.BackColor = System.Drawing.Color.Red;
            appearance1.BackColor2 = System.Drawing.Color.Red;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.uTab.HotTrackAppearance = appearance1;
            this.uTab.Location = new System.Drawing.Point(13, 85);
            this.uTab.Name = "uTab";
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTab.Size = new System.Drawing.Size(772, 350);
            appearance2.FontData.SizeInPoints = 13F;
            this.uTab.TabHeaderAreaAppearance = appearance2;
            this.uTab.TabIndex = 1;
            this.uTab.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            appearance3.BackColor = System.Drawing.Color.Red;
            appearance3.BackColor2 = System.Drawing.Color.Red;
            appearance3.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance3;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "LISTA DE PRECIOS";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "NO NEGOCIADOS";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.uTab.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uTab.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.uTab.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uTab.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(768, 327);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdListaPrecios);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(768, 327);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grdListaNoNegociada);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(768, 327);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Cuenta Credito:";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(103, 38);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(332, 21);
            this.txtNombreCliente.TabIndex = 3;
            // 
            // txtCuentaCredito
            // 
            this.txtCuentaCredito.Location = new System.Drawing.Point(103, 10);
            this.txtCuentaCredito.Name = "txtCuentaCredito";
            this.txtCuentaCredito.NullText = "( F2 Buscar )";
            this.txtCuentaCredito.Size = new System.Drawing.Size(131, 21);
            this.txtCuentaCredito.TabIndex = 4;
            this.txtCuentaCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Cliente:";
            // 
            // cmdCargarListaPrecios
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.cmdCargarListaPrecios.Appearance = appearance4;
            this.cmdCargarListaPrecios.Location = new System.Drawing.Point(441, 10);
            this.cmdCargarListaPrecios.Name = "cmdCargarListaPrecios";
            this.cmdCargarListaPrecios.Size = new System.Drawing.Size(166, 49);
            this.cmdCargarListaPrecios.TabIndex = 6;
            this.cmdCargarListaPrecios.Text = "Cargar Lista Precios";
            this.cmdCargarListaPrecios.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCargarListaPrecios.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCargarListaPrecios.Click += new System.EventHandler(this.cmdCargarListaPrecios_Click);
            // 
            // txtCodigoLista
            // 
            this.txtCodigoLista.Location = new System.Drawing.Point(352, 10);
            this.txtCodigoLista.Name = "txtCodigoLista";
            this.txtCodigoLista.ReadOnly = true;
            this.txtCodigoLista.Size = new System.Drawing.Size(83, 21);
            this.txtCodigoLista.TabIndex = 7;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel | *.xls";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance5.Image = global::Galnelin.WorkShop.Properties.Resources.page_excel;
            this.ultraButton1.Appearance = appearance5;
            this.ultraButton1.Location = new System.Drawing.Point(15, 439);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(176, 42);
            this.ultraButton1.TabIndex = 9;
            this.ultraButton1.Text = "Exportar Excel";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(672, 10);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(110, 53);
            this.ultraPictureBox1.TabIndex = 8;
            // 
            // grdListaPrecios
            // 
            this.grdListaPrecios.DataMember = "listaprecios";
            this.grdListaPrecios.DataSource = this.dsListaPrecios1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 251;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Format = "L #,##0.00";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Format = "L #,##0.00";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.BackColor = System.Drawing.Color.Yellow;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Format = "L #,##0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "ID";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance9.Image = global::Galnelin.WorkShop.Properties.Resources.cancel;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellAppearance = appearance9;
            appearance10.Image = global::Galnelin.WorkShop.Properties.Resources.cancel;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellButtonAppearance = appearance10;
            ultraGridColumn7.Header.Caption = "Borrar";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdListaPrecios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdListaPrecios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdListaPrecios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdListaPrecios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdListaPrecios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.grdListaPrecios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdListaPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListaPrecios.Location = new System.Drawing.Point(0, 0);
            this.grdListaPrecios.Name = "grdListaPrecios";
            this.grdListaPrecios.Size = new System.Drawing.Size(768, 327);
            this.grdListaPrecios.TabIndex = 1;
            this.grdListaPrecios.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdListaPrecios_AfterCellUpdate);
            this.grdListaPrecios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdListaPrecios_AfterRowInsert);
            this.grdListaPrecios.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdListaPrecios_BeforeRowUpdate);
            this.grdListaPrecios.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdListaPrecios_ClickCellButton);
            this.grdListaPrecios.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdListaPrecios_BeforeRowInsert);
            this.grdListaPrecios.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdListaPrecios_BeforeCellUpdate);
            this.grdListaPrecios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListaPrecios_KeyDown);
            // 
            // dsListaPrecios1
            // 
            this.dsListaPrecios1.DataSetName = "dsListaPrecios";
            this.dsListaPrecios1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdListaNoNegociada
            // 
            this.grdListaNoNegociada.DataMember = "listanonegociados";
            this.grdListaNoNegociada.DataSource = this.dsListaPrecios1;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 407;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            this.grdListaNoNegociada.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdListaNoNegociada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListaNoNegociada.Location = new System.Drawing.Point(0, 0);
            this.grdListaNoNegociada.Name = "grdListaNoNegociada";
            this.grdListaNoNegociada.Size = new System.Drawing.Size(768, 327);
            this.grdListaNoNegociada.TabIndex = 1;
            // 
            // frmListaPrecioClienteCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 483);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.txtCodigoLista);
            this.Controls.Add(this.cmdCargarListaPrecios);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtCuentaCredito);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.uTab);
            this.Name = "frmListaPrecioClienteCredito";
            this.Text = "LISTA DE PRECIOS";
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
            this.uTab.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaPrecios1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaNoNegociada)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdListaPrecios;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdListaNoNegociada;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCuentaCredito;
        private Galnelin.WorkShop.DataSets.dsListaPrecios dsListaPrecios1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCargarListaPrecios;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoLista;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
    }
}
