/*
 * Gives Core code static message-box helpers. All of them except Asterisk forward the caller's
 * text, and the exception where one is given, to Herramientas.CajaDialogo and return its
 * DialogResult unchanged. Asterisk builds its own MessageBox. Show first converts this class's
 * BotonesDialogo to the Herramientas enum of the same name before forwarding.
 */
using System.Windows.Forms;
using Herramientas = Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// Cajas de diálogo de los sistemas: pasa cada llamada a la CajaDialogo del historial de
    /// vehículos (Historial_de_Vehiculos/Clases/Herramientas/CajaDialogo.cs).
    /// </summary>
    public sealed class CajaDialogo
    {
        /// <summary>Botones del diálogo; Aceptar_SoloTexto muestra el texto con el botón Aceptar.</summary>
        public enum BotonesDialogo
        {
            None,
            YesNo,
            OkCancel,
            Ok,
            Aceptar_SoloTexto
        }

        public static DialogResult Error(string Texto)
        {
            return Herramientas.CajaDialogo.Error(Texto);
        }

        public static DialogResult Error(string Texto, System.Exception exc)
        {
            return Herramientas.CajaDialogo.Error(Texto, exc);
        }

        public static DialogResult Information(string Texto)
        {
            return Herramientas.CajaDialogo.Information(Texto);
        }

        public static DialogResult Question(string Texto)
        {
            return Herramientas.CajaDialogo.Question(Texto);
        }

        public static DialogResult Warning(string Texto)
        {
            return Herramientas.CajaDialogo.Warning(Texto);
        }

        public static DialogResult Exclamation(string Texto)
        {
            return Herramientas.CajaDialogo.Exclamation(Texto);
        }

        /// <summary>
        /// Unlike the other helpers, this one skips Herramientas.CajaDialogo and shows a plain
        /// MessageBox with Herramientas.AppName as caption, a single OK button and the asterisk
        /// icon.
        /// </summary>
        public static DialogResult Asterisk(string Texto)
        {
            return MessageBox.Show(Texto, Herramientas.Herramientas.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(Form pFormOwner, string pCaption, string pDescripcion, BotonesDialogo pBotones)
        {
            Herramientas.Herramientas.BotonesDialogo botones;
            // The two BotonesDialogo enums are matched by name, not cast by number. YesNo,
            // OkCancel and None map one to one.
            switch (pBotones)
            {
                case BotonesDialogo.YesNo: botones = Herramientas.Herramientas.BotonesDialogo.YesNo; break;
                case BotonesDialogo.OkCancel: botones = Herramientas.Herramientas.BotonesDialogo.OkCancel; break;
                case BotonesDialogo.None: botones = Herramientas.Herramientas.BotonesDialogo.None; break;
                // Ok, Aceptar_SoloTexto and any number outside the named values all land here. For
                // example, Show(form, "Aviso", "Listo", BotonesDialogo.Aceptar_SoloTexto) forwards
                // Herramientas BotonesDialogo.Ok.
                default: botones = Herramientas.Herramientas.BotonesDialogo.Ok; break;
            }
            return Herramientas.CajaDialogo.Show(pFormOwner, pCaption, pDescripcion, botones);
        }
    }
}
