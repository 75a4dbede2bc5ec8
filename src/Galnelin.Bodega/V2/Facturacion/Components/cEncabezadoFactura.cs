using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Bodega.V2.Busqueda;
using Infragistics.Win.UltraWinEditors;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;
using TiposFactura = Galnelin.Core.Tools.TiposFactura;
using TiposPago = Galnelin.Core.Tools.TiposPago;

namespace Galnelin.Bodega.V2.Facturacion.Components
{
    /// <summary>
    /// Encabezado de una factura: a nombre de quien va (cliente de contado "99X-99" o una cuenta de
    /// credito), el tipo de pago (contado o credito), la forma de pago, la orden de compra y los
    /// datos de contacto. Avisa cuando se escoge una cuenta de credito, cuando cambia la forma de
    /// pago y cuando se termina de llenar (Enter en la orden de compra).
    /// </summary>
    public class cEncabezadoFactura : UserControl
    {
        /// <summary>Codigo del cliente de contado, el que lleva el encabezado sin cuenta de credito.</summary>
        private const string CLIENTE_CONTADO = "99X-99";

        public delegate void EdicionFinalizada();
        public delegate void ClienteCreditoSeleccionado_(ClienteCredito pClienteCreditoSeleccionado);
        public delegate void CambioFormaPago();

        public event EdicionFinalizada FinEdicion;
        public event ClienteCreditoSeleccionado_ ClienteCreditoSeleccionado;
        public event CambioFormaPago OnCambioFormaPago;

        public UltraTextEditor txtCuentaCredito;
        public UltraTextEditor txtNombreCliente;
        public UltraTextEditor txtOrdenCompra;
        public UltraTextEditor txtClienteExclusivo;
        public UltraComboEditor cmbTipoPago;
        public UltraComboEditor cmbFormaPago;
        public CheckBox chkFacturarANombreDelDueño;
        private TextBox txtAtencion;
        private TextBox txtTelefono;
        private TextBox txtCelular;
        private TextBox txtCorreoElectronico;
        private Label lblExtraF;
        private NumericUpDown nudNumMeses;
        private NumericUpDown nudCodigoEmisor;
        private NumericUpDown nudTasaInteres;

        /// <summary>
        /// La pantalla lo pone en true cuando el usuario regresa a un paso anterior; mientras este
        /// en true no se avisa FinEdicion.
        /// </summary>
        public bool bTeclaF8Presionada;

        private string sCodigoCliente = CLIENTE_CONTADO;
        private string sNombreClienteParaOT;

        public PgSqlConnection PGConexion { get; set; }
        public string Sucursal { get; set; }
        public string User { get; set; }
        public TipoFacturacion TipoFacturacion { get; set; }
        public bool EsOrdenTrabajo { get; set; }
        public Galnelin.Core.Taller.Cliente Cliente { get; set; }
        public ClienteCredito ClienteCredito { get; set; }

        public cEncabezadoFactura()
        {
            InitializeComponent();
            LlenarCombos();
        }

        #region Propiedades

        public string CodigoCliente
        {
            get { return sCodigoCliente; }
            set { sCodigoCliente = string.IsNullOrEmpty(value) ? CLIENTE_CONTADO : value; }
        }

        /// <summary>
        /// Nombre con que se factura; con chkFacturarANombreDelDueño marcado es el del dueño del
        /// vehiculo.
        /// </summary>
        public string NombreCliente
        {
            get
            {
                if (chkFacturarANombreDelDueño.Checked && !string.IsNullOrEmpty(sNombreClienteParaOT))
                    return sNombreClienteParaOT;
                return txtNombreCliente.Text.Trim();
            }
            set { txtNombreCliente.Text = value; }
        }

        /// <summary>Nombre del dueño del vehiculo de la orden de trabajo.</summary>
        public string NombreClienteParaOT
        {
            get { return sNombreClienteParaOT; }
            set
            {
                sNombreClienteParaOT = value;
                if (string.IsNullOrEmpty(value))
                    chkFacturarANombreDelDueño.Checked = false;
            }
        }

