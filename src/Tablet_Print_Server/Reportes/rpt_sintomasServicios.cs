using System.Data;
using System.Drawing;
using Devart.Data.PostgreSql;
using DevExpress.XtraReports.UI;

namespace Tablet_Print_Server.Reportes
{
    /// <summary>
    /// Subreporte de la ficha de ingreso: los síntomas que presentó el cliente
    /// (area_servicio.ft_view_historial_sintomas), los servicios que aprobó
    /// (area_servicio.ft_view_historial_servicios_aprobados_por_cliente) y las observaciones.
    /// </summary>
    public class rpt_sintomasServicios : XtraReport
    {
        private readonly ReportHeaderBand bContenido = new ReportHeaderBand { Name = "bContenido" };
        private float fAlto;

        public rpt_sintomasServicios()
        {
            Bands.Add(bContenido);
        }

        public void cargarRerporte(int p_id_ficha_ingreso, PgSqlConnection p_connection, string p_observaciones)
        {
            bContenido.Controls.Clear();
            fAlto = 0;

            Linea("Síntomas presentados por el cliente", true);
            foreach (DataRow fila in Consultar("SELECT * FROM area_servicio.ft_view_historial_sintomas (:p_id_ficha_ingreso);", p_id_ficha_ingreso, p_connection).Rows)
                Linea((fila.Table.Columns.Contains("es_prioridad") && fila["es_prioridad"] is bool && (bool)fila["es_prioridad"] ? "* " : "- ") + fila["sintoma"], false);

            Linea("Servicios aprobados por el cliente", true);
            foreach (DataRow fila in Consultar("SELECT * FROM area_servicio.ft_view_historial_servicios_aprobados_por_cliente (:p_id_ficha_ingreso);", p_id_ficha_ingreso, p_connection).Rows)
                Linea("- " + fila["cantidad"] + " " + fila["descripcion"], false);

            Linea("Observaciones", true);
            Linea(p_observaciones, false);
            bContenido.HeightF = fAlto;
        }

        private static DataTable Consultar(string pConsulta, int pFicha, PgSqlConnection pConnection)
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter(pConsulta, pConnection);
            da.SelectCommand.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = pFicha;
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            return tabla;
        }

        private void Linea(string pTexto, bool pTitulo)
        {
            XRLabel etiqueta = new XRLabel
            {
                Name = "lbl" + bContenido.Controls.Count,
                Text = pTexto,
                LocationFloat = new DevExpress.Utils.PointFloat(0F, fAlto),
                SizeF = new SizeF(420F, 18F),
                Font = new Font("Arial", pTitulo ? 9F : 8F, pTitulo ? FontStyle.Bold : FontStyle.Regular)
            };
            bContenido.Controls.Add(etiqueta);
            fAlto += 18F;
        }
    }
}
