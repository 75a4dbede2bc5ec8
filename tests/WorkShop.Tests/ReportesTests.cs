using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.DataSets;
using Galnelin.WorkShop.Reportes;
using GrapeCity.ActiveReports;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Reports, statistics and mailed documents (issue 20): each screen made as the menu makes it,
    /// its controls set and its button pressed; the documents run on the record they are given and
    /// their text (the PDF export) checked. Every test makes its own rows.
    /// </summary>
    public class ReportesTests
    {
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(nombre);
        }

        private static void Llamar(object o, string metodo, params object[] argumentos)
        {
            o.GetType().GetMethod(metodo, Todo).Invoke(o, argumentos);
        }

        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static string Texto(SectionReport rpt)
        {
            using (var ms = new MemoryStream())
            {
                new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport().Export(rpt.Document, ms);
                return Encoding.GetEncoding(28591).GetString(ms.ToArray());
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h)) yield return n;
            }
        }

        private static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(); }

        /// <summary>A customer, a vehicle and a work order of branch 01 with one invoiced labour line of the given mechanic.</summary>
        private static int Orden(string u, string descripcion, int mecanico, out int vehiculo)
        {
            Valor("INSERT INTO taller.cliente (clienteid, nombre1, nombre2, apellido1, apellido2) VALUES (:p0, :p1, '', 'REP', '')", "RC" + u, "CLI" + u);
            vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, placa, vin, kilometraje) VALUES (:p0, :p1, :p2, 1000) RETURNING vehiculoid", "RC" + u, "R" + u.Substring(0, 6), "VIN" + u));
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal, kilometraje) VALUES (:p0, :p1, '01', 1000) RETURNING ordentrabajoid", "RC" + u, vehiculo));
            Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, servicio, es_facturado, mecanicoid) VALUES (:p0, :p1, :p2, 2, 150, true, true, :p3)",
                  orden, "MO" + u, descripcion, mecanico);
            return orden;
        }

        [Fact]
        public void Estadisticas_VentasDelMecanicoYSuGrafico()
        {
            string u = U();
            int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido) VALUES ('01', :p0, 'EST') RETURNING mecanicoid", "MEC" + u));
            int vehiculo;
            Orden(u, "ALINEAMIENTO " + u, mecanico, out vehiculo);

            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                Llamar(frm, "backgroundWorker1_DoWork", frm, new System.ComponentModel.DoWorkEventArgs(null));
                var ds = Campo<dsEstadisticasTaller>(frm, "dsEstadisticasTaller1");
                DataRow fila = ((DataSet)ds).Tables["encabezados"].Rows.Cast<DataRow>().Single(r => (string)r["codigomecanico"] == mecanico.ToString());
                Assert.Equal(300m, (decimal)fila["montoanual"]);
                Assert.Equal(300m, (decimal)fila["montodiario"]);

                var sel = new frmSeleccionarTipoGraficoEstadisticasTaller(Program.Conexion(), Program.Sucursal, 0, DateTime.Today);
                sel.Show();
                sel.cmdAceptar.PerformClick();
                var grafico = Application.OpenForms.OfType<frmGraficosEstadisticasTaller>().Last();
                var tabla = (DataTable)Campo<Infragistics.Win.UltraWinChart.UltraChart>(grafico, "uChart").DataSource;
                Assert.Contains(tabla.Rows.Cast<DataRow>(), r => (string)r["Nombre"] == "MEC" + u + " EST" && (decimal)r["Monto Anual"] == 300m);
                grafico.Close();
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void VentasPorBahia_FacturasFueraDelSistema()
        {
            string u = U();
            string sucursal = "B" + u.Substring(0, 5);
            Valor("INSERT INTO public.facturas (numerofactura, sucursal, subtotal, descuento, total) VALUES (:p0, :p1, 80, 5, 75)", "F" + u, sucursal);

            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTallerxBahia(Program.Conexion()))
            {
                frm.Show();
                Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmdFecha").Value = DateTime.Today;
                Llamar(frm, "cmdCargarDatos_Click", frm, EventArgs.Empty);
                var panel = Campo<Galnelin.WorkShop.Estadisticas.Controles.cServiciosFacturasFueraSistemaTaller>(frm, "cServiciosFacturasFueraSistemaTaller1");
                DataRow fila = panel.Datos.Rows.Cast<DataRow>().Single(r => (string)r["sucursal"] == sucursal);
                Assert.Equal(1L, Convert.ToInt64(fila["facturas_dia"]));
                Assert.Equal(75m, Convert.ToDecimal(fila["monto_dia"]));
                var ds = Campo<dsEstadisticasTaller>(frm, "dsEstadisticasTaller1");
                Assert.Equal(2, ((DataSet)ds).Tables["encabezado_estadisticas_por_bahia"].Rows.Count);
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void HistorialVehiculo_BuscaPorClienteEImprime()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "CAMBIO DE ACEITE " + u, 0, out vehiculo);

            using (var d = new Dialogos())
            using (var frm = new frmRptHistorialVehiculo(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                // Without a vehicle the print button only warns.
                frm.cmdImprimir_Click(frm, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("Por favor busque el vehiculo"));

                Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(frm, "txtCliente").Text = "CLI" + u;
                Llamar(frm, "CargarVinEncontrados");
                var combo = Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cmbVinEncontrados");
                combo.Value = vehiculo;
                Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmbDesde").Value = DateTime.Today.AddDays(-1);
                Campo<Infragistics.Win.UltraWinEditors.UltraOptionSet>(frm, "Opcion2").Value = true;
                Llamar(frm, "cmdImprimir2_Click", frm, EventArgs.Empty);

                var visor = Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Last();
                string texto = Texto(Campo<SectionReport>(visor, "rReporte"));
                visor.Close();
                Assert.Contains("CAMBIO DE ACEITE " + u, texto);
                Assert.Contains(orden.ToString(), texto);
                Assert.Contains("300.00", texto);
            }
        }

        [Fact]
        public void Estimado_ImprimeLineasYVendedor()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "BALANCEO " + u, 0, out vehiculo);
            int vendedor = 700000 + new Random().Next(99999);
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, :p1, '01')", vendedor, "VEND " + u);
            Valor("UPDATE taller.ordentrabajo SET vendedorid = :p0 WHERE ordentrabajoid = :p1", vendedor, orden);

            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            {
                var rpt = new rptEstimado(c, orden, Program.Sucursal, 4);
                rpt.Run();
                string texto = Texto(rpt);
                Assert.Contains("BALANCEO " + u, texto);
                Assert.Contains("VEND " + u, texto);

                // An order without salesperson still prints, with the name empty.
                Valor("UPDATE taller.ordentrabajo SET vendedorid = NULL WHERE ordentrabajoid = :p0", orden);
                var sinVendedor = new rptEstimado(c, orden, Program.Sucursal, 4);
                sinVendedor.Run();
                Assert.Contains("BALANCEO " + u, Texto(sinVendedor));
                Assert.DoesNotContain("VEND " + u, Texto(sinVendedor));
            }
        }

        [Fact]
        public void FichaIngreso_CargaLosDatosDeLaFicha()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "FRENOS " + u, 0, out vehiculo);
            int ficha = Convert.ToInt32(Valor("INSERT INTO area_servicio.ficha_ingreso (id_ordentrabajo, id_vehiculo, numero_llanta, sucursal, odometro, observaciones, nivel_combustible, id_tipo_vehiculo) VALUES (:p0, :p1, 'LL1', '01', 1000, :p2, '1/2', 2) RETURNING id_ficha_ingreso", orden, vehiculo, "RUIDO " + u));
            Valor("INSERT INTO area_servicio.ficha_ingreso_inspeccion_interna VALUES (:p0, 3, true, :p1)", ficha, "BOCINA DEBIL " + u);

            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            {
                var rpt = new SollaRel.Reportes.rpt_ficha_ingreso_cliente();
                rpt.cargarDetalles(ficha, c);
                Assert.Empty(d.Vistos);
                Assert.StartsWith("CLI" + u, Campo<DevExpress.XtraReports.UI.XRLabel>(rpt, "lblNombreValue").Text);
                Assert.Equal("R" + u.Substring(0, 6), Campo<DevExpress.XtraReports.UI.XRLabel>(rpt, "lblPlacaValue").Text);
                var tabla = Campo<DevExpress.XtraReports.UI.XRTable>(rpt, "tbBocina");
                Assert.Contains(tabla.Rows.Cast<DevExpress.XtraReports.UI.XRTableRow>().SelectMany(r => r.Cells.Cast<DevExpress.XtraReports.UI.XRTableCell>()), c2 => c2.Text == "BOCINA DEBIL " + u);
                Assert.Equal("RUIDO " + u, rpt.Pro_observaciones);
            }
        }
    }
}
