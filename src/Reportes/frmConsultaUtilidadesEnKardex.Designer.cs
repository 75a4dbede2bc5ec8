namespace Galnelin.WorkShop.Reportes
{
    partial class frmConsultaUtilidadesEnKardex
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaUtilidadesEnKardex));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdhasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdhasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmbSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdExportar);
            this.groupBox1.Controls.Add(this.cmdhasta);
            this.groupBox1.Controls.Add(this.cmdDesde);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 172);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos";
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Descripcion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(125, 20);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(173, 22);
            this.cmbSucursal.TabIndex = 19;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(18, 26);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel3.TabIndex = 20;
            this.ultraLabel3.Text = "Sucursal:";
            // 
            // cmdCancelar
            // 
            appearance4.Image = resources.GetObject("appearance3.Image");
            this.cmdCancelar.Appearance = appearance4;
            this.cmdCancelar.Location = new System.Drawing.Point(158, 128);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(140, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdExportar
            // 
            appearance5.Image = resources.GetObject("appearance4.Image");
            this.cmdExportar.Appearance = appearance5;
            this.cmdExportar.Location = new System.Drawing.Point(18, 128);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(140, 33);
            this.cmdExportar.TabIndex = 4;
            this.cmdExportar.Text = "Exportar";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdhasta
            // 
            appearance7.TextHAlignAsString = "Center";
            this.cmdhasta.Appearance = appearance7;
            this.cmdhasta.DateButtons.Add(dateButton1);
            this.cmdhasta.DateButtons.Add(dateButton2);
            this.cmdhasta.Location = new System.Drawing.Point(125, 66);
            this.cmdhasta.Name = "cmdhasta";
            this.cmdhasta.NonAutoSizeHeight = 21;
            this.cmdhasta.Size = new System.Drawing.Size(173, 21);
            this.cmdhasta.TabIndex = 3;
            this.cmdhasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdhasta_KeyDown);
            // 
            // cmdDesde
            // 
            appearance3.TextHAlignAsString = "Center";
            this.cmdDesde.Appearance = appearance3;
            this.cmdDesde.DateButtons.Add(dateButton3);
            this.cmdDesde.Location = new System.Drawing.Point(125, 43);
            this.cmdDesde.Name = "cmdDesde";
            this.cmdDesde.NonAutoSizeHeight = 21;
            this.cmdDesde.Size = new System.Drawing.Size(173, 21);
            this.cmdDesde.TabIndex = 2;
            this.cmdDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdDesde_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(18, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hasta:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(18, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde:";
            // 
            // xlsExport1
            // 
            this.xlsExport1.RemoveVerticalSpace = true;
            this.xlsExport1.Tweak = 0;
            this.xlsExport1.UseCellMerging = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel 97-2003|*.xls";
            this.saveFileDialog1.Title = "Guardar Reporte en:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(18, 94);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.TabIndex = 21;
            this.ultraLabel4.Text = "Código de Producto:";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(125, 90);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.NullText = "( Vacio = Todos los productos )";
            this.txtCodigoProducto.Size = new System.Drawing.Size(173, 21);
            this.txtCodigoProducto.TabIndex = 22;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // frmConsultaUtilidadesEnKardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 172);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmConsultaUtilidadesEnKardex";
            this.Text = "Exportar Utilidades a Excel";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdhasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Devart.Data.PostgreSql.PgSqlConnection psConnection;

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdhasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdExportar;
        private GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xlsExport1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
