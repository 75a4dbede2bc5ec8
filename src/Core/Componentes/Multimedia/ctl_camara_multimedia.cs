/*
 * User control whose constructor only builds the designer-defined camera and editing layout.
 */
using System.Windows.Forms;

namespace Core.Componentes.Multimedia
{
    public partial class ctl_camara_multimedia : UserControl
    {
        public ctl_camara_multimedia()
        {
            InitializeComponent();
        }
    }
}
