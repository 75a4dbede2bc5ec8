/*
 * A photo viewer. CargarImagen puts a file's image in a zooming picture box with its path below,
 * Girar rotates the shown image, and Cerrar raises OnCerrar for the host to react.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia
{
    /// <summary>
    /// Visor de la foto de un punto de inspeccion, con girar y cerrar (OnCerrar).
    /// </summary>
    public class ctl_ViewImagen : UserControl
    {
        public event EventHandler OnCerrar;

        public readonly PictureBox picImagen;
        private readonly Label lblUbicacion;

        public ctl_ViewImagen()
        {
            picImagen = new PictureBox { Name = "picImagen", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
            lblUbicacion = new Label { Dock = DockStyle.Bottom, Height = 20 };
            // With right-to-left flow, the first button added, Cerrar, sits at the right edge and
            // Girar sits to its left.
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            var cmdCerrar = new Button { Name = "cmdCerrar", Text = "Cerrar", Width = 80 };
            cmdCerrar.Click += (s, e) => OnCerrar?.Invoke(this, e);
            var cmdGirar = new Button { Name = "cmdGirar", Text = "Girar", Width = 80 };
            cmdGirar.Click += (s, e) =>
            {
                if (picImagen.Image == null) return;
                // Rotates the in-memory copy 90 degrees clockwise and leaves the file on disk
                // unchanged. Refresh is needed because the box does not notice the change.
                picImagen.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                picImagen.Refresh();
            };
            barra.Controls.Add(cmdCerrar);
            barra.Controls.Add(cmdGirar);
            Controls.Add(picImagen);
            Controls.Add(lblUbicacion);
            Controls.Add(barra);
        }

        /// <summary>
        /// Carga la imagen del archivo sin dejarlo bloqueado; sin archivo el visor queda vacio.
        /// </summary>
        public void CargarImagen(string pUbicacion)
        {
            // Cleared first so that a missing file leaves the viewer empty rather than showing the
            // last image.
            picImagen.Image = null;
            lblUbicacion.Text = pUbicacion;
            if (string.IsNullOrEmpty(pUbicacion) || !File.Exists(pUbicacion))
            {
                lblUbicacion.Text = "No se encontró la imagen " + pUbicacion;
                return;
            }
            using (var fs = new FileStream(pUbicacion, FileMode.Open, FileAccess.Read))
            using (var img = Image.FromStream(fs))
                picImagen.Image = new Bitmap(img);
        }
    }
}
