/*
 * Builds the observations subreport in code. One query reads the order's notes and the note from
 * taller.nota_tecnica_ot, using coalesce to turn missing values into empty strings. It binds the
 * result as the data source and shows each value in one detail section as two label and text box
 * rows.
 */
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Observaciones de la orden de trabajo (subreporte de rptOrdenTrabajo): las notas de la orden
    /// y la nota tecnica posteada.
    /// </summary>
    public class rptSubReporteObservacionesOT : SectionReport
    {
        public rptSubReporteObservacionesOT(PgSqlConnection pConnection, int pOrdenTrabajo)
        {
            Name = "Observaciones";
            // The LEFT JOIN keeps the order's row even when it has no technical note. If
            // nota_tecnica_ot holds several rows for the order, the detail section prints once per
            // row.
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "SELECT coalesce(ot.notas, '') AS notas, coalesce(n.nota, '') AS nota_tecnica " +
                "FROM taller.ordentrabajo ot LEFT JOIN taller.nota_tecnica_ot n ON n.ordentrabajoid = ot.ordentrabajoid " +
                "WHERE ot.ordentrabajoid = :ordentrabajoid;", pConnection);
            da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajo;
            DataTable dtObservaciones = new DataTable("observaciones");
            da.Fill(dtObservaciones);
            DataSource = dtObservaciones;

            // A height of 0.4 fits the two 0.18-high rows placed at top 0 and top 0.2.
            Detail detalle = new Detail { Name = "detalle", Height = 0.4f };
            detalle.Controls.Add(new Label { Name = "lblNotas", Text = "Observaciones:", Width = 1.2f, Height = 0.18f });
            detalle.Controls.Add(new TextBox { Name = "txtNotas", DataField = "notas", Left = 1.2f, Width = 6f, Height = 0.18f });
            detalle.Controls.Add(new Label { Name = "lblNotaTecnica", Text = "Nota técnica:", Top = 0.2f, Width = 1.2f, Height = 0.18f });
            detalle.Controls.Add(new TextBox { Name = "txtNotaTecnica", DataField = "nota_tecnica", Left = 1.2f, Top = 0.2f, Width = 6f, Height = 0.18f });
            Sections.Add(detalle);
        }
    }
}
