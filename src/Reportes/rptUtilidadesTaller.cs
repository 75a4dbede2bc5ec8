/*
 * Builds a profit report in code. It calls taller.reportes_sp_utilidades_taller with a date range,
 * a branch and a product code, and binds the rows as the data source. The page header holds a
 * title with the range and the column labels. The detail section shows one row per result, and the
 * report footer totals the three amount columns. The layout comes from three parallel arrays, and
 * formats are chosen by array position.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Utilidades del taller segun kardex (frmConsultaUtilidadesEnKardex la exporta a hoja de
    /// calculo): por linea de las facturas de ordenes de trabajo entre dos fechas, la venta neta,
    /// su costo de kardex y la utilidad. Sucursal nula o producto vacio toman todos.
    /// </summary>
    public class rptUtilidadesTaller : SectionReport
    {
        public rptUtilidadesTaller(PgSqlConnection pConnection, object pDesde, object pHasta, object pSucursal, string pCodigoProducto)
        {
            Name = "Utilidades Taller segun kardex";
            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_utilidades_taller(:desde, :hasta, :sucursal, :codigoproducto);", pConnection);
            // Convert.ToDateTime returns DateTime.MinValue for a null object but throws
            // InvalidCastException for DBNull. .Date drops any time part before the value is bound
            // as a date.
            da.SelectCommand.Parameters.Add("desde", PgSqlType.Date).Value = Convert.ToDateTime(pDesde).Date;
            da.SelectCommand.Parameters.Add("hasta", PgSqlType.Date).Value = Convert.ToDateTime(pHasta).Date;
            // A null or DBNull branch is sent as an empty string; anything else is sent as its
            // trimmed text.
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal == null || pSucursal == DBNull.Value ? "" : pSucursal.ToString().Trim();
            da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto ?? "";
            DataTable dtUtilidades = new DataTable("utilidades");
            da.Fill(dtUtilidades);
            DataSource = dtUtilidades;

            // The loop tests positions, not names. Indexes 7 to 9 (venta, costo, utilidad) get N2
            // and a footer total, and index 0 gets a short date format, so reordering these arrays
            // moves the formats with them. The widths add up to 8.3.
            string[] campos = { "fecha", "sucursal", "numerofactura", "ordentrabajoid", "codigoproducto", "descripcion", "cantidad", "venta", "costo", "utilidad" };
            string[] titulos = { "Fecha", "Suc.", "Factura", "Orden", "Producto", "Descripcion", "Cant.", "Venta", "Costo", "Utilidad" };
            float[] anchos = { 0.8f, 0.4f, 0.9f, 0.6f, 0.9f, 1.8f, 0.5f, 0.8f, 0.8f, 0.8f };

            // Because this is a PageHeader, the title and column labels repeat on every page. The
            // labels sit at top 0.25, below the 0.25-high title.
            PageHeader encabezado = new PageHeader { Name = "encabezado", Height = 0.5f };
            Detail detalle = new Detail { Name = "detalle", Height = 0.2f };
            ReportFooter pie = new ReportFooter { Name = "pie", Height = 0.25f };
            encabezado.Controls.Add(new Label { Name = "lblTitulo", Text = "Utilidades del taller segun kardex del " + Convert.ToDateTime(pDesde).ToShortDateString() + " al " + Convert.ToDateTime(pHasta).ToShortDateString(), Width = 8f, Height = 0.25f });
            float izquierda = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                encabezado.Controls.Add(new Label { Name = "lbl" + campos[i], Text = titulos[i], Left = izquierda, Top = 0.25f, Width = anchos[i], Height = 0.2f });
                detalle.Controls.Add(new TextBox { Name = "txt" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = i >= 7 ? "N2" : (i == 0 ? "d" : null) });
                if (i >= 7)
                    pie.Controls.Add(new TextBox { Name = "tot" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = "N2", SummaryType = SummaryType.GrandTotal, SummaryRunning = SummaryRunning.All });
                izquierda += anchos[i];
            }
            // The "Totales" label spans 0 to 1. The first total starts at 5.9, the sum of the
            // first seven widths, so the two do not overlap.
            pie.Controls.Add(new Label { Name = "lblTotal", Text = "Totales", Width = 1f, Height = 0.2f });
            Sections.Add(encabezado);
            Sections.Add(detalle);
            Sections.Add(pie);
        }
    }
}
