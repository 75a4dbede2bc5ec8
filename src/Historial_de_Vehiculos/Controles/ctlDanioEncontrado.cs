/*
 * A card with a picture above a bold caption; both are public so callers can fill them.
 */
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlDanioEncontrado : UserControl
    {
        public ctlDanioEncontrado()
        {
            InitializeComponent();
        }
    }
}
