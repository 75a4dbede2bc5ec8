using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Avisa que el teléfono que se ingresa ya pertenece a otro cliente (o a un contacto suyo) y
    /// muestra ese cliente con sus teléfonos. Retry: cargar ese cliente (sClienteId); OK: agregar
    /// el número de todos modos; Cancel: no agregarlo.
    /// </summary>
    public class frmBuscaTelefonos : Form
    {
        private UltraLabel lblMensaje;
        private UltraGrid grdTelefonos;
        private UltraButton cmdCargarCliente;
        private UltraButton cmdAgregar;
        private UltraButton cmdCancelar;
        private PgSqlConnection pscConnection;

        public string sClienteId = "";

        public frmBuscaTelefonos(PgSqlConnection pConnection, string pClienteId, string pTelefono, string pCelular)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sClienteId = pClienteId;
            string sNumero = (pTelefono != null && pTelefono != "") ? pTelefono : pCelular;

            PgSqlCommand cmd = new PgSqlCommand("select taller.sp_devuelve_nombrecliente(:clienteid)", pscConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pClienteId;
            object nombre = cmd.ExecuteScalar();
            lblMensaje.Text = "El numero " + sNumero + " ya pertenece al cliente " + pClienteId + " " + Convert.ToString(nombre) + ".";

            PgSqlDataAdapter da = new PgSqlDataAdapter("select telefono, tipo, 'CLIENTE' as origen from taller.clientetelefonos where clienteid = :clienteid " +
                "union all select coalesce(telefono, celular), 'CONTACTO ' || coalesce(nombre,'') || ' ' || coalesce(apellido,''), 'CONTACTO' from taller.contacto where clienteid = :clienteid", pscConnection);
            da.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pClienteId;
            DataTable dt = new DataTable("telefonos");
            da.Fill(dt);
            grdTelefonos.DataSource = dt;
        }

        private void InitializeComponent()
        {
            this.lblMensaje = new UltraLabel();
            this.grdTelefonos = new UltraGrid();
            this.cmdCargarCliente = new UltraButton();
            this.cmdAgregar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.lblMensaje.Location = new Point(8, 8);
            this.lblMensaje.Size = new Size(480, 36);
            this.grdTelefonos.Location = new Point(8, 48);
            this.grdTelefonos.Size = new Size(480, 150);
            this.grdTelefonos.Name = "grdTelefonos";
            this.cmdCargarCliente.Text = "Cargar ese &Cliente";
            this.cmdCargarCliente.Name = "cmdCargarCliente";
            this.cmdCargarCliente.Location = new Point(8, 206);
            this.cmdCargarCliente.Size = new Size(150, 28);
            this.cmdCargarCliente.Click += new EventHandler(this.cmdCargarCliente_Click);
            this.cmdAgregar.Text = "&Agregar de todos modos";
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Location = new Point(166, 206);
            this.cmdAgregar.Size = new Size(170, 28);
            this.cmdAgregar.Click += new EventHandler(this.cmdAgregar_Click);
            this.cmdCancelar.Text = "C&ancelar";
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Location = new Point(344, 206);
            this.cmdCancelar.Size = new Size(144, 28);
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.ClientSize = new Size(496, 242);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.grdTelefonos);
            this.Controls.Add(this.cmdCargarCliente);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmBuscaTelefonos";
            this.Text = "Telefono Encontrado";
        }

        private void cmdCargarCliente_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