        public string CuentaCredito
        {
            get { return (txtCuentaCredito.Value == null || txtCuentaCredito.Value == DBNull.Value) ? "" : txtCuentaCredito.Value.ToString().Trim(); }
            set { txtCuentaCredito.Value = value; }
        }

        public string OrdenCompra
        {
            get { return txtOrdenCompra.Text.Trim(); }
            set { txtOrdenCompra.Text = value; }
        }

        public string Atencion { get { return txtAtencion.Text.Trim(); } set { txtAtencion.Text = value; } }
        public string Telefono { get { return txtTelefono.Text.Trim(); } set { txtTelefono.Text = value; } }
        public string Celular { get { return txtCelular.Text.Trim(); } set { txtCelular.Text = value; } }
        public string CorreoElectronico { get { return txtCorreoElectronico.Text.Trim(); } set { txtCorreoElectronico.Text = value; } }

        /// <summary>Contado o credito (valor de TiposFactura), o null mientras no se escoja.</summary>
        public object TipoPago
        {
            get { return cmbTipoPago.Value; }
            set { cmbTipoPago.Value = value; }
        }

        /// <summary>Forma de pago (valor de TiposPago), o null mientras no se escoja.</summary>
        public object FormaPago
        {
            get { return cmbFormaPago.Value; }
            set { cmbFormaPago.Value = value; }
        }

        /// <summary>Meses del extrafinanciamiento.</summary>
        public int NumMeses { get { return Convert.ToInt32(nudNumMeses.Value); } set { nudNumMeses.Value = value; } }

        /// <summary>Emisor de la tarjeta del extrafinanciamiento.</summary>
        public int CodigoEmisorExtraF { get { return Convert.ToInt32(nudCodigoEmisor.Value); } set { nudCodigoEmisor.Value = value; } }

        /// <summary>Tasa de interes del extrafinanciamiento, en porcentaje.</summary>
        public decimal TasaInteresExtraF { get { return nudTasaInteres.Value; } set { nudTasaInteres.Value = value; } }

        #endregion

        private void InitializeComponent()
        {
            txtCuentaCredito = NuevoTexto("txtCuentaCredito", 90, 5, 110);
            txtNombreCliente = NuevoTexto("txtNombreCliente", 290, 5, 260);
            txtClienteExclusivo = NuevoTexto("txtClienteExclusivo", 620, 5, 75);
            txtClienteExclusivo.ReadOnly = true;
            cmbTipoPago = NuevoCombo("cmbTipoPago", 90, 30);
            cmbFormaPago = NuevoCombo("cmbFormaPago", 290, 30);
            txtOrdenCompra = NuevoTexto("txtOrdenCompra", 510, 30, 185);
            chkFacturarANombreDelDueño = new CheckBox { Name = "chkFacturarANombreDelDueño", Text = "Facturar a nombre del dueño", Location = new Point(90, 55), AutoSize = true, Visible = false };
            txtAtencion = new TextBox { Name = "txtAtencion", Location = new Point(290, 55), Size = new Size(130, 20) };
            txtTelefono = new TextBox { Name = "txtTelefono", Location = new Point(470, 55), Size = new Size(90, 20) };
            txtCelular = new TextBox { Name = "txtCelular", Location = new Point(605, 55), Size = new Size(90, 20) };
            txtCorreoElectronico = new TextBox { Name = "txtCorreoElectronico", Location = new Point(90, 77), Size = new Size(190, 20) };
            lblExtraF = new Label { Text = "Meses / Emisor / Tasa:", Location = new Point(290, 80), AutoSize = true, Visible = false };
            nudNumMeses = new NumericUpDown { Name = "nudNumMeses", Location = new Point(420, 77), Size = new Size(50, 20), Maximum = 120, Visible = false };
            nudCodigoEmisor = new NumericUpDown { Name = "nudCodigoEmisor", Location = new Point(475, 77), Size = new Size(60, 20), Maximum = 100000, Visible = false };
            nudTasaInteres = new NumericUpDown { Name = "nudTasaInteres", Location = new Point(540, 77), Size = new Size(70, 20), Maximum = 100, DecimalPlaces = 2, Visible = false };

            txtCuentaCredito.KeyDown += new KeyEventHandler(txtCuentaCredito_KeyDown);
            txtOrdenCompra.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; TerminarEdicion(); } };
            cmbFormaPago.ValueChanged += delegate { cmbFormaPago_ValueChanged(); };

