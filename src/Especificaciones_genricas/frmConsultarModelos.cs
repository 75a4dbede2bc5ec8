/*
 * Builds in code a fixed-size dialog listing the motors a model already has. The list comes from
 * taller.sp_devuelve_motor_por_modeloid_para_especificacion for the given model id, fetched while
 * the form is constructed. Using a row, by button or double click, stores its trimmed motor column
 * in motores1 and closes with OK. The create button closes with Yes, and the cancel button or
 * Escape closes with Cancel, leaving motores1 empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Especificaciones_genricas
{
    /// <summary>
    /// Motores que ya tiene un modelo, mostrados cuando el motor escrito no existe: "Usar el
    /// elegido" devuelve OK con el motor en motores1, "Crear el escrito" devuelve Yes y "Cancelar"
    /// deja lo escrito (Cancel).
    /// </summary>
    public class frmConsultarModelos : Form
    {
        private readonly DataGridView grdMotores = new DataGridView();
        private readonly Button cmdUsar = new Button();
        private readonly Button cmdCrear = new Button();
        private readonly Button cmdCancelar = new Button();

        /// <summary>El motor elegido de la lista.</summary>
        public string motores1 = "";

        public frmConsultarModelos(PgSqlConnection pConnection, int pModeloId, string pMotor)
        {
            Text = "Motores del modelo";
            ClientSize = new System.Drawing.Size(460, 300);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;

            Label lblMensaje = new Label { Dock = DockStyle.Top, Height = 36, Text = "El motor " + pMotor + " no existe en este modelo. Motores que ya tiene:" };
            grdMotores.Dock = DockStyle.Fill;
            grdMotores.ReadOnly = true;
            grdMotores.AllowUserToAddRows = false;
            grdMotores.AllowUserToDeleteRows = false;
            grdMotores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdMotores.MultiSelect = false;
            grdMotores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Double click goes through the same Usar as the button, so both paths share the
            // empty-list check and set the same result.
            grdMotores.DoubleClick += delegate { Usar(); };

            Panel pBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            cmdUsar.Text = "Usar el elegido";
            cmdUsar.SetBounds(8, 6, 130, 25);
            cmdUsar.Click += delegate { Usar(); };
            cmdCrear.Text = "Crear " + pMotor;
            cmdCrear.SetBounds(146, 6, 180, 25);
            // A button DialogResult closes the modal form with Yes on click without any handler.
            // What creating the typed motor means is left to the caller.
            cmdCrear.DialogResult = DialogResult.Yes;
            cmdCancelar.Text = "Cancelar";
            cmdCancelar.SetBounds(334, 6, 110, 25);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            pBotones.Controls.AddRange(new Control[] { cmdUsar, cmdCrear, cmdCancelar });
            // The Fill grid is added first. WinForms docks in reverse order of addition, so the
            // grid gets only the space left by the bottom panel and the top label.
            Controls.Add(grdMotores);
            Controls.Add(lblMensaje);
            Controls.Add(pBotones);
            CancelButton = cmdCancelar;

            PgSqlCommand cmd = new PgSqlCommand("select * from taller.sp_devuelve_motor_por_modeloid_para_especificacion(:p_modeloid)", pConnection);
            cmd.Parameters.Add("p_modeloid", PgSqlType.Int).Value = pModeloId;
            DataTable dt = new DataTable("motores");
            new PgSqlDataAdapter(cmd).Fill(dt);
            grdMotores.DataSource = dt;
        }

        private void Usar()
        {
            // CurrentRow is null when the function returned no motors. Nothing is chosen and the
            // dialog stays open.
            if (grdMotores.CurrentRow == null)
            {
                return;
            }
            // The bound item is a DataRowView because a DataTable is the DataSource, so the result
            // set must contain a motor column. A DBNull converts to an empty string.
            motores1 = Convert.ToString(((DataRowView)grdMotores.CurrentRow.DataBoundItem)["motor"]).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
