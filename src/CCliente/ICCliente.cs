/*
 * Declares the parameterless delegate types used by the client controls' Error, NoError and
 * EdicionFinalizada events.
 */
using System.Windows.Forms;

namespace Galnelin.WorkShop.CCliente
{
    public class ICCliente
    {
        public ICCliente() { }
        public delegate void ErrorHandler();

        public delegate void NoErrorHandler();

        public delegate void EdicionFinalizadaHandler();
    }
}
