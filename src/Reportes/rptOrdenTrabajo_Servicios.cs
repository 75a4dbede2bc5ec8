/*
 * Configures the line subreport for an order's services: type 4, servicio true, and the same three
 * columns as the parts subreport. None of them is an amount, so the footer gets no totals.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>Servicios de la orden de trabajo (subreporte de rptOrdenTrabajo).</summary>
    public class rptOrdenTrabajo_Servicios : rptLineasOrdenTrabajo
    {
        public rptOrdenTrabajo_Servicios(PgSqlConnection pConnection, int pOrdenTrabajo)
            : base(pConnection, pOrdenTrabajo, 4, true,
                   new[] { "codigoproducto", "descripcion", "cantidad" },
                   new[] { "Codigo", "Descripcion", "Cant." },
                   new[] { 0.9f, 2.1f, 0.5f }, "Servicios")
        {
        }
    }
}
