/*
 * Shows a SectionReport in a viewer below a Print button. The one-argument constructor builds the
 * layout and keeps the report. The printer overload chains to it, then sets the document's printer
 * name when one is given. Load runs the report only if its document has no pages and hands that
 * document to the viewer; Print sends the same document to PrintExtension.Print.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Viewer.Win;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Ventana que muestra un reporte: lo corre si aún no tiene páginas y lo imprime en la
    /// impresora dada (o la que traiga el documento del reporte).
    /// </summary>
    public class frmReporteador : Form
    {
        private readonly SectionReport rReporte;
        private readonly Viewer vVisor = new Viewer();
        private readonly Button btnImprimir = new Button();

        public frmReporteador(SectionReport pReporte)
        {
            rReporte = pReporte;
            Text = string.IsNullOrEmpty(pReporte.Name) ? "Reporte" : pReporte.Name;
            ClientSize = new System.Drawing.Size(900, 650);
            btnImprimir.Text = "Imprimir";
            btnImprimir.Dock = DockStyle.Top;
            btnImprimir.Click += btnImprimir_Click;
            vVisor.Dock = DockStyle.Fill;
            // The viewer is added before the button because the last control added docks first, so
            // the button claims the top strip and the viewer fills the rest.
            Controls.Add(vVisor);
            Controls.Add(btnImprimir);
            Load += frmReporteador_Load;
        }

        public frmReporteador(SectionReport pReporte, string pImpresora) : this(pReporte)
        {
            if (!string.IsNullOrEmpty(pImpresora))
                rReporte.Document.Printer.PrinterName = pImpresora;
        }

        private void frmReporteador_Load(object sender, EventArgs e)
        {
            if (rReporte.Document.Pages.Count == 0)
                rReporte.Run();
            vVisor.Document = rReporte.Document;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            PrintExtension.Print(rReporte.Document, true, true);
        }
    }
}
