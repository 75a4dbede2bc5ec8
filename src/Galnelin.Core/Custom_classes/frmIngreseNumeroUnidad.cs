/*
 * Modal dialog that asks for a vehicle unit number and closes with OK only when the box is not
 * blank. The caller shows it, checks for DialogResult.OK and reads txtUnidad.Text.
 */
using System.Windows.Forms;

namespace Galnelin.Core.Custom_classes
{
    /// <summary>Pide el número de unidad (flota) del vehículo; con Aceptar lo deja en txtUnidad.</summary>
    public class frmIngreseNumeroUnidad : Form
    {
        /// <summary>
        /// Public so the caller can read the entry after the dialog closes. The text comes back as
        /// typed, untrimmed.
        /// </summary>
        public TextBox txtUnidad = new TextBox();
        private readonly Button btnAceptar = new Button();
        private readonly Button btnCancelar = new Button();

        public frmIngreseNumeroUnidad()
        {
            Text = "Número de unidad";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 100);
            Controls.Add(new Label { Text = "Número de unidad", Left = 12, Top = 15, Width = 110 });
            txtUnidad.SetBounds(125, 12, 160, 22);
            btnAceptar.Text = "Aceptar";
            btnAceptar.SetBounds(115, 55, 80, 28);
            btnAceptar.Click += (s, e) =>
            {
                // Blank or spaces-only input keeps the dialog open. Enter also goes through this
                // check because btnAceptar is the AcceptButton.
                if (txtUnidad.Text.Trim() == "")
                {
                    MessageBox.Show("Ingrese el número de unidad.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            btnCancelar.Text = "Cancelar";
            btnCancelar.SetBounds(205, 55, 80, 28);
            // The button's DialogResult closes the modal dialog with Cancel without a handler.
            // Escape does the same through CancelButton.
            btnCancelar.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtUnidad, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }
    }
}
