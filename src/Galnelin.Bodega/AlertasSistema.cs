using System.Windows.Forms;
using Caja = Core.Clases.CajaDialogo.CajaDialogo;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Mensajes al usuario del sistema de bodega y facturacion. Cada uno es una caja de dialogo
    /// de CajaDialogo; aqui solo se fijan los textos de guardado.
    /// </summary>
    public static class AlertasSistema
    {
        public static DialogResult Error(string pMensaje)
        {
            return Caja.Error(pMensaje);
        }

        /// <summary>
        /// El detalle (por ejemplo la pila de llamadas) se muestra debajo del mensaje.
        /// </summary>
        public static DialogResult Error(string pMensaje, string pDetalle)
        {
            return Caja.Error(pMensaje + "\n\n" + pDetalle);
        }

        public static DialogResult Warning(string pMensaje)
        {
            return Caja.Warning(pMensaje);
        }

        public static DialogResult Exclamation(string pMensaje)
        {
            return Caja.Exclamation(pMensaje);
        }

        public static DialogResult Info(string pMensaje)
        {
            return Caja.Information(pMensaje);
        }

        /// <summary>
        /// Si/No con "No" por defecto.
        /// </summary>
        public static DialogResult Question(string pMensaje)
        {
            return Caja.Question(pMensaje);
        }

        public static DialogResult Saved()
        {
            return Caja.Information("Los datos se guardaron correctamente.");
        }

        public static DialogResult NotSaved(string pMensaje)
        {
            return Caja.Error("No se pudieron guardar los datos.\n" + pMensaje);
        }
    }
}
