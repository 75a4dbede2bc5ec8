using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>Servicios del estimado (subreporte de rptEstimado); pTipo 4: las lineas de la orden, otro: el trabajo sugerido.</summary>
    public class rptEstimado_Servicios : rptLineasOrdenTrabajo
    {
        public rptEstimado_Servicios(PgSqlConnection pConnection, int pOrdenTrabajo, int pTipo)
            : base(pConnection, pOrdenTrabajo, pTipo, true,
                   new[] { "codigoproducto", "descripcion", "cantidad", "precio", "subtotal" },
                   new[] { "Codigo", "Descripcion", "Cant.", "Precio", "Subtotal" },
                   new[] { 0.8f, 1.7f, 0.4f, 0.7f, 0.8f }, "Servicios")
        {
        }
    }
}
