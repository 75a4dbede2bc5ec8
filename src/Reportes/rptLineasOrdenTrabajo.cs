/*
 * Builds an ActiveReports section report in code for one kind of order line. It fills a DataTable
 * from taller.reportes_sp_estimado_detalle for the given order and type, keeps only rows whose
 * servicio flag equals pServicios, and binds that table as the data source. It then lays out one
 * column for each entry of campos: a header label, a bound detail text box and, for amounts other
 * than precio, a footer grand total. Subclasses only pass the arrays and flags, so the query runs
 * once, when the report object is created.
 */
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Base de los subreportes de lineas de la orden de trabajo y del estimado (repuestos o
    /// servicios): las lineas que devuelve taller.reportes_sp_estimado_detalle para la orden y el
    /// tipo, una columna por campo.
    /// </summary>
    public abstract class rptLineasOrdenTrabajo : SectionReport
    {
        protected readonly Detail detalle = new Detail { Name = "detalle", Height = 0.18f };
        protected readonly ReportHeader encabezado = new ReportHeader { Name = "encabezado", Height = 0.2f };
        protected readonly ReportFooter pie = new ReportFooter { Name = "pie", Height = 0.2f };

        /// <summary>
        /// campos, titulos and anchos are read at the same index. titulos and anchos must therefore
        /// be at least as long as campos, or the loop throws IndexOutOfRangeException.
        /// </summary>
        protected rptLineasOrdenTrabajo(PgSqlConnection pConnection, int pOrdenTrabajo, int pTipo, bool pServicios,
            string[] campos, string[] titulos, float[] anchos, string titulo)
        {
            Name = titulo;
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "SELECT * FROM taller.reportes_sp_estimado_detalle(:ordentrabajoid, :tipo) WHERE servicio = :servicio;", pConnection);
            da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajo;
            da.SelectCommand.Parameters.Add("tipo", PgSqlType.Int).Value = pTipo;
            da.SelectCommand.Parameters.Add("servicio", PgSqlType.Boolean).Value = pServicios;
            DataTable dtLineas = new DataTable("lineas");
            da.Fill(dtLineas);
            DataSource = dtLineas;

            // izquierda is the running left edge of each column. With widths 0.9, 2.1 and 0.5, the
            // columns start at 0, 0.9 and 3.0.
            float izquierda = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                encabezado.Controls.Add(new Label { Name = "lbl" + campos[i], Text = titulos[i], Left = izquierda, Width = anchos[i], Height = 0.2f });
                detalle.Controls.Add(new TextBox { Name = "txt" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.18f, OutputFormat = EsMonto(campos[i]) ? "N2" : null });
                // Only descuento and subtotal get a footer total. precio is formatted as an amount
                // but not totalled. GrandTotal with SummaryRunning.All sums the field over every
                // detail row.
                if (EsMonto(campos[i]) && campos[i] != "precio")
                    pie.Controls.Add(new TextBox { Name = "tot" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.18f, OutputFormat = "N2", SummaryType = SummaryType.GrandTotal, SummaryRunning = SummaryRunning.All });
                izquierda += anchos[i];
            }
            Sections.Add(encabezado);
            Sections.Add(detalle);
            Sections.Add(pie);
        }

        /// <summary>
        /// The match is exact and case-sensitive, so a field named "Precio" would not be treated as
        /// an amount.
        /// </summary>
        private static bool EsMonto(string campo)
        {
            return campo == "precio" || campo == "descuento" || campo == "subtotal";
        }
    }
}
