using System.Windows.Forms;
using Herramientas = Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;

namespace Core.BarcodeReader
{
    /// <summary>Mensajes de las pantallas de lectura; los muestra la CajaDialogo del historial de vehículos.</summary>
    public static class CajasdeMensajes
    {
        public static DialogResult AvisoError(string pTexto)
        {
            return Herramientas.CajaDialogo.Error(pTexto);
        }

        public static DialogResult Pregunta(string pTexto)
        {
            return Herramientas.CajaDialogo.Question(pTexto);
        }
    }
}
