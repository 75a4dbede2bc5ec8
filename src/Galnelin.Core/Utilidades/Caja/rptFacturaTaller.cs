/*
 * Builds a printable invoice in code from two queries: the invoice header joined to its branch,
 * and the invoice lines, which become the data source. The header section shows branch, number
 * with ORIGINAL or COPIA, date, customer and column titles. The detail section binds one box per
 * column, and the footer prints four totals from the header row.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.Core.Utilidades.Caja
{
    /// <summary>Factura de taller impresa (original o copia): encabezado, líneas y totales.</summary>
    public class rptFacturaTaller : SectionReport
    {
        public rptFacturaTaller(PgSqlConnection pConnection, string pNumeroFactura, Original_Copia_Documento_Caja pEjemplar)
        {
            Name = "Factura " + pNumeroFactura;
            PgSqlCommand cmd = new PgSqlCommand(
                "select f.fechaemision, f.sucursal, l.descripcion, coalesce(l.rtn, ''), f.nombrecliente, f.rtn_cliente, f.subtotal, f.descuento, f.impuesto, f.total " +
                "from public.facturas f join public.localidades l on l.sucursal = f.sucursal where f.numerofactura = :numerofactura;", pConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = pNumeroFactura;
            DataTable dtFactura = new DataTable("factura");
            new PgSqlDataAdapter(cmd).Fill(dtFactura);
            // An unknown invoice number stops construction with GalnelinException, so no empty
            // report is produced.
            if (dtFactura.Rows.Count == 0)
                throw new GalnelinException("No existe la factura " + pNumeroFactura + ".");
            // Only the first row is used. Its sucursal (column 1) also limits the line query to
            // that branch.
            DataRow factura = dtFactura.Rows[0];

            // Importe is cantidad times (precioventa minus descuento), so the discount is per
            // unit: 3 units at 100.00 with 5.00 off give 285.00.
            PgSqlDataAdapter daDetalle = new PgSqlDataAdapter(
                "select codigoproducto, descripcion, cantidad, precioventa as precio, descuento, cantidad * (precioventa - descuento) as importe " +
                "from public.facturasdetalle where numerofactura = :numerofactura and sucursal = :sucursal order by numerotransaccion;", pConnection);
            daDetalle.SelectCommand.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = pNumeroFactura;
            daDetalle.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = factura[1];
            DataTable dtDetalle = new DataTable("detalle");
            daDetalle.Fill(dtDetalle);
            DataSource = dtDetalle;

            ReportHeader encabezado = new ReportHeader { Name = "encabezado", Height = 1.2f };
            string[] lineas =
            {
                factura[2] + "   RTN: " + factura[3],
                "FACTURA No. " + pNumeroFactura + "   (" + (pEjemplar == Original_Copia_Documento_Caja.Original ? "ORIGINAL" : "COPIA") + ")",
                "Fecha: " + Convert.ToDateTime(factura[0]).ToShortDateString(),
                "Cliente: " + factura[4] + "   RTN: " + factura[5]
            };
            for (int i = 0; i < lineas.Length; i++)
                encabezado.Controls.Add(new Label { Name = "lblEncabezado" + i, Text = lineas[i], Top = i * 0.22f, Width = 7f, Height = 0.2f });

            // The three arrays run in parallel by index. Left positions accumulate the widths,
            // giving 0, 1, 3.8, 4.4, 5.3 and 6.1 for 7 in all, so each title sits over its field.
            string[] campos = { "codigoproducto", "descripcion", "cantidad", "precio", "descuento", "importe" };
            string[] titulos = { "Código", "Descripción", "Cant.", "Precio", "Desc.", "Importe" };
            float[] anchos = { 1f, 2.8f, 0.6f, 0.9f, 0.8f, 0.9f };
            Detail detalle = new Detail { Name = "detalle", Height = 0.2f };
            float izquierda = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                encabezado.Controls.Add(new Label { Name = "lbl" + campos[i], Text = titulos[i], Left = izquierda, Top = 0.95f, Width = anchos[i], Height = 0.2f });
                // Only index 3 onward (precio, descuento, importe) gets the N2 number format.
                detalle.Controls.Add(new TextBox { Name = "txt" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = i >= 3 ? "N2" : null });
                izquierda += anchos[i];
            }

            ReportFooter pie = new ReportFooter { Name = "pie", Height = 0.9f };
            string[] totales = { "Subtotal", "Descuento", "Impuesto", "Total" };
            for (int i = 0; i < totales.Length; i++)
            {
                pie.Controls.Add(new Label { Name = "lbl" + totales[i], Text = totales[i], Left = 4.4f, Top = i * 0.22f, Width = 1.2f, Height = 0.2f });
                // factura[6 + i] relies on the select listing subtotal, descuento, impuesto and
                // total as columns 6 to 9, in the same order as the totales labels.
                pie.Controls.Add(new TextBox { Name = "txt" + totales[i], Value = factura[6 + i], OutputFormat = "N2", Left = 5.6f, Top = i * 0.22f, Width = 1.4f, Height = 0.2f });
            }
            Sections.Add(encabezado);
            Sections.Add(detalle);
            Sections.Add(pie);
        }
    }
}
