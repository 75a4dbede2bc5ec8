/*
 * Asks why a work-order line that came from a suggested job is being removed. On accept it
 * requires non-empty text and opens the connection if needed. A single UPDATE then stores the
 * trimmed text as the suggested job's notes and marks the job as no longer in the order, finding
 * the job through the line's trabajosugeridoid. The form closes with OK only when the update runs
 * without a database error; Cancel closes with Cancel and writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Pide la observacion de por que se quita de la orden una linea que vino de un trabajo
    /// sugerido (cOrdenTrabajo, al borrar la linea). Aceptar guarda la observacion en las notas del
    /// trabajo sugerido y lo deja fuera de la orden; Cancelar cancela el borrado.
    /// </summary>
    public class frmTrabajoSugeridoObservacion : Form
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Id of the detail line, used only to find the suggested job it came from.
        /// </summary>
        private readonly int iOrdenTrabajoDetalleID;
        private readonly TextBox txtObservacion = new TextBox();
        private readonly Button cmdAceptar = new Button();
        private readonly Button cmdCancelar = new Button();

        public frmTrabajoSugeridoObservacion(PgSqlConnection pConnection, int pOrdenTrabajoDetalleID)
        {
            pscConnection = pConnection;
            iOrdenTrabajoDetalleID = pOrdenTrabajoDetalleID;

            Text = "Observación del trabajo sugerido";
            ClientSize = new Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "¿Por qué se quita el trabajo sugerido de la orden?", Location = new Point(10, 10), AutoSize = true });
            txtObservacion.Name = "txtObservacion";
            txtObservacion.Multiline = true;
            txtObservacion.Location = new Point(10, 32);
            txtObservacion.Size = new Size(400, 120);
            Controls.Add(txtObservacion);
            cmdAceptar.Name = "cmdAceptar";
            cmdAceptar.Text = "Aceptar";
            cmdAceptar.Location = new Point(250, 164);
            cmdAceptar.Click += cmdAceptar_Click;
            Controls.Add(cmdAceptar);
            cmdCancelar.Text = "Cancelar";
            cmdCancelar.Location = new Point(335, 164);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            Controls.Add(cmdCancelar);
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and the form stays open.
            if (txtObservacion.Text.Trim() == "")
            {
                CajaDialogo.Error("Debe escribir la observación.");
                return;
            }
            if (pscConnection.State != ConnectionState.Open)
            {
                pscConnection.Open();
            }
            // If the line has no suggested job the subquery yields null, no row matches, and the
            // form still closes with OK.
            PgSqlCommand cmd = new PgSqlCommand(
                "UPDATE taller.trabajosugerido SET notas = :notas, en_ordentrabajo = false WHERE trabajosugeridoid = (SELECT trabajosugeridoid FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :ordentrabajodetalleid);",
                pscConnection);
            cmd.Parameters.Add("notas", PgSqlType.VarChar).Value = txtObservacion.Text.Trim();
            cmd.Parameters.Add("ordentrabajodetalleid", PgSqlType.Int).Value = iOrdenTrabajoDetalleID;
            try
            {
                cmd.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (PgSqlException ex)
            {
                // On a database error the message is shown and the form stays open, so the user
                // can try again or cancel.
                CajaDialogo.Error("No se pudo guardar la observación. " + ex.Message);
            }
        }
    }
}