            Controls.AddRange(new Control[]
            {
                new Label { Text = "Cta. Crédito:", Location = new Point(5, 8), AutoSize = true },
                new Label { Text = "Cliente:", Location = new Point(205, 8), AutoSize = true },
                new Label { Text = "Lealtad:", Location = new Point(560, 8), AutoSize = true },
                new Label { Text = "Tipo Pago:", Location = new Point(5, 33), AutoSize = true },
                new Label { Text = "Forma Pago:", Location = new Point(205, 33), AutoSize = true },
                new Label { Text = "O. Compra:", Location = new Point(440, 33), AutoSize = true },
                new Label { Text = "Atención:", Location = new Point(230, 58), AutoSize = true },
                new Label { Text = "Tel.:", Location = new Point(440, 58), AutoSize = true },
                new Label { Text = "Cel.:", Location = new Point(570, 58), AutoSize = true },
                new Label { Text = "Correo:", Location = new Point(5, 80), AutoSize = true },
                txtCuentaCredito, txtNombreCliente, txtClienteExclusivo, cmbTipoPago, cmbFormaPago, txtOrdenCompra,
                chkFacturarANombreDelDueño, txtAtencion, txtTelefono, txtCelular, txtCorreoElectronico,
                lblExtraF, nudNumMeses, nudCodigoEmisor, nudTasaInteres
            });
            Size = new Size(702, 100);
        }

        private UltraTextEditor NuevoTexto(string pNombre, int pX, int pY, int pAncho)
        {
            UltraTextEditor lTexto = new UltraTextEditor();
            lTexto.Name = pNombre;
            lTexto.Location = new Point(pX, pY);
            lTexto.Size = new Size(pAncho, 21);
            return lTexto;
        }

        private UltraComboEditor NuevoCombo(string pNombre, int pX, int pY)
        {
            UltraComboEditor lCombo = new UltraComboEditor();
            lCombo.Name = pNombre;
            lCombo.Location = new Point(pX, pY);
            lCombo.Size = new Size(110, 21);
            return lCombo;
        }

        private void LlenarCombos()
        {
            DataTable dtTiposFactura = new DataTable("tipos_factura");
            dtTiposFactura.Columns.Add("valor", typeof(int));
            dtTiposFactura.Columns.Add("descripcion", typeof(string));
            dtTiposFactura.Rows.Add((int)TiposFactura.Efectivo, "Contado");
            dtTiposFactura.Rows.Add((int)TiposFactura.Credito, "Crédito");
            cmbTipoPago.DataSource = dtTiposFactura;
            cmbTipoPago.ValueMember = "valor";
            cmbTipoPago.DisplayMember = "descripcion";

            DataTable dtTiposPago = new DataTable("tipos_pago");
            dtTiposPago.Columns.Add("valor", typeof(int));
            dtTiposPago.Columns.Add("descripcion", typeof(string));
            dtTiposPago.Rows.Add((int)TiposPago.Efectivo, "Efectivo");
            dtTiposPago.Rows.Add((int)TiposPago.TarjetaCredito, "Tarjeta de Crédito");
            dtTiposPago.Rows.Add((int)TiposPago.Cheque, "Cheque");
            dtTiposPago.Rows.Add((int)TiposPago.ExtraFinanciamiento, "Extrafinanciamiento");
            cmbFormaPago.DataSource = dtTiposPago;
            cmbFormaPago.ValueMember = "valor";
            cmbFormaPago.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Deja el encabezado como para una factura nueva de contado.
        /// </summary>
        public void LimpiarControl()
        {
            CodigoCliente = CLIENTE_CONTADO;
            Cliente = null;
            ClienteCredito = null;
            txtCuentaCredito.Value = DBNull.Value;
            txtNombreCliente.Text = "";
            txtClienteExclusivo.Value = DBNull.Value;
            txtOrdenCompra.Text = "";
            txtAtencion.Text = "";
            txtTelefono.Text = "";
            txtCelular.Text = "";
            txtCorreoElectronico.Text = "";
            chkFacturarANombreDelDueño.Checked = false;
            sNombreClienteParaOT = null;
            cmbTipoPago.ReadOnly = false;
            cmbFormaPago.ReadOnly = false;
            cmbTipoPago.Value = (int)TiposFactura.Efectivo;
            cmbFormaPago.Value = (int)TiposPago.Efectivo;
            nudNumMeses.Value = 0;
            nudCodigoEmisor.Value = 0;
            nudTasaInteres.Value = 0;
        }

        /// <summary>
        /// Enter busca la cuenta escrita; F2 abre la busqueda de cuentas de credito.
        /// </summary>
        private void txtCuentaCredito_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Galnelin.Core.Sucursal lSucursal = new Galnelin.Core.Sucursal(PGConexion);
                lSucursal.RecuperarRegistro(Sucursal);
                frmBusquedaCodigo frmBuscar = new frmBusquedaCodigo(PGConexion, lSucursal, 1, User);
                if (frmBuscar.ShowDialog(this) == DialogResult.OK)
                {
                    txtCuentaCredito.Value = frmBuscar.Codigo;
                    SeleccionarCuentaCredito(frmBuscar.Codigo);
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (CuentaCredito == "")
                {
                    // Sin cuenta la factura es de contado.
                    ClienteCredito = null;
                    CodigoCliente = CLIENTE_CONTADO;
                    cmbTipoPago.Value = (int)TiposFactura.Efectivo;
                    txtNombreCliente.Focus();
                }
                else
                    SeleccionarCuentaCredito(CuentaCredito);
            }
        }

        private void SeleccionarCuentaCredito(string pCuentaCredito)
        {
            ClienteCredito lClienteCredito = new ClienteCredito(PGConexion);
            if (!lClienteCredito.RecuperarRegistro(pCuentaCredito))
            {
                AlertasSistema.Error("No se encontró la cuenta de crédito " + pCuentaCredito + ".");
                txtCuentaCredito.Focus();
                return;
            }
            ClienteCredito = lClienteCredito;
            CodigoCliente = lClienteCredito.CodigoCliente;
            txtNombreCliente.Text = lClienteCredito.Nombre;
            cmbTipoPago.Value = (int)TiposFactura.Credito;
            if (ClienteCreditoSeleccionado != null)
                ClienteCreditoSeleccionado(lClienteCredito);
            txtOrdenCompra.Focus();
        }

        private void cmbFormaPago_ValueChanged()
        {
            bool lExtraF = cmbFormaPago.Value != null && cmbFormaPago.Value != DBNull.Value && Convert.ToInt32(cmbFormaPago.Value) == (int)TiposPago.ExtraFinanciamiento;
            lblExtraF.Visible = lExtraF;
            nudNumMeses.Visible = lExtraF;
            nudCodigoEmisor.Visible = lExtraF;
            nudTasaInteres.Visible = lExtraF;
            if (OnCambioFormaPago != null)
                OnCambioFormaPago();
        }

        private void TerminarEdicion()
        {
            if (bTeclaF8Presionada)
                return;
            if (FinEdicion != null)
                FinEdicion();
        }
    }
}
