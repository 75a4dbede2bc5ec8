/*
 * Lets the user choose one of two workshop statistics charts. On accept it loads that chart's data
 * for the stored branch, sale type and date and opens it in frmGraficosEstadisticasTaller. Both
 * options call taller.sp_devuelve_estadisticas_taller: sales with three arguments into
 * ds.encabezados, inspections with four into ds.encabezadosinspecciones. The chart form gets this
 * form's MdiParent, and this form closes only after a successful load.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Elige que grafico de las estadisticas del taller se muestra (ventas por mecanico o
    /// inspecciones por mecanico) para la sucursal, el tipo de venta (1 mano de obra, 2 repuestos,
    /// 0 ambos) y la fecha de frmEstadisticasTaller; carga los datos y abre frmGraficosEstadisticasTaller.
    /// </summary>
    public class frmSeleccionarTipoGraficoEstadisticasTaller : Form
    {
        private readonly PgSqlConnection psConnection;
        private readonly string sSucursal;
        /// <summary>
        /// Sent unchanged as the tipogrupo argument of the sales query; the inspections query
        /// ignores it.
        /// </summary>
        private readonly int iTipoVenta;
        private readonly DateTime dtFecha;

        public RadioButton opVentasMecanico;
        public RadioButton opInspeccionesMecanico;
        public Button cmdAceptar;
        public Button cmdCancelar;

        public frmSeleccionarTipoGraficoEstadisticasTaller(PgSqlConnection pConnection, string pSucursal, int pTipoVenta, DateTime pFecha)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
            iTipoVenta = pTipoVenta;
            dtFecha = pFecha;
            InitializeComponent();
        }

        /// <summary>
        /// The sales option starts checked, so accepting without a change shows the sales chart.
        /// </summary>
        private void InitializeComponent()
        {
            opVentasMecanico = new RadioButton { Name = "opVentasMecanico", Text = "Ventas anuales por mecanico", Left = 20, Top = 20, Width = 260, Checked = true };
            opInspeccionesMecanico = new RadioButton { Name = "opInspeccionesMecanico", Text = "Inspecciones por mecanico", Left = 20, Top = 50, Width = 260 };
            cmdAceptar = new Button { Name = "cmdAceptar", Text = "Ver grafico", Left = 60, Top = 90, Width = 100 };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Left = 170, Top = 90, Width = 100 };
            cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
            cmdCancelar.Click += new EventHandler(cmdCancelar_Click);
            Controls.AddRange(new Control[] { opVentasMecanico, opInspeccionesMecanico, cmdAceptar, cmdCancelar });
            ClientSize = new System.Drawing.Size(300, 130);
            Name = "frmSeleccionarTipoGraficoEstadisticasTaller";
            Text = "Grafico de Estadisticas Taller - " + dtFecha.ToShortDateString();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            dsEstadisticasTaller ds = new dsEstadisticasTaller();
            // Assigned in both branches of the try, and the catch returns, so it is set wherever
            // it is read below.
            frmGraficosEstadisticasTaller frm;
            try
            {
                if (opVentasMecanico.Checked)
                {
                    PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT codigomecanico, nombre, montodiario, montomensual, montoanual, unidadessemanales, montosemanal, clasificacion, inactivo " +
                                                               "FROM taller.sp_devuelve_estadisticas_taller(:sucursal, :fecha, :tipogrupo);", psConnection);
                    da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                    // Only the date part is sent, so any time of day in pFecha has no effect.
                    da.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = dtFecha.Date;
                    da.SelectCommand.Parameters.Add("tipogrupo", PgSqlType.Int).Value = iTipoVenta;
                    da.Fill(ds.encabezados);
                    frm = new frmGraficosEstadisticasTaller(ds.encabezados);
                }
                else
                {
                    PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT codigomecanico, nombre, unidadesdiarias, unidadesmensuales, unidadesanuales, unidadessemanales, clasificacion, inactivo " +
                                                               "FROM taller.sp_devuelve_estadisticas_taller(:sucursal, :fecha, :mecanicoid, :opcionreporte);", psConnection);
                    da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                    da.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = dtFecha.Date;
                    // The mechanic is sent as SQL NULL, and opcionreporte is fixed at 1.
                    da.SelectCommand.Parameters.Add("mecanicoid", PgSqlType.VarChar).Value = DBNull.Value;
                    da.SelectCommand.Parameters.Add("opcionreporte", PgSqlType.Int).Value = 1;
                    da.Fill(ds.encabezadosinspecciones);
                    frm = new frmGraficosEstadisticasTaller(ds.encabezadosinspecciones);
                }
            }
            catch (Exception ex)
            {
                // Any load error is shown and the method returns, which leaves this form open and
                // shows no chart.
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
                return;
            }
            // The chart opens in the same MDI parent as this form; with no parent it opens as a
            // top-level window.
            frm.MdiParent = MdiParent;
            frm.Show();
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
