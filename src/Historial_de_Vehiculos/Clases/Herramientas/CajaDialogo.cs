/*
 * Wraps Windows Forms message boxes and a DevExpress flyout so each kind of dialog takes one call.
 * Most message box helpers read the AppName setting from Herramientas on every call and use it as
 * the caption. Information uses the fixed caption "Informativo" instead. Show builds a
 * FlyoutAction from a caption, a description and a BotonesDialogo choice. It then passes the
 * action to FlyoutDialog.Show with a predicate that lets any result close the flyout. No state is
 * kept between calls.
 */
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas.Herramientas;


namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public sealed class CajaDialogo
    {
        /// <summary>
        /// Returns void, so callers cannot tell how the box was dismissed; it has one OK button and
        /// the Hand icon.
        /// </summary>
        public static void ConexionLimitada()
        {
            string lstrAppName;

            lstrAppName = Herramientas.AppName;
            MessageBox.Show("Conexion Limitada o Nula. Intentelo Nuevamente o Ubiquese en un lugar cercano al punto de acceso inalambrico.", lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Exclamation(string Texto)
        {
            string lstrAppName;

            lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// In Windows Forms, MessageBoxIcon.Hand, Stop and Error are the same value, so Hand, Stop
        /// and both Error overloads show the same icon. Exclamation and Warning are likewise
        /// identical.
        /// </summary>
        public static DialogResult Hand(string Texto)
        {
            string lstrAppName;

            lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Information(string Texto)
        {
            string lstrAppName;

            lstrAppName = Herramientas.AppName;
            // The caption is the fixed text "Informativo", not the configured AppName.
            return MessageBox.Show(Texto, "Informativo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult None(string Texto)
        {
            string lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Question(string Texto)
        {
            string lstrAppName = Herramientas.AppName;
            // Returns DialogResult.Yes or DialogResult.No. Button2 (No) is the default, so
            // pressing Enter answers No.
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult Stop(string Texto)
        {
            string lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Warning(string Texto)
        {
            string lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult Error(string Texto)
        {
            string lstrAppName = Herramientas.AppName;
            return MessageBox.Show(Texto, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Error(string Texto, Exception exc)
        {
            string lstrAppName = Herramientas.AppName;
            // The exception's message and full stack trace are appended to the text. exc is
            // dereferenced, so it must not be null.
            return MessageBox.Show(Texto + " error: " + exc.Message + " " + exc.StackTrace, lstrAppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Passed as the close predicate: the flyout closes for any result, Cancel included.
        /// </summary>
        private static bool canCloseFunc(DialogResult parameter)
        {
            return true;
        }

        /// <summary>
        /// Shows a DevExpress flyout over pFormOwner. BotonesDialogo.None adds no buttons; with
        /// OkCancel, Cancel closes the flyout like any other result.
        /// </summary>
        public static DialogResult Show(Form pFormOwner, string pCaption, string pDescripcion, BotonesDialogo pBotones)
        {
            FlyoutAction action = new FlyoutAction
            {
                Caption = pCaption,
                Description = pDescripcion,
            };
            // Each case creates its own FlyoutCommand with a Spanish label and the DialogResult it
            // returns. A value with no case leaves action.Commands empty.
            switch (pBotones)
            {
                case BotonesDialogo.Ok:
                    FlyoutCommand okButton = new FlyoutCommand()
                    {
                        Text = "Aceptar",
                        Result = DialogResult.OK
                    };
                    action.Commands.Add(okButton);
                    break;
                case BotonesDialogo.YesNo:
                    FlyoutCommand yesButton = new FlyoutCommand()
                    {
                        Text = "Si",
                        Result = DialogResult.Yes
                    };
                    action.Commands.Add(yesButton);
                    FlyoutCommand noButton = new FlyoutCommand()
                    {
                        Text = "No",
                        Result = DialogResult.No
                    };
                    action.Commands.Add(noButton);
                    break;
                case BotonesDialogo.OkCancel:
                    FlyoutCommand okCommand = new FlyoutCommand()
                    {
                        Text = "Aceptar",
                        Result = DialogResult.OK
                    };
                    action.Commands.Add(okCommand);
                    FlyoutCommand cancelCommand = new FlyoutCommand()
                    {
                        Text = "Cancelar",
                        Result = DialogResult.Cancel
                    };
                    action.Commands.Add(cancelCommand);
                    break;
            }

            // Every command button is 100 by 40 pixels, laid out in the flyout's MessageBox style.
            FlyoutProperties pro = new FlyoutProperties
            {
                ButtonSize = new Size(100, 40),
                Style = FlyoutStyle.MessageBox,
            };
            // The value returned is the DialogResult from FlyoutDialog.Show. The predicate built
            // from canCloseFunc accepts every result.
            return FlyoutDialog.Show(pFormOwner, action, pro, new Predicate<DialogResult>(canCloseFunc));
        }

    }
}
