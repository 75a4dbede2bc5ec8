/*
 * Builds an account statement report entirely in code. One query loads the account's movements up
 * to the given date into a DataTable that becomes the DataSource, and a second looks up the
 * client's name for the header. Columns are laid out from three parallel arrays, so each column's
 * header label, detail field and optional footer total share its left edge and width. The branch
 * only appears in the title; the query filters by account and date alone.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Estado de cuenta de una cuenta credito a una fecha: sus movimientos (cargos y abonos) hasta
    /// esa fecha con el saldo que corre, y cuanto de ese saldo esta vencido. Lo muestra
    /// frmOrden_Trabajo cuando el cliente credito tiene saldos vencidos.
    /// </summary>
    public class rptEstadoCuentaCliente : SectionReport
    {
        public rptEstadoCuentaCliente(PgSqlConnection pConnection, string pSucursal, string pCuentaCredito, DateTime pFecha)
        {
            Name = "Estado de cuenta del cliente";
            // The window sum orders by fecha then movimientoid, as the outer query does, so saldo
            // is the balance after each row as printed. Vencido is that row's cargo minus credito
            // when its due date is before pFecha, otherwise 0. Example: cargo 100 then abono 40
            // gives saldo 100 and then 60.
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "select m.fecha, m.fechavencimiento, m.cargo, m.credito, " +
                "sum(m.cargo - m.credito) over (order by m.fecha, m.movimientoid) as saldo, " +
                "case when m.fechavencimiento < :fecha then m.cargo - m.credito else 0 end as vencido " +
                "from public.movimientosclientes m " +
                "where m.cuentacredito = :cuentacredito and m.fecha <= :fecha " +
                "order by m.fecha, m.movimientoid;", pConnection);
            // A null account becomes an empty string and surrounding spaces are trimmed, the same
            // key later used for the name and the header.
            da.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = (pCuentaCredito ?? "").Trim();
            da.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = pFecha.Date;
            DataTable dtMovimientos = new DataTable("movimientos");
            da.Fill(dtMovimientos);
            DataSource = dtMovimientos;

            PgSqlCommand cmdNombre = new PgSqlCommand("select nombre from public.clientescredito where cuentacredito = :cuentacredito;", pConnection);
            cmdNombre.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = (pCuentaCredito ?? "").Trim();
            // Convert.ToString turns a missing row or a null name into an empty string, leaving
            // just the account in the header.
            string sNombre = Convert.ToString(cmdNombre.ExecuteScalar());

            string[] campos = { "fecha", "fechavencimiento", "cargo", "credito", "saldo", "vencido" };
            string[] titulos = { "Fecha", "Vence", "Cargo", "Abono", "Saldo", "Vencido" };
            float[] anchos = { 1f, 1f, 1.1f, 1.1f, 1.2f, 1.2f };

            PageHeader encabezado = new PageHeader { Name = "encabezado", Height = 0.75f };
            Detail detalle = new Detail { Name = "detalle", Height = 0.2f };
            ReportFooter pie = new ReportFooter { Name = "pie", Height = 0.25f };
            encabezado.Controls.Add(new Label { Name = "lblTitulo", Text = "Estado de cuenta al " + pFecha.ToShortDateString() + " - Sucursal " + pSucursal, Width = 7f, Height = 0.25f });
            encabezado.Controls.Add(new Label { Name = "lblCliente", Text = (pCuentaCredito ?? "").Trim() + " " + sNombre, Top = 0.25f, Width = 7f, Height = 0.25f });
            float izquierda = 0;
            for (int i = 0; i < campos.Length; i++)
            {
                encabezado.Controls.Add(new Label { Name = "lbl" + campos[i], Text = titulos[i], Left = izquierda, Top = 0.5f, Width = anchos[i], Height = 0.2f });
                // Columns 0 and 1 are dates in short date format and the rest are amounts with two
                // decimals. Column lefts accumulate, so cargo starts at 2 (1 + 1).
                detalle.Controls.Add(new TextBox { Name = "txt" + campos[i], DataField = campos[i], Left = izquierda, Width = anchos[i], Height = 0.2f, OutputFormat = i >= 2 ? "N2" : "d" });
                // Only cargo, abono and vencido get a grand total; saldo is skipped since its last
                // row already holds the final balance.
                if (i == 2 || i == 3 || i == 5)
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
