/*
 * Shows the name and size of a video or audio file and opens it with Process.Start when Reproducir
 * is clicked. ConstruirControl must be called first to set the path, and Cerrar only raises
 * OnCerrar.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia
{
    /// <summary>
    /// Reproductor del video o audio de un punto de inspeccion: muestra el archivo y lo abre con el
    /// reproductor del sistema; Cerrar levanta OnCerrar.
    /// </summary>
    public class ctl_multimedia_player : UserControl
    {
        public event EventHandler OnCerrar;

        public string Pro_Ubicacion { get; private set; }
        private readonly Label lblArchivo;
        private readonly Button cmdReproducir;

        public ctl_multimedia_player()
        {
            lblArchivo = new Label { Name = "lblArchivo", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            var cmdCerrar = new Button { Name = "cmdCerrar", Text = "Cerrar", Width = 80 };
            cmdCerrar.Click += (s, e) => OnCerrar?.Invoke(this, e);
            cmdReproducir = new Button { Name = "cmdReproducir", Text = "Reproducir", Width = 90 };
            cmdReproducir.Click += cmdReproducir_Click;
            // Right-to-left flow places Cerrar at the right edge and Reproducir beside it.
            barra.Controls.Add(cmdCerrar);
            barra.Controls.Add(cmdReproducir);
            Controls.Add(lblArchivo);
            Controls.Add(barra);
        }

        public void ConstruirControl(string pUbicacion)
        {
            Pro_Ubicacion = pUbicacion;
            // Reproducir is enabled only when the path is non-empty and the file exists; otherwise
            // the label reports the missing path. Example text: clip.mp4 (2048 bytes).
            bool existe = !string.IsNullOrEmpty(pUbicacion) && File.Exists(pUbicacion);
            cmdReproducir.Enabled = existe;
            lblArchivo.Text = existe ? Path.GetFileName(pUbicacion) + " (" + new FileInfo(pUbicacion).Length + " bytes)" : "No se encontró el archivo " + pUbicacion;
        }

        private void cmdReproducir_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the path stored by the last ConstruirControl. Any failure is shown in a
                // message box instead of propagating.
                Process.Start(Pro_Ubicacion);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo reproducir el archivo. \n" + ex.Message);
            }
        }
    }
}
