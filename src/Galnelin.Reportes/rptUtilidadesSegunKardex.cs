/*
 * Builds a profit report in code. Optional filters are turned into neutral values (empty text or
 * 0) and passed to one query, where each condition reads its neutral value as "all". The result
 * becomes the report's DataSource. The same parallel column arrays then place each header label,
 * detail field and, for the three money columns, a footer grand total at matching positions.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Utilidades de las ventas facturadas entre dos fechas: por línea de factura, la venta neta,
    /// su costo (el costo de kardex guardado en la línea) y la diferencia. Sucursal, tipo de precio
    /// (DETALLE, FLOTA o MAYORISTA) y producto vacíos o nulos toman todos.
    /// </summary>
    public class rptUtilidadesSegunKardex : SectionReport
    {
        public rptUtilidadesSegunKardex(PgSqlConnection pConnection, object pDesde, object pHasta, object pSucursal,
            object pTipoFacturacion, string pCodigoProducto)
        {
            Name = "Utilidades según kardex";
            int tipoPrecio = 0;
            // Null or DBNull become empty. Only the exact uppercase texts set a type; any other
            // value leaves 0, which the query reads as every price type. Example: FLOTA gives 2,
            // flota gives 0.
            switch (pTipoFacturacion == null || pTipoFacturacion == DBNull.Value ? "" : pTipoFacturacion.ToString())
            {
                case "DETALLE": tipoPrecio = 1; break;
                case "FLOTA": tipoPrecio = 2; break;
                case "MAYORISTA": tipoPrecio = 3; break;
            }

            // Per invoice line, with descuento taken per unit: cantidad 2, precio 100, descuento
            // 10 and costo 60 give venta 180, costo 120 and utilidad 60. Voided invoices are
            // excluded, the date range is inclusive on whole days, and lines are joined on both
            // number and branch.
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "select f.fechaemision::date as fecha, f.sucursal, f.numerofactura, d.codigoproducto, d.descripcion, d.cantidad, " +
                "d.cantidad * (d.precioventa - d.descuento) as venta, d.cantidad * d.costo as costo, " +
                "d.cantidad * (d.precioventa - d.descuento - d.costo) as utilidad " +
                "from public.facturas f join public.facturasdetalle d on d.numerofactura = f.numerofactura and d.sucursal = f.sucursal " +
                "where not f.nula and f.fechaemision::date between :desde and :hasta " +
                "and (:sucursal = '' or f.sucursal = :sucursal) and (:tipoprecio = 0 or d.tipoprecioacordado = :tipoprecio) " +
                "and (:codigoproducto = '' or d.codigoproducto = :codigoproducto) " +
                "order by f.fechaemision, f.sucursal, f.numerofactura;", pConnection);
            // Time of day is dropped so the range compares whole dates.
            da.SelectCommand.Parameters.Add("desde", PgSqlType.Date).Value = Convert.ToDateTime(pDesde).Date;
            da.SelectCommand.Parameters.Add("hasta", PgSqlType.Date).Value = Convert.ToDateTime(pHasta).Date;
            // Branch is trimmed, but the product code is sent as given, so it must match exactly
            // apart from a null becoming empty.
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal == null || pSucursal == DBNull.Value ? "" : pSucursal.ToString().Trim();
            da.SelectCommand.Parameters.Add("tipoprecio", PgSqlType.Int).Value = tipoPrecio;
            da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto ?? "";
            DataTable dtUtilidades = new DataTable("utilidades");
            da.Fill(dtUtilidades);
            DataSource = dtUtilidades;

            string[] campos = { "fecha", "sucursal", "numerofactura", "codigoproducto", "descripcion", "cantidad", "venta", "costo", "utilidad" };
            string[] titulos = { "Fecha", "Suc.", "Factura", "Producto", "Descripción", "Cant.", "Venta", "Costo", "Utilidad" };
            float[] anchos = { 0.8f, 0.4f, 0.9f, 0.9f, 2f, 0.5f, 0.8f, 0.8f, 0.8f };

            PageHeader encabezado = new PageHeader { Name = "encabezado", Height = 0.5f };
            Detail detalle = new Detail { Name = "detalle", Height = 0.2f };
            ReportFooter pie = new ReportFooter { Name = "pie", Height = 0.25f };
            encabezado.Controls.Add(new Label { Name = "lblTitulo", Text = "Utilidades según kardex del " + Convert.ToDateTime(pDesde).ToShortDateString() + " al " + Convert.ToDateTime(pHasta).ToShortDateString(), Width = 8f, Height = 0.25f });
            float izquierda = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                encabezado.Controls.Add(new Label { Name = "lbl" + campos[i], Text = titulos[i], Left = izquierda, Top = 0.25f, Width = anchos[i], Height = 0.2f });
                // Columns from venta on use two decimals, the date uses short date format and the
                // rest keep the default.
                detalle.Controls.Add(new TextBox { Name = "txt" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = i >= 6 ? "N2" : (i == 0 ? "d" : null) });
                // Indices 6 to 8 are venta, costo and utilidad; because every line has venta minus
                // costo equal to utilidad, the footer totals keep the same relation.
                if (i >= 6)
                    pie.Controls.Add(new TextBox { Name = "tot" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = "N2", SummaryType = SummaryType.GrandTotal, SummaryRunning = SummaryRunning.All });
                izquierda += anchos[i];
            }
            pie.Controls.Add(new Label { Name = "lblTotal", Text = "Totales", Width = 1f, Height = 0.2f });
            Sections.Add(encabezado);
            Sections.Add(detalle);
            Sections.Add(pie);
        }
    }
}
