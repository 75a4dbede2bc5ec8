using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;

namespace Galnelin.WorkShop.CanjePremiosAsociadosOT
{
    /// <summary>
    /// Entrada del menu principal a los canjes pendientes con servicios: pide el codigo del cliente
    /// de lealtad y abre frmBuscarPremioAsociarAOT con ese cliente.
    /// </summary>
    public class frmAbrirCanjesPendientes : Form
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;

        public TextBox txtClienteLealtad;
        public Button cmdAbrir;

        public frmAbrirCanjesPendientes(PgSqlConnection pConnection, string pSucursal)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            txtClienteLealtad = new TextBox { Name = "txtClienteLealtad", Location = new Point(150, 12), Width = 100 };
            cmdAbrir = new Button { Name = "cmdAbrir", Text = "Abrir", Location = new Point(260, 10) };
            cmdAbrir.Click += cmdAbrir_Click;
            Controls.Add(new Label { Text = "Cliente de lealtad:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(txtClienteLealtad);
            Controls.Add(cmdAbrir);
            AcceptButton = cmdAbrir;
            ClientSize = new Size(350, 48);
            Text = "Canjes pendientes con servicios";
        }

        private void cmdAbrir_Click(object sender, EventArgs e)
        {
            int iClienteID;
            global::Core.Lealtad.Clases.ClienteLealtad cliente = new global::Core.Lealtad.Clases.ClienteLealtad(pscConnection);
            if (!int.TryParse(txtClienteLealtad.Text.Trim(), out iClienteID) || !cliente.RecuperarRegistro(iClienteID))
            {
                AlertasSistema.Error("No existe el cliente de lealtad.");
                return;
            }
            frmBuscarPremioAsociarAOT frm = new frmBuscarPremioAsociarAOT(cliente, pscConnection, sSucursal);
            frm.MdiParent = MdiParent;
            frm.Show();
            Close();
        }
    }
}
