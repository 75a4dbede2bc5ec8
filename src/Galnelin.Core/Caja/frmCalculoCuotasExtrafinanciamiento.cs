/*
 * Builds a read-only grid of the monthly installments for a given total under each active
 * extrafinancing plan of the branch. The database does all the arithmetic, so the form only lays
 * out a label and a grid and fills the grid once, in the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Caja
{
    /// <summary>
    /// Muestra las cuotas mensuales de un total con cada plan de extrafinanciamiento de las
    /// tarjetas de la sucursal (public.extrafinanciamiento_planes): total más el interés del plan,
    /// dividido entre los meses.
    /// </summary>
    public class frmCalculoCuotasExtrafinanciamiento : Form
    {
        private readonly DataGridView grdCuotas = new DataGridView();

        public frmCalculoCuotasExtrafinanciamiento(PgSqlConnection pConnection, decimal pTotal, string pSucursal)
        {
            Text = "Cálculo de cuotas de extrafinanciamiento";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 320);
            Label lblTotal = new Label { Text = "Total con impuesto: " + pTotal.ToString("N2"), Dock = DockStyle.Top, Height = 28 };
            grdCuotas.Dock = DockStyle.Fill;
            grdCuotas.ReadOnly = true;
            grdCuotas.AllowUserToAddRows = false;
            grdCuotas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The grid is added before the label because docking is laid out from the last-added
            // control, so the top label takes its strip first and the grid fills the rest.
            Controls.Add(grdCuotas);
            Controls.Add(lblTotal);

            // Example: a total of 1000.00 with a 12% plan over 6 months gives total_financiado
            // 1120.00 and cuota 186.67. Rows are sorted by issuer name, then by months.
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "select e.descripcion as emisor, p.meses, round(:total * (1 + p.tasa_interes / 100), 2) as total_financiado, " +
                "round(:total * (1 + p.tasa_interes / 100) / p.meses, 2) as cuota " +
                "from public.extrafinanciamiento_planes p join public.emisores_tarjeta e on e.codigoemisor = p.codigoemisor " +
                "where p.sucursal = :sucursal and p.activo order by e.descripcion, p.meses;", pConnection);
            da.SelectCommand.Parameters.Add("total", PgSqlType.Numeric).Value = pTotal;
            da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            DataTable dtCuotas = new DataTable("cuotas");
            da.Fill(dtCuotas);
            grdCuotas.DataSource = dtCuotas;
        }
    }
}
