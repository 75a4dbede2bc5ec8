/*
 * Configures the line subreport for an order's parts: type 4, servicio false, and code,
 * description and quantity columns 3.5 wide in total. None of these is an amount, so the footer
 * gets no totals.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>Repuestos de la orden de trabajo (subreporte de rptOrdenTrabajo).</summary>
    public class rptOrdenTrabajo_Repuestos : rptLineasOrdenTrabajo
    {
        public rptOrdenTrabajo_Repuestos(PgSqlConnection pConnection, int pOrdenTrabajo)
            : base(pConnection, pOrdenTrabajo, 4, false,
                   new[] { "codigoproducto", "descripcion", "cantidad" },
                   new[] { "Codigo", "Descripcion", "Cant." },
                   new[] { 0.9f, 2.1f, 0.5f }, "Repuestos")
        {
        }
    }
}
