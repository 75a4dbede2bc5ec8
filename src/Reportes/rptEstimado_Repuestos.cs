/*
 * Sets up the shared line report for parts, passing false where the services report passes true.
 * It adds a discount column that SetDescuento can hide or show after construction.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>Repuestos del estimado (subreporte de rptEstimado); pTipo 4: las lineas de la orden, otro: el trabajo sugerido.</summary>
    public class rptEstimado_Repuestos : rptLineasOrdenTrabajo
    {
        /// <summary>
        /// The three arrays line up by position: "descuento" gets the header "Desc." and the width
        /// 0.5f.
        /// </summary>
        public rptEstimado_Repuestos(PgSqlConnection pConnection, int pOrdenTrabajo, int pTipo)
            : base(pConnection, pOrdenTrabajo, pTipo, false,
                   new[] { "codigoproducto", "descripcion", "cantidad", "precio", "descuento", "subtotal" },
                   new[] { "Codigo", "Descripcion", "Cant.", "Precio", "Desc.", "Subtotal" },
                   new[] { 0.8f, 1.5f, 0.4f, 0.6f, 0.5f, 0.7f }, "Repuestos")
        {
        }

        /// <summary>Muestra u oculta la columna de descuento.</summary>
        public void SetDescuento(bool pMostrar)
        {
            foreach (GrapeCity.ActiveReports.SectionReportModel.Section s in Sections)
            {
                foreach (string nombre in new[] { "lbldescuento", "txtdescuento", "totdescuento" })
                {
                    // Each name is looked up in every section and skipped where that section has
                    // no such control.
                    if (s.Controls[nombre] != null)
                    {
                        s.Controls[nombre].Visible = pMostrar;
                    }
                }
            }
        }
    }
}
