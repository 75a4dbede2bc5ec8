/*
 * Shows a dialog that gathers a branch, a billing type, a date range and an optional product code,
 * then exports a profit report to an Excel file. The constructor builds the controls, stores the
 * connection, and fills both combos from queries that each add an "all" row. The export button
 * builds a default file name, asks for a path, deletes any file already there, runs the report
 * with the raw control values, writes it with XlsExport and can open the result. Pressing Enter
 * moves focus from Desde to hasta, then to the product code, then to Exportar.
 */
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports.Export.Excel.Section;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Reportes
{
    public class frmConsultaUtilidadesSegunKardex2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The connection is used by both combo loaders and is handed to the report on export.
        /// </summary>
        PgSqlConnection psConnection;
        #region Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdExportar;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdhasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private XlsExport xlsExport1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoFacturacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        #endregion

        #region Constructor
        public frmConsultaUtilidadesSegunKardex2(PgSqlConnection pConnection)
        {
            InitializeComponent();


            // The connection must be assigned before the two loaders run, because both query
            // through it.
            psConnection = pConnection;
            CargarSucursales();
            CargarTipoFacturacion();
        }
        #endregion

        #region Metodos
        /// <summary>
        ///     EXPORTAR: Carga los Tipos de Facturacion que puede tener una venta de una sucursal.
        /// </summary>
        private void CargarTipoFacturacion()
        {
            // The list is built from literals, not from a table; the null row labelled TODAS
            // stands for no billing filter.
            PgSqlDataAdapter psdaTemp = new PgSqlDataAdapter(@"select 1 as tipofacturacion,
                                   'DETALLE' as descripcion
                            union
                            select 2,
                                   'FLOTA'      
                            union      
                            select 3,
                                   'MAYORISTA'
                            union
                            select null,
                                   'TODAS'", psConnection);
            DataTable dtTemp = new DataTable("dt1");
            psdaTemp.Fill(dtTemp);

            cmbTipoFacturacion.DataSource = dtTemp;
            cmbTipoFacturacion.DisplayMember = "descripcion";
            // The value member is the description, so the report receives text such as "FLOTA"
            // rather than 2, and picking TODAS yields "TODAS" rather than null.
            cmbTipoFacturacion.ValueMember = "descripcion";
            // Starting at DBNull leaves nothing selected, so the report receives DBNull unless the
            // user picks a row.
            cmbTipoFacturacion.Value = DBNull.Value;
        }


        /// <summary>
        ///     EXPORTAR: Carga las Sucursales activas registradas en la base de datos.
        /// </summary>
        private void CargarSucursales()
        {
            // Only active branches are listed, plus a null-keyed row; PostgreSQL sorts nulls last
            // in ascending order, so that row ends up at the bottom.
            PgSqlDataAdapter psdaTemp = new PgSqlDataAdapter(@"select sucursal,
                                   descripcion
                            from public.localidades
                            where activa 
                            union
                            select null,
                                   'Todas las Sucursales'
                            order by sucursal", psConnection);
            DataTable dtTemp = new DataTable("dt1");
            psdaTemp.Fill(dtTemp);

            cmbSucursal.DataSource = dtTemp;
            cmbSucursal.DisplayMember = "descripcion";
            // The value is the branch key, so the "all" row yields null.
            cmbSucursal.ValueMember = "sucursal";
            cmbSucursal.Value = DBNull.Value;
        }
        #endregion

        #region Eventos
        /// <summary>
        ///     EXPORTAR: Se ejecuta cuando se presiona la tecla Enter en el control que muestra la Fecha
        ///               de Inicio de la Consulta
        /// </summary>
        private void cmdDesde_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter moves focus to the end-date control.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cmdhasta.Focus();
            }
        }


        /// <summary>
        ///     EXPORTAR: Se ejecuta cuando se presiona la tecla ENTER en el control que muestra la Fecha
        ///               Fin de la Consulta
        /// </summary>
        private void cmdhasta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Pressing Enter moves focus from the end date to the product code.
                txtCodigoProducto.Focus();
            }
        }


        /// <summary>
        ///     EXPORTAR: Se ejecuta para exportar a Excel el reporte de Utilidades segun Kardex.
        /// </summary>
        private void cmdExportar_Click(object sender, System.EventArgs e)
        {
            //Generamos el nombre del archivo en un forma adecuada
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Dates are written day_month_year without zero padding, so 5 March 2024 becomes
            // 5_3_2024; the name also begins with a space and includes the branch text.
            saveFileDialog1.FileName = " Reporte de Utilidades de Kardex " + cmbSucursal.Text + " del " +
                                       cmdDesde.Value.Day + "_" + cmdDesde.Value.Month + "_" + cmdDesde.Value.Year +
                                       " al " + cmdhasta.Value.Day + "_" + cmdhasta.Value.Month + "_" +
                                       cmdhasta.Value.Year;
            // Any result other than Cancel goes ahead with the export.
            if (saveFileDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                // Any existing file at the chosen path is removed first; errors from the delete
                // are swallowed and the export is still attempted.
                try { System.IO.File.Delete(this.saveFileDialog1.FileName); } catch { }

                // The report gets the control values unchanged, DBNull included, plus the trimmed
                // product code, where an empty code means all products.
                Galnelin.Reportes.rptUtilidadesSegunKardex rUtilidadesSegunKardex = new Galnelin.Reportes.rptUtilidadesSegunKardex(this.psConnection, cmdDesde.Value, cmdhasta.Value, cmbSucursal.Value, cmbTipoFacturacion.Value,txtCodigoProducto.Text.Trim());

                // The report must be run before its Document is exported, since the export reads
                // the generated pages.
                rUtilidadesSegunKardex.Run();

                xlsExport1.Export(rUtilidadesSegunKardex.Document, this.saveFileDialog1.FileName);
                DialogResult Resultado = MessageBox.Show("Desea abrir el Documento?", "GALNELIN",
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Resultado == DialogResult.Yes)
                {
                    // UseShellExecute lets the shell open the .xls file with whatever program is
                    // associated with that extension.
                    Process.Start(new ProcessStartInfo()
                    {
                        FileName = saveFileDialog1.FileName,
                        UseShellExecute = true
                    });
                }
            }
        }


        /// <summary>
        ///     EXPORTAR: Se ejecuta cuando se presiona en el boton Cancelar.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            // Closing the form is the only action of Cancel.
            this.Close();
        }
        #endregion

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Pressing Enter in the product code moves focus to Exportar, so a further Enter
                // starts the export.
                cmdExportar.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the connection is not.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the billing-type id column is hidden, both combos use DropDownList so
        /// only listed rows can be chosen, and the save dialog is filtered to .xls.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaUtilidadesSegunKardex2));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbTipoFacturacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdhasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdhasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.cmbTipoFacturacion);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmbSucursal);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdExportar);
            this.groupBox1.Controls.Add(this.cmdhasta);
            this.groupBox1.Controls.Add(this.cmdDesde);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 194);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos";
            // 
            // cmbTipoFacturacion
            // 
            this.cmbTipoFacturacion.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Tipo Facturacion";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 250;
            ultraGridColumn2.Header.Caption = "Tipo de Facturacion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbTipoFacturacion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbTipoFacturacion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoFacturacion.Location = new System.Drawing.Point(135, 41);
            this.cmbTipoFacturacion.Name = "cmbTipoFacturacion";
            this.cmbTipoFacturacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoFacturacion.Size = new System.Drawing.Size(173, 22);
            this.cmbTipoFacturacion.TabIndex = 19;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(28, 46);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel4.TabIndex = 20;
            this.ultraLabel4.Text = "Tipo Facturacion:";
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn3.Header.Caption = "Sucursal";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.Caption = "Descripcion";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 250;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(135, 19);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(173, 22);
            this.cmbSucursal.TabIndex = 0;
            // 
            // cmdCancelar
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.cmdCancelar.Appearance = appearance1;
            this.cmdCancelar.Location = new System.Drawing.Point(161, 141);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(148, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdExportar
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.cmdExportar.Appearance = appearance2;
            this.cmdExportar.Location = new System.Drawing.Point(28, 141);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(133, 33);
            this.cmdExportar.TabIndex = 4;
            this.cmdExportar.Text = "Exportar";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdhasta
            // 
            appearance3.TextHAlignAsString = "Center";
            this.cmdhasta.Appearance = appearance3;
            this.cmdhasta.DateButtons.Add(dateButton1);
            this.cmdhasta.DateButtons.Add(dateButton2);
            this.cmdhasta.DateButtons.Add(dateButton3);
            this.cmdhasta.Location = new System.Drawing.Point(135, 85);
            this.cmdhasta.Name = "cmdhasta";
            this.cmdhasta.NonAutoSizeHeight = 21;
            this.cmdhasta.Size = new System.Drawing.Size(173, 21);
            this.cmdhasta.TabIndex = 3;
            this.cmdhasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdhasta_KeyDown);
            // 
            // cmdDesde
            // 
            appearance4.TextHAlignAsString = "Center";
            this.cmdDesde.Appearance = appearance4;
            this.cmdDesde.DateButtons.Add(dateButton4);
            this.cmdDesde.DateButtons.Add(dateButton5);
            this.cmdDesde.Location = new System.Drawing.Point(135, 63);
            this.cmdDesde.Name = "cmdDesde";
            this.cmdDesde.NonAutoSizeHeight = 21;
            this.cmdDesde.Size = new System.Drawing.Size(173, 21);
            this.cmdDesde.TabIndex = 2;
            this.cmdDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdDesde_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(28, 90);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hasta:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(28, 68);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(28, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(101, 16);
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Sucursal:";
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
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(135, 108);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.NullText = "( Vacio = Todos los productos )";
            this.txtCodigoProducto.Size = new System.Drawing.Size(173, 21);
            this.txtCodigoProducto.TabIndex = 24;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(28, 112);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.TabIndex = 23;
            this.ultraLabel5.Text = "Código de Producto:";
            // 
            // frmConsultaUtilidadesSegunKardex2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 194);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmConsultaUtilidadesSegunKardex2";
            this.Text = "Exportar Utilidades de Kardex";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdhasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
