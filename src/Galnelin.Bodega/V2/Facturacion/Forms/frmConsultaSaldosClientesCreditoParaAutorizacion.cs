using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Facturacion.Forms
{
    /// <summary>
    /// Muestra el saldo, el limite y los movimientos de una cuenta de credito que tiene saldos
    /// vencidos o que pasaria su limite con la factura, y pide la autorizacion de un supervisor para
    /// facturarle. Devuelve OK solo cuando un supervisor con permiso autoriza.
    /// </summary>
    public class frmConsultaSaldosClientesCreditoParaAutorizacion : Form
    {
        private PgSqlConnection pscConnection;
        private ClienteCredito ccCliente;
        private string sSucursal;
        private string sUser;
        private decimal dTotalFactura;
        private bool bSaldosVencidos;
        private bool bExcedeLimite;
        private UsersLogin ulUsuario;

        private Label lblResumen;
        private DataGridView grdMovimientos;
        private Button cmdAutorizar;
        private Button cmdCancelar;

        public frmConsultaSaldosClientesCreditoParaAutorizacion(PgSqlConnection pConnection, ClienteCredito pClienteCredito, string pSucursal, string pUser,
            decimal pTotalFactura, bool pSaldosVencidos, bool pExcedeLimiteCredito, UsersLogin pUsuario)
        {
            pscConnection = pConnection;
            ccCliente = pClienteCredito;
            sSucursal = pSucursal;
            sUser = pUser;
            dTotalFactura = pTotalFactura;
            bSaldosVencidos = pSaldosVencidos;
            bExcedeLimite = pExcedeLimiteCredito;
            ulUsuario = pUsuario;
            InitializeComponent();
            CargarSaldos();
        }

        private void InitializeComponent()
        {
            lblResumen = new Label { Name = "lblResumen", Location = new Point(12, 12), Size = new Size(600, 90) };
            grdMovimientos = new DataGridView
            {
                Name = "grdMovimientos",
                Location = new Point(12, 105),
                Size = new Size(600, 230),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            cmdAutorizar = new Button { Name = "cmdAutorizar", Text = "Autorizar", Location = new Point(456, 345), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(537, 345), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            cmdAutorizar.Click += new EventHandler(cmdAutorizar_Click);
            Controls.AddRange(new Control[] { lblResumen, grdMovimientos, cmdAutorizar, cmdCancelar });
            CancelButton = cmdCancelar;
            ClientSize = new Size(624, 380);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Saldos del Cliente Credito";
        }

        private void CargarSaldos()
        {
            decimal lSaldo = decimal.Zero;
            try
            {
                PgSqlCommand cmdSaldo = new PgSqlCommand("select coalesce(sum(movcli.cargo), 0) - coalesce(sum(movcli.credito), 0) as saldo from public.movimientosclientes movcli where movcli.cuentacredito = :cuentacredito;", pscConnection);
                cmdSaldo.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = ccCliente.CuentaCredito;
                lSaldo = Convert.ToDecimal(cmdSaldo.ExecuteScalar());

                PgSqlDataAdapter daMovimientos = new PgSqlDataAdapter("select * from public.movimientosclientes where cuentacredito = :cuentacredito and coalesce(cargo, 0) - coalesce(credito, 0) <> 0;", pscConnection);
                daMovimientos.SelectCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = ccCliente.CuentaCredito;
                DataTable dtMovimientos = new DataTable("movimientosclientes");
                daMovimientos.Fill(dtMovimientos);
                grdMovimientos.DataSource = dtMovimientos;
            }
            catch (Exception ex)
            {
                AlertasSistema.Error("No se pudieron recuperar los saldos del cliente.\n" + ex.Message);
            }

            string lMotivo = "";
            if (bSaldosVencidos)
                lMotivo += "El cliente tiene saldos vencidos.\n";
            if (bExcedeLimite)
                lMotivo += "La factura excede el límite de crédito.\n";
            lblResumen.Text = "Cuenta: " + ccCliente.CuentaCredito + "  " + ccCliente.Nombre + "\n" +
                              "Límite de crédito: " + ccCliente.LimiteCredito.ToString("N2") + "\n" +
                              "Saldo: " + lSaldo.ToString("N2") + "    Factura: " + dTotalFactura.ToString("N2") +
                              "    Disponible: " + (ccCliente.LimiteCredito - lSaldo - dTotalFactura).ToString("N2") + "\n" + lMotivo;
        }

        /// <summary>
        /// Autoriza un supervisor: se piden su usuario y clave y se revisan sus permisos.
        /// </summary>
        private void cmdAutorizar_Click(object sender, EventArgs e)
        {
            frmValidarUsuario fValidar = new frmValidarUsuario(pscConnection);
            if (fValidar.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                ValidacionFormulario.ValidarPermisos(pscConnection, fValidar.User, "11100000");
            }
            catch (GalnelinException)
            {
                AlertasSistema.Error("El usuario " + fValidar.User + " no tiene autorización para facturar a este cliente.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
