/*
 * Lets the user pick a branch, a date range and an optional product code, then runs the
 * rptUtilidadesTaller report with those values and saves it as an Excel file. The constructor
 * fills the branch combo from the shared PostgreSQL connection, and the Enter key moves focus from
 * the start date to the end date, then to the product code, then to the export button. Exporting
 * asks for a file name, runs the report, writes the file and can open it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop.Reportes
{
    public partial class frmConsultaUtilidadesEnKardex : Form
    {
        public frmConsultaUtilidadesEnKardex(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            // InitializeComponent has to run first so cmbSucursal exists, and the connection has
            // to be stored before CargarSucursales queries through it.
            this.InitializeComponent();
            this.psConnection = pConnection;
            this.CargarSucursales();
        }

        private void CargarSucursales()
        {
            // The union adds a row with a null branch labelled as all branches. In PostgreSQL,
            // nulls sort last under an ascending order by, so that row ends up at the bottom of
            // the list.
            var opsAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(@"select sucursal,
                                   descripcion
                            from public.localidades
                            where activa 
                            union
                            select null,
                                   'Todas las Sucursales'
                            order by sucursal",
              this.psConnection);

            var opsTable = new System.Data.DataTable("dt1");
            opsAdapter.Fill(opsTable);

            this.cmbSucursal.DataSource = opsTable;
            this.cmbSucursal.DisplayMember = "descripcion";
            this.cmbSucursal.ValueMember = "sucursal";

            // Selects the null "all branches" row, so that the report gets DBNull as its branch
            // until the user picks one.
            this.cmbSucursal.Value = DBNull.Value;
        }

        private void cmdDesde_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdhasta.Focus();
            }
        }

        private void cmdhasta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtCodigoProducto.Focus();
            }
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.InitialDirectory =
                  Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // The date parts are not zero-padded, so day 5 of month 3 becomes "5_3_" followed by
            // the year.
            this.saveFileDialog1.FileName =
                   " Reporte de Utilidades segun Kardex para "
                 + this.cmbSucursal.Text
                 + " del "
                 + this.cmdDesde.Value.Day
                 + "_"
                 + this.cmdDesde.Value.Month
                 + "_"
                 + this.cmdDesde.Value.Year
                 + " al "
                 + this.cmdhasta.Value.Day
                 + "_"
                 + this.cmdhasta.Value.Month
                 + "_"
                 + this.cmdhasta.Value.Year;

            if (this.saveFileDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                try
                {
                    // Clears any existing file at the chosen path; a failure here is ignored and
                    // the export is attempted anyway.
                    System.IO.File.Delete(this.saveFileDialog1.FileName);
                }
                catch
                {
                }

                var fac =
                  new rptUtilidadesTaller(psConnection,
                                                    this.cmdDesde.Value,
                                                    this.cmdhasta.Value,
                                                    this.cmbSucursal.Value,
                                                    this.txtCodigoProducto.Text.Trim());

                // Run has to finish before Document holds the pages that the Excel export writes.
                fac.Run();

                this.xlsExport1.Export(fac.Document, this.saveFileDialog1.FileName);

                if (MessageBox.Show("Desea abrir el Documento?",
                      "GALNELIN",
                      MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // UseShellExecute lets the operating system open the file with whatever
                    // application is registered for it.
                    var start = new System.Diagnostics.ProcessStartInfo()
                    {
                        FileName = this.saveFileDialog1.FileName,
                        UseShellExecute = true
                    };

                    var opsProcess = new System.Diagnostics.Process();
                    opsProcess.StartInfo = start;

                    opsProcess.Start();

                }

            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdExportar.Focus();
            }
        }
    }
}
