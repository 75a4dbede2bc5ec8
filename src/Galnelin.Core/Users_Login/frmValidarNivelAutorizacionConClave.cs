/*
 * Modal dialog that asks for a user name and password and checks, in one database call, both the
 * password and that the user's employee holds a fixed authorization level in a fixed branch. Level
 * and branch are set at construction. After ShowDialog returns OK, the caller reads User to learn
 * who authorized.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Users_Login
{
    /// <summary>
    /// Pide usuario y clave de quien autoriza; da OK si la clave es la del usuario y su empleado
    /// tiene el nivel de autorización pedido en la sucursal.
    /// </summary>
    public class frmValidarNivelAutorizacionConClave : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly int iNivel;
        private readonly string sSucursal;
        private readonly TextBox txtUsuario = new TextBox();
        private readonly TextBox txtClave = new TextBox();
        private readonly Button btnAceptar = new Button();
        private readonly Button btnCancelar = new Button();

        public frmValidarNivelAutorizacionConClave(PgSqlConnection pConnection, int pNivel, string pSucursal)
        {
            pscConnection = pConnection;
            iNivel = pNivel;
            sSucursal = pSucursal;

            Text = "Autorización";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 130);
            Controls.Add(new Label { Text = "Usuario", Left = 12, Top = 15, Width = 70 });
            Controls.Add(new Label { Text = "Clave", Left = 12, Top = 45, Width = 70 });
            txtUsuario.SetBounds(90, 12, 190, 22);
            txtClave.SetBounds(90, 42, 190, 22);
            txtClave.UseSystemPasswordChar = true;
            btnAceptar.Text = "Aceptar";
            btnAceptar.SetBounds(110, 85, 80, 28);
            btnCancelar.Text = "Cancelar";
            btnCancelar.SetBounds(200, 85, 80, 28);
            // Cancel closes the dialog through its DialogResult without a handler. Aceptar gets a
            // handler instead, because it must close only when the check passes.
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnAceptar.Click += btnAceptar_Click;
            Controls.AddRange(new Control[] { txtUsuario, txtClave, btnAceptar, btnCancelar });
            // Enter triggers the Aceptar click and Escape triggers Cancelar.
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }

        /// <summary>Usuario que autorizó.</summary>
        public string User { get; private set; }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both conditions are joined with and in SQL, so one round trip decides the
                // answer. The employee code comes from a subquery on the same user name, which is
                // why :usuario appears twice.
                PgSqlCommand cmd = new PgSqlCommand(
                    "select public.ft_validar_clave_usuario(:usuario, :clave) and " +
                    "public.ft_tiene_nivel_autorizacion((select codigoempleado from public.usuarios where usuario = :usuario), :nivel, :sucursal);",
                    pscConnection);
                cmd.Parameters.Add("usuario", PgSqlType.VarChar).Value = txtUsuario.Text.Trim();
                // The user name is trimmed, but the password is sent exactly as typed, so
                // surrounding spaces count as part of it.
                cmd.Parameters.Add("clave", PgSqlType.VarChar).Value = txtClave.Text;
                cmd.Parameters.Add("nivel", PgSqlType.Int).Value = iNivel;
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                object resultado = cmd.ExecuteScalar();
                // A null or DBNull result counts as a refusal, the same as false.
                if (resultado != null && resultado != DBNull.Value && Convert.ToBoolean(resultado))
                {
                    User = txtUsuario.Text.Trim();
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                MessageBox.Show("Usuario o clave sin el nivel de autorización requerido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The dialog stays open and the password is selected so it can be typed over. User
                // is not changed.
                txtClave.SelectAll();
                txtClave.Focus();
            }
            catch (Exception ex)
            {
                // Database errors are shown and the dialog stays open, so the person can try again
                // or cancel.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
