using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Busca un cliente (por cuenta, nombre o telefono, con cBuscarCliente) y lo devuelve en
    /// Cliente con DialogResult.OK.
    /// </summary>
    public class frmClienteBuscar : Form
    {
        private cBuscarCliente cBuscarCliente1;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private Panel pBottom;
        private PgSqlConnection pscConnection;
        private string sSucursal;
        private string sUser;
        private string sCliente = "";

        public frmClienteBuscar(PgSqlConnection pConnection, string pSucursal, string pUser)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            cBuscarCliente1.Connection = pscConnection;
        }

        /// <summary>Código del cliente escogido ("" si no se escogió ninguno).</summary>
        public string Cliente
        {
            get { return sCliente; }
        }

        private void InitializeComponent()
        {
            this.cBuscarCliente1 = new cBuscarCliente();
            this.pBottom = new Panel();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.cBuscarCliente1.Dock = DockStyle.Fill;
            this.cBuscarCliente1.Name = "cBuscarCliente1";
            this.cBuscarCliente1.GridKeyDown += new cBuscarCliente.GridKeyDownHandler(this.cBuscarCliente1_GridKeyDown);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Height = 40;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Location = new Point(8, 6);
            this.cmdAceptar.Size = new Size(100, 28);
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Location = new Point(116, 6);
            this.cmdCancelar.Size = new Size(100, 28);
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.pBottom.Controls.Add(this.cmdAceptar);
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.ClientSize = new Size(760, 460);
            this.Controls.Add(this.cBuscarCliente1);
            this.Controls.Add(this.pBottom);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmClienteBuscar";
            this.Text = "Buscar Cliente";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (cBuscarCliente1.SelectedCliente == null || cBuscarCliente1.SelectedCliente.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Set before DialogResult, because assigning DialogResult closes the modal dialog and
            // the caller reads Cliente once ShowDialog returns.
            sCliente = cBuscarCliente1.SelectedCliente.Trim();
            DialogResult = DialogResult.OK;
        }

        private void cBuscarCliente1_GridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid takes the same path as Aceptar, so an empty selection gets the
                // same warning and the dialog stays open.
                cmdAceptar_Click(sender, e);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Cleared so an instance shown again never returns a client picked on an earlier OK.
            sCliente = "";
            DialogResult = DialogResult.Cancel;
        }
    }
}
