/*
 * Builds a vehicle's history report entirely in code inside the constructor. It loads the rows of
 * taller.reportes_sp_historial_vehiculo for the vehicle id and start date into a table used as the
 * data source, and reads the vehicle description for the header. Rows are grouped by
 * ordentrabajoid: each group header shows the order's date, odometer, conito and estado, followed
 * by one detail line per row. With pConPrecio, price and subtotal columns and a per-order total
 * are added. The plate is only displayed and plays no part in selecting rows.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Historial de un vehiculo: las ordenes de trabajo del vehiculo desde una fecha, una por grupo,
    /// con sus lineas (repuestos y servicios); con o sin precios. Lo imprimen frmRptHistorialVehiculo
    /// y frmOpcionesHistorialVehiculo, y frmEmailHistorialVehiculo lo envia en PDF.
    /// </summary>
    public class rptHistorialVehiculo : SectionReport
    {
        public rptHistorialVehiculo(PgSqlConnection pConnection, string pPlaca, DateTime pDesde, int pVehiculo, bool pConPrecio)
        {
            // A null plate becomes "" before trimming, so it shows as empty in the name and the
            // header.
            Name = "Historial Vehiculo Placa " + (pPlaca ?? "").Trim();
            Document.Name = Name;

            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "SELECT * FROM taller.reportes_sp_historial_vehiculo(:vehiculoid, :desde);", pConnection);
            da.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = pVehiculo;
            da.SelectCommand.Parameters.Add("desde", PgSqlType.Date).Value = pDesde.Date;
            DataTable dtHistorial = new DataTable("historial");
            // Both queries run here in the constructor, when the report object is created, not
            // when the report runs.
            da.Fill(dtHistorial);
            DataSource = dtHistorial;

            PgSqlCommand cmd = new PgSqlCommand("SELECT taller.tools_sp_descripcion_vehiculo(:vehiculoid);", pConnection);
            cmd.Parameters.Add("vehiculoid", PgSqlType.Int).Value = pVehiculo;
            object descripcion = cmd.ExecuteScalar();

            ReportHeader encabezado = new ReportHeader { Name = "encabezado", Height = 0.8f };
            encabezado.Controls.Add(new Label { Name = "lblTitulo", Text = "Historial de Vehiculo", Width = 7f, Height = 0.25f });
            encabezado.Controls.Add(new Label { Name = "lblPlaca", Text = "Placa: " + (pPlaca ?? "").Trim(), Top = 0.3f, Width = 3f, Height = 0.2f });
            // Convert.ToString turns a null or DBNull description into "".
            encabezado.Controls.Add(new Label { Name = "lblVehiculo", Text = Convert.ToString(descripcion), Left = 3f, Top = 0.3f, Width = 4f, Height = 0.2f });
            encabezado.Controls.Add(new Label { Name = "lblDesde", Text = "Desde: " + pDesde.ToShortDateString(), Top = 0.55f, Width = 3f, Height = 0.2f });
            // With no rows, the notice goes on the same line as "Desde", starting 3 inches from
            // the left.
            if (dtHistorial.Rows.Count == 0)
            {
                encabezado.Controls.Add(new Label { Name = "lblSinOrdenes", Text = "El vehiculo no tiene ordenes de trabajo desde esa fecha.", Left = 3f, Top = 0.55f, Width = 4f, Height = 0.2f });
            }

            // A new group starts whenever ordentrabajoid changes from one row to the next. The
            // rows of one order must therefore come one after another from the function.
            GroupHeader orden = new GroupHeader { Name = "orden", DataField = "ordentrabajoid", Height = 0.25f };
            orden.Controls.Add(new Label { Name = "lblOrden", Text = "Orden:", Width = 0.6f, Height = 0.2f });
            orden.Controls.Add(new TextBox { Name = "txtOrden", DataField = "ordentrabajoid", Left = 0.6f, Width = 0.8f, Height = 0.2f });
            orden.Controls.Add(new TextBox { Name = "txtFecha", DataField = "fecha", OutputFormat = "d", Left = 1.4f, Width = 1f, Height = 0.2f });
            orden.Controls.Add(new Label { Name = "lblKilometraje", Text = "Km:", Left = 2.4f, Width = 0.4f, Height = 0.2f });
            orden.Controls.Add(new TextBox { Name = "txtKilometraje", DataField = "kilometraje", Left = 2.8f, Width = 0.8f, Height = 0.2f });
            orden.Controls.Add(new TextBox { Name = "txtConito", DataField = "conito", Left = 3.6f, Width = 0.8f, Height = 0.2f });
            orden.Controls.Add(new TextBox { Name = "txtEstado", DataField = "estado", Left = 4.4f, Width = 1.5f, Height = 0.2f });

            Detail detalle = new Detail { Name = "detalle", Height = 0.18f };
            detalle.Controls.Add(new TextBox { Name = "txtCodigo", DataField = "codigoproducto", Left = 0.2f, Width = 1.2f, Height = 0.18f });
            detalle.Controls.Add(new TextBox { Name = "txtDescripcion", DataField = "descripcion", Left = 1.4f, Width = 3f, Height = 0.18f });
            detalle.Controls.Add(new TextBox { Name = "txtCantidad", DataField = "cantidad", OutputFormat = "N2", Left = 4.4f, Width = 0.6f, Height = 0.18f });

            // The footer is added even without prices. In that case it has no controls and only
            // leaves 0.2 inch of space after each order.
            GroupFooter finOrden = new GroupFooter { Name = "finOrden", Height = 0.2f };
            if (pConPrecio)
            {
                detalle.Controls.Add(new TextBox { Name = "txtPrecio", DataField = "precio", OutputFormat = "N2", Left = 5f, Width = 0.9f, Height = 0.18f });
                detalle.Controls.Add(new TextBox { Name = "txtSubtotal", DataField = "subtotal", OutputFormat = "N2", Left = 5.9f, Width = 1f, Height = 0.18f });
                finOrden.Controls.Add(new Label { Name = "lblTotalOrden", Text = "Total orden:", Left = 4.4f, Width = 1.5f, Height = 0.18f });
                // The per-order total restarts at each orden group and sums the subtotals of that
                // group's detail rows. For example, lines of 100.00 and 50.00 print 150.00.
                finOrden.Controls.Add(new TextBox { Name = "txtTotalOrden", DataField = "subtotal", OutputFormat = "N2", Left = 5.9f, Width = 1f, Height = 0.18f, SummaryType = SummaryType.SubTotal, SummaryRunning = SummaryRunning.Group, SummaryGroup = "orden" });
            }

            // Sections are added as header, group header, detail, group footer, so the footer
            // closes each orden group.
            Sections.Add(encabezado);
            Sections.Add(orden);
            Sections.Add(detalle);
            Sections.Add(finOrden);
        }
    }
}
