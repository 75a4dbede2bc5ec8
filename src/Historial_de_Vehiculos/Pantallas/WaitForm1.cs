using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Pantallas
{
    /// <summary>
    /// Ventana de espera que muestra el contenedor del historial mientras carga el detalle de una visita.
    /// </summary>
    public class WaitForm1 : Form
    {
        private readonly Label lblMensaje;

        public WaitForm1()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            Text = "Historial de vehículos";
            ClientSize = new Size(260, 70);
            lblMensaje = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Cargando, por favor espere..."
            };
            Controls.Add(lblMensaje);
        }
    }
}
