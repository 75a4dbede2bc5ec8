/*
 * A modal dialog that gathers the invoicing options for one work order: exemption document,
 * purchase order, seller code, the customer name on the invoice, identification and the payment
 * method. The constructor takes the caller's open PostgreSQL connection, branch code and
 * work-order dataset, and reads only row 0 of its ordentrabajo table. It prefills fields from a
 * credit account, then loads the seller and document-type lists. Each payment button records tPago
 * and runs ValidateData, which writes the exemption fields back into row 0 and captures the
 * seller; on success the dialog closes with OK. The caller then reads TipoPago, Vendedor,
 * nombrefactura, TipoDocumentoExoneracion and the extra-financing properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using DevExpress.XtraEditors;
using System.Globalization;
using Galnelin.Bodega;
using Galnelin.Core;
using Galnelin.WorkShop.DataSets;
using Sucursal = Galnelin.Core.Sucursal;
using Devart.Data.PostgreSql;
using static Galnelin.Core.Tools;
using Core.Lealtad.Clases;
using Galnelin.Bodega.V2.Facturacion.Components;
using Galnelin.WorkShop.COrdenTrabajo;

namespace Galnelin.WorkShop
{
	public class frmOpcionesFacturar : System.Windows.Forms.Form
	{
		#region Members

		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private System.Windows.Forms.ImageList ilImages;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Designer code creates an empty dataset here, but the constructor replaces it with the
		/// caller's dataset, so writes in ValidateData land in the caller's data.
		/// </summary>
		private dsOrdenTrabajo dsOrdenTrabajo1;
		public string nombre;
		public string NumeroCotizacionD3;

		#region Variables para datos extra para Resolución.

		public int CambiosFiscales_TipoDocumentoIdentificacionCliente;
		public string CambiosFiscales_Nombre_y_Apellido, CambiosFiscales_Numero_documento;
		public bool LlegoATopeParaPedirDatosExtras;

		#endregion Variables para datos extra para Resolución.


		/// <summary>
		/// Set by whichever payment button was pressed, before validation, so it changes even when
		/// validation fails; exposed through TipoPago.
		/// </summary>
		private TiposPago tPago;

		private System.Data.DataTable dtVendedores;
		private System.Data.DataTable dtMecanicos;

		private PgSqlConnection pscConnection;
		private String sSucursal;
		private Sucursal soSucursal;

		private String sMecanico;
		private String sVendedor;

		/// <summary>
		/// The constructor sets this to false, so Dispose leaves pscConnection open and the caller
		/// keeps ownership of it.
		/// </summary>
		private Boolean usaPool;
		private ConnectionPool cpPool;
		private Infragistics.Win.Misc.UltraButton cmdExtraFinanciamiento;
		private UltraCheckEditor chkExcenta;
		private UltraLabel ultraLabel1;
		private UltraLabel ultraLabel2;
		/// <summary>
		/// Holds the exemption document number that SelecionarDocumentoExonerado copies from the
		/// chosen field of frmDatosExonerados.
		/// </summary>
		public UltraTextEditor txtCarnet;
		private UltraLabel ultraLabel3;
		private UltraTextEditor txtOrdenCompra;
		private UltraLabel ultraLabel5;
		private UltraLabel txtcliente;
		/// <summary>
		/// Customer name for the invoice; payment handlers copy its text into nombrefactura.
		/// </summary>
		private UltraTextEditor ultraTextEditor1;
		/// <summary>
		/// Checked by default, which keeps the name box locked; unchecking it unlocks the name for
		/// editing.
		/// </summary>
		private UltraCheckEditor ultraCheckEditor1;
		private UltraLabel ultraLabel4;
		public UltraTextEditor txtObservaciones;
		private UltraLabel lblTicketAsociado;
		private UltraTextEditor txtITicketAsociado;
		private UltraButton cmdEfectivo;
		private UltraButton cmdCheque;
		private UltraButton cmdTCredito;
		private Panel panel1;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxVendedor;
		private UltraLabel ultraLabel6;
        private Label lblTipoDocumentoExonerado;
        public UltraTextEditor txtRTN;
		public UltraComboEditor cmbIdentificacion;
		public string nombrefactura;
        private int TicketID;
        /// <summary>
        /// Non-empty only when the work order's credit account was found in the constructor.
        /// </summary>
        public string sCuentaCredito = "";

		#endregion Members


		/// <summary>
		/// Order matters: controls must exist before they are set, and dsOrdenTrabajo1 must be the
		/// caller's dataset before row 0 is read. The dataset must hold at least one ordentrabajo
		/// row, or indexing throws.
		/// </summary>
		public frmOpcionesFacturar( PgSqlConnection pConnection, String pSucursal,dsOrdenTrabajo pOrdenTrabajo )
		{
			InitializeComponent();
			pscConnection = pConnection;
			usaPool = false;
			sSucursal = pSucursal;
			soSucursal = new Sucursal( pscConnection );
			soSucursal.RecuperarRegistro( sSucursal );
			dsOrdenTrabajo1 = pOrdenTrabajo;

            cbxVendedor.Value = dsOrdenTrabajo1.ordentrabajo[0].vendedorid;
			string CuentaCredito = "";
			// A typed row getter throws when the column is DBNull; the empty catch then leaves
			// CuentaCredito empty and the credit lookup is skipped.
			try
			{
				if (dsOrdenTrabajo1.ordentrabajo[0].cuentacredito != null)
				{
					CuentaCredito = dsOrdenTrabajo1.ordentrabajo[0].cuentacredito;
				}
			}catch(Exception e){
				
			}

			if (!string.IsNullOrEmpty(CuentaCredito)){
				ClienteCredito Cc=new ClienteCredito(pConnection);
				Cc.RecuperarRegistro(CuentaCredito);
				
				// A found credit account supplies the RTN and locks the name checkbox, so the
				// invoice name cannot be edited for credit customers.
				if (Cc.Recuperado){
					txtRTN.Text = Cc.Rtn;
                     cmbIdentificacion.Value = Factura.TipoIdentificacionCliente.Rtn;
					sCuentaCredito=CuentaCredito;
					ultraCheckEditor1.Enabled=false;
				}
			}

			LoadTables();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a pooled connection is handed back here; with usaPool false the connection is
			// left alone.
			if( usaPool )
			{
				cpPool.Close( pscConnection );
				pscConnection = null;
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesFacturar));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.cmdExtraFinanciamiento = new Infragistics.Win.Misc.UltraButton();
            this.chkExcenta = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCarnet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOrdenCompra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcliente = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTicketAsociado = new Infragistics.Win.Misc.UltraLabel();
            this.txtITicketAsociado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdEfectivo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCheque = new Infragistics.Win.Misc.UltraButton();
            this.cmdTCredito = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTipoDocumentoExonerado = new System.Windows.Forms.Label();
            this.txtRTN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbIdentificacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxVendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtITicketAsociado)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdCancelar.Appearance = appearance1;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.ImageSize = new System.Drawing.Size(30, 30);
            this.cmdCancelar.Location = new System.Drawing.Point(0, 419);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(348, 36);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdCancelar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(163, 35);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdExtraFinanciamiento
            // 
            this.cmdExtraFinanciamiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = global::Galnelin.WorkShop.Properties.Resources.Credit_Card_icon48px;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmdExtraFinanciamiento.Appearance = appearance2;
            this.cmdExtraFinanciamiento.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdExtraFinanciamiento.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmdExtraFinanciamiento.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdExtraFinanciamiento.Location = new System.Drawing.Point(0, 383);
            this.cmdExtraFinanciamiento.Name = "cmdExtraFinanciamiento";
            this.cmdExtraFinanciamiento.Size = new System.Drawing.Size(348, 36);
            this.cmdExtraFinanciamiento.TabIndex = 10;
            this.cmdExtraFinanciamiento.Text = "Extra Financiamiento";
            this.cmdExtraFinanciamiento.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdExtraFinanciamiento.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdExtraFinanciamiento.Click += new System.EventHandler(this.cmdExtraFinanciamiento_Click);
            this.cmdExtraFinanciamiento.MouseEnter += new System.EventHandler(this.cmdExtraFinanciamiento_MouseEnter);
            this.cmdExtraFinanciamiento.MouseLeave += new System.EventHandler(this.cmdExtraFinanciamiento_MouseLeave);
            // 
            // chkExcenta
            // 
            this.chkExcenta.Location = new System.Drawing.Point(4, 21);
            this.chkExcenta.Name = "chkExcenta";
            this.chkExcenta.Size = new System.Drawing.Size(128, 20);
            this.chkExcenta.TabIndex = 0;
            this.chkExcenta.Text = "Excenta de Impuesto";
            this.chkExcenta.CheckedChanged += new System.EventHandler(this.chkExcenta_CheckedChanged);
            this.chkExcenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkExcenta_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(348, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Opciones";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(136, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Carnet:";
            // 
            // txtCarnet
            // 
            this.txtCarnet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCarnet.Enabled = false;
            this.txtCarnet.Location = new System.Drawing.Point(184, 21);
            this.txtCarnet.Name = "txtCarnet";
            this.txtCarnet.Size = new System.Drawing.Size(159, 22);
            this.txtCarnet.TabIndex = 0;
            this.txtCarnet.Enter += new System.EventHandler(this.txtCarnet_Enter);
            this.txtCarnet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarnet_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(4, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Orden Compra:";
            // 
            // txtOrdenCompra
            // 
            this.txtOrdenCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOrdenCompra.Location = new System.Drawing.Point(88, 66);
            this.txtOrdenCompra.Name = "txtOrdenCompra";
            this.txtOrdenCompra.Size = new System.Drawing.Size(255, 22);
            this.txtOrdenCompra.TabIndex = 1;
            this.txtOrdenCompra.Enter += new System.EventHandler(this.txtOrdenCompra_Enter);
            this.txtOrdenCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrdenCompra_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(4, 94);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Vendedor:";
            // 
            // txtcliente
            // 
            this.txtcliente.Location = new System.Drawing.Point(24, 118);
            this.txtcliente.Name = "txtcliente";
            this.txtcliente.Size = new System.Drawing.Size(64, 16);
            this.txtcliente.TabIndex = 10;
            this.txtcliente.Text = "Cliente :";
            this.txtcliente.Click += new System.EventHandler(this.txtcliente_Click);
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraTextEditor1.Enabled = false;
            this.ultraTextEditor1.Location = new System.Drawing.Point(88, 114);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(255, 22);
            this.ultraTextEditor1.TabIndex = 2;
            this.ultraTextEditor1.Enter += new System.EventHandler(this.ultraTextEditor1_Enter);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Checked = true;
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(4, 114);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor1.TabIndex = 12;
            this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.ultraCheckEditor1_CheckedChanged);
            this.ultraCheckEditor1.Click += new System.EventHandler(this.ultraCheckEditor1_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(4, 167);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 49);
            this.ultraLabel4.TabIndex = 13;
            this.ultraLabel4.Text = "Observaciones:";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.AcceptsReturn = true;
            this.txtObservaciones.AcceptsTab = true;
            this.txtObservaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtObservaciones.Location = new System.Drawing.Point(88, 167);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(255, 68);
            this.txtObservaciones.TabIndex = 5;
            this.txtObservaciones.Enter += new System.EventHandler(this.txtObservaciones_Enter);
            this.txtObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservaciones_KeyDown);
            // 
            // lblTicketAsociado
            // 
            this.lblTicketAsociado.Location = new System.Drawing.Point(4, 246);
            this.lblTicketAsociado.Name = "lblTicketAsociado";
            this.lblTicketAsociado.Size = new System.Drawing.Size(93, 20);
            this.lblTicketAsociado.TabIndex = 14;
            this.lblTicketAsociado.Text = "Ticket Asociado:";
            // 
            // txtITicketAsociado
            // 
            this.txtITicketAsociado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtITicketAsociado.Enabled = false;
            this.txtITicketAsociado.Location = new System.Drawing.Point(103, 241);
            this.txtITicketAsociado.Name = "txtITicketAsociado";
            this.txtITicketAsociado.ReadOnly = true;
            this.txtITicketAsociado.Size = new System.Drawing.Size(240, 22);
            this.txtITicketAsociado.TabIndex = 6;
            // 
            // cmdEfectivo
            // 
            this.cmdEfectivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdEfectivo.Appearance = appearance4;
            this.cmdEfectivo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdEfectivo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmdEfectivo.ImageList = this.ilImages;
            this.cmdEfectivo.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdEfectivo.Location = new System.Drawing.Point(0, 275);
            this.cmdEfectivo.Name = "cmdEfectivo";
            this.cmdEfectivo.Size = new System.Drawing.Size(348, 36);
            this.cmdEfectivo.TabIndex = 7;
            this.cmdEfectivo.Text = "Efectivo";
            this.cmdEfectivo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEfectivo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEfectivo.Click += new System.EventHandler(this.cmdEfectivo_Click);
            this.cmdEfectivo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdEfectivo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdCheque
            // 
            this.cmdCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdCheque.Appearance = appearance5;
            this.cmdCheque.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCheque.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmdCheque.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdCheque.Location = new System.Drawing.Point(0, 311);
            this.cmdCheque.Name = "cmdCheque";
            this.cmdCheque.Size = new System.Drawing.Size(348, 36);
            this.cmdCheque.TabIndex = 8;
            this.cmdCheque.Text = "Cheque";
            this.cmdCheque.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCheque.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCheque.Click += new System.EventHandler(this.cmdCheque_Click);
            this.cmdCheque.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdCheque.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdTCredito
            // 
            this.cmdTCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Control;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdTCredito.Appearance = appearance6;
            this.cmdTCredito.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdTCredito.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmdTCredito.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdTCredito.Location = new System.Drawing.Point(0, 347);
            this.cmdTCredito.Name = "cmdTCredito";
            this.cmdTCredito.Size = new System.Drawing.Size(348, 36);
            this.cmdTCredito.TabIndex = 9;
            this.cmdTCredito.Text = "Tarjeta de Credito";
            this.cmdTCredito.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdTCredito.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdTCredito.Click += new System.EventHandler(this.cmdTCredito_Click);
            this.cmdTCredito.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdTCredito.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipoDocumentoExonerado);
            this.panel1.Controls.Add(this.txtRTN);
            this.panel1.Controls.Add(this.cmbIdentificacion);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Controls.Add(this.cmdExtraFinanciamiento);
            this.panel1.Controls.Add(this.cmdTCredito);
            this.panel1.Controls.Add(this.cmdCheque);
            this.panel1.Controls.Add(this.cmdEfectivo);
            this.panel1.Controls.Add(this.txtITicketAsociado);
            this.panel1.Controls.Add(this.lblTicketAsociado);
            this.panel1.Controls.Add(this.txtObservaciones);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraCheckEditor1);
            this.panel1.Controls.Add(this.ultraTextEditor1);
            this.panel1.Controls.Add(this.txtcliente);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.txtOrdenCompra);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.txtCarnet);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.chkExcenta);
            this.panel1.Controls.Add(this.cbxVendedor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 454);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblTipoDocumentoExonerado
            // 
            this.lblTipoDocumentoExonerado.AutoSize = true;
            this.lblTipoDocumentoExonerado.Location = new System.Drawing.Point(185, 48);
            this.lblTipoDocumentoExonerado.Name = "lblTipoDocumentoExonerado";
            this.lblTipoDocumentoExonerado.Size = new System.Drawing.Size(139, 13);
            this.lblTipoDocumentoExonerado.TabIndex = 18;
            this.lblTipoDocumentoExonerado.Text = "Tipo Documento Exonerado";
            this.lblTipoDocumentoExonerado.Visible = false;
            // 
            // txtRTN
            // 
            this.txtRTN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRTN.Location = new System.Drawing.Point(88, 140);
            this.txtRTN.Name = "txtRTN";
            this.txtRTN.Size = new System.Drawing.Size(151, 22);
            this.txtRTN.TabIndex = 3;
            this.txtRTN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor2_KeyDown);
            // 
            // cmbIdentificacion
            // 
            this.cmbIdentificacion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbIdentificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbIdentificacion.Location = new System.Drawing.Point(245, 141);
            this.cmbIdentificacion.Name = "cmbIdentificacion";
            this.cmbIdentificacion.Size = new System.Drawing.Size(98, 21);
            this.cmbIdentificacion.TabIndex = 4;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 145);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(85, 21);
            this.ultraLabel6.TabIndex = 17;
            this.ultraLabel6.Text = "Identificación:";
            // 
            // cbxVendedor
            // 
            this.cbxVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxVendedor.CheckedListSettings.CheckStateMember = "";
            this.cbxVendedor.Location = new System.Drawing.Point(88, 90);
            this.cbxVendedor.Name = "cbxVendedor";
            this.cbxVendedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxVendedor.Size = new System.Drawing.Size(255, 22);
            this.cbxVendedor.TabIndex = 2;
            this.cbxVendedor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxVendedor_InitializeLayout);
            this.cbxVendedor.Enter += new System.EventHandler(this.cbxVendedor_Enter);
            this.cbxVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVendedor_KeyDown);
            // 
            // frmOpcionesFacturar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(348, 454);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOpcionesFacturar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opciones de Facturación";
            this.Activated += new System.EventHandler(this.frmOpcionesFacturar_Activated);
            this.Load += new System.EventHandler(this.frmOpcionesFacturar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtITicketAsociado)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVendedor)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Shared hover effect for the Cancel and payment buttons; it changes the appearance object
		/// of whichever button raised the event.
		/// </summary>
		private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.White;

		}

		private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.White);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.FromKnownColor(KnownColor.Control);
		}

		/// <summary>
		/// Only active sellers are listed, ordered by branch then code; the combo both stores and
		/// shows the seller code.
		/// </summary>
		private void LoadTables()
		{
			dtVendedores = new DataTable();
			dtMecanicos = new DataTable();

			PgSqlDataAdapter pgVendedor = new PgSqlDataAdapter( "SELECT codigovendedor, nombre FROM vendedores WHERE activo order by sucursal,codigovendedor", pscConnection );
			pgVendedor.Fill( dtVendedores );

				cbxVendedor.DataSource = dtVendedores;
				cbxVendedor.ValueMember = "codigovendedor";
				cbxVendedor.DisplayMember = "codigovendedor";

			CargarTiposDocumentos();
		}

		/// <summary>
		/// Returns false without touching the row when a check fails, so row 0 is only written
		/// after every check passes.
		/// </summary>
		private bool ValidateData()
		{
			if (chkExcenta.Checked)
			{
				// An exempt invoice is rejected when either the carnet or the purchase order is
				// empty, so both must be filled.
				if (txtCarnet.Text == "" || txtOrdenCompra.Text == "")
				{
					AlertasSistema.Error("Si la factura es excenta, debe ingresar el numero de carnet o orden de compra.");
					return false;
				}
			}

			// An empty seller combo can report either null or DBNull, so both are tested.
			if (( cbxVendedor.Value == null ) | ( cbxVendedor.Value == DBNull.Value ))
			{
				AlertasSistema.Error("Debe seleccionar un codigo de vendedor.");
				return false;
			}

			dsOrdenTrabajo.ordentrabajoRow tpRow = dsOrdenTrabajo1.ordentrabajo[0];
			tpRow.es_exonerada = chkExcenta.Checked;
			tpRow.carnetexoneracion = txtCarnet.Text;
			tpRow.ordencompra = txtOrdenCompra.Text;			
			sVendedor = cbxVendedor.Value.ToString();

			return true;
		}

		/// <summary>
		/// Document types flagged as void are left out; the combo value is tipo_documento_id,
		/// matching the Factura.TipoIdentificacionCliente values assigned elsewhere.
		/// </summary>
		private void CargarTiposDocumentos()
		{
			PgSqlDataAdapter db_adapter = new PgSqlDataAdapter(new PgSqlCommand(@"SELECT 
                              x.tipo_documento_id as id,
                              x.descripcion
                            FROM 
                              public.tipo_documento_cliente x
                            where not x.nulo 
                            order by x.tipo_documento_id", this.pscConnection));

			DataTable dt = new DataTable("dt1");

			db_adapter.Fill(dt);

			cmbIdentificacion.DataSource = dt;
			cmbIdentificacion.ValueMember = "id";
			cmbIdentificacion.DisplayMember = "descripcion";
		}

		/// <summary>
		/// Resets the exemption type first, so cancelling the dialog leaves Ninguno. Which field
		/// was filled decides the type: only Constancia filled gives Constancia de Registro, only
		/// Orden gives Orden de Compra Exenta, and any other mix falls to Registro de SAG. For
		/// example, with both Orden and Registro filled, the Registro value is used.
		/// </summary>
		private void SelecionarDocumentoExonerado()
		{
			TipoDocumentoExoneracion = TipoDocumentosExonerados.Ninguno;

			frmDatosExonerados dlgDatos = new frmDatosExonerados();
			var dResul = dlgDatos.ShowDialog(this);

			if (dResul == DialogResult.OK)
			{
				lblTipoDocumentoExonerado.Show();

				//Si ninguno de los campos se llena significa que se selecciono Constancia de Registro.
				if (dlgDatos.txtOrden.Text.Trim() == "" && dlgDatos.txtRegistro.Text.Trim() == "")
				{
					txtCarnet.Value = dlgDatos.txtConstancia.Value;
					lblTipoDocumentoExonerado.Text = "Constancia de Registro";

					TipoDocumentoExoneracion = TipoDocumentosExonerados.Constancia_de_Registro_Exoneración;
				}
				//Si es el orden compra exenta.
				else if (dlgDatos.txtRegistro.Text.Trim() == "" && dlgDatos.txtConstancia.Text.Trim() == "")
				{
					txtCarnet.Value = dlgDatos.txtOrden.Value;
					lblTipoDocumentoExonerado.Text = "Orden de Compra Exenta";

					TipoDocumentoExoneracion = TipoDocumentosExonerados.Orden_de_Compra_Exenta;
				}
				else
				{
					txtCarnet.Value = dlgDatos.txtRegistro.Value;
					lblTipoDocumentoExonerado.Text = "Registro de SAG";
					TipoDocumentoExoneracion = TipoDocumentosExonerados.Registro_de_SAG;
				}
			}
			else
			{
				// Unchecking chkExcenta here re-enters chkExcenta_CheckedChanged, which hides the
				// label and clears the carnet. When the outer handler resumes, it sets
				// txtCarnet.Enabled from the now unchecked box, so the carnet ends up disabled.
				txtCarnet.Enabled = true;
				chkExcenta.Checked = false;
			}
		}

		/// <summary>
		/// Cash and cheque need only ValidateData. nombrefactura is assigned after Close and even
		/// on failure, because the handler keeps running before ShowDialog returns.
		/// </summary>
		private void cmdEfectivo_Click(object sender, System.EventArgs e)
		{
			tPago = TiposPago.Efectivo;
			if (ValidateData())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				cbxVendedor.Focus();
			}
			this.nombrefactura = ultraTextEditor1.Text;
		}

		private void cmdTCredito_Click(object sender, System.EventArgs e)
		{
			tPago = TiposPago.TarjetaCredito;
			if (ValidateData())
			{
				// tipofactura 2 marks a credit invoice, which cannot be paid by card. The early
				// return leaves the dialog open and skips setting nombrefactura.
				if (dsOrdenTrabajo1.ordentrabajo[0].tipofactura == 2)
				{
					AlertasSistema.Error("No puede pagarse una factura al credito con Tarjeta de Credito, no esta permitido por la gerencia.");
					return;
				}
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				cbxVendedor.Focus();
			}
			this.nombrefactura = ultraTextEditor1.Text;
		}

		private void cmdCheque_Click(object sender, System.EventArgs e)
		{
			tPago = TiposPago.Cheque;

			if (ValidateData())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				cbxVendedor.Focus();
			}
			this.nombrefactura = ultraTextEditor1.Text;
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel, so the caller sees Cancel.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cbxMecanico_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			e.Layout.AutoFitColumns = true;
		}

		private void cbxVendedor_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			e.Layout.AutoFitColumns = true;
		}
		#region Vars para la facturacion extrafinanciada

		//Estas variables se utilizan en los metodos de ui para imprimir correctamente la factura electronica

		private int vNumMesesExtraF;

		/// <summary>
		/// These three values are filled only by the extra-financing path from
		/// frmSeleccionarEmisorExtraF; for other payment types they keep their previous values.
		/// </summary>
		public int NumMesesExtraF
		{
			get { return this.vNumMesesExtraF; }
			set { this.vNumMesesExtraF = value; }
		}

		private int vCodigoEmisor;

		public int CodigoEmisor
		{
			get { return this.vCodigoEmisor; }
			set { this.vCodigoEmisor = value; }
		}

		private decimal vTasaComisionEmisor;

		public decimal TasaComisionEmisor
		{
			get { return this.vTasaComisionEmisor; }
			set { this.vTasaComisionEmisor = value; }
		}



		/// <summary>
		/// Checking opens the exemption-document dialog; unchecking hides the document label and
		/// clears the carnet.
		/// </summary>
		private void chkExcenta_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkExcenta.Checked)
			{
				SelecionarDocumentoExonerado();
			}
			else
			{
				lblTipoDocumentoExonerado.Hide();
				txtCarnet.Text = "";
			}

			txtCarnet.Enabled = chkExcenta.Checked;
		}

		/// <summary>
		/// Enter walks the fields in order: exemption check, then carnet when exempt or purchase
		/// order, then seller, then observations.
		/// </summary>
		private void chkExcenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
			{
				if( chkExcenta.Checked )
				{
					txtCarnet.Focus();
				}
				else
				{
					txtOrdenCompra.Focus();
				}
			}
		}

		private void txtCarnet_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
			{
				txtOrdenCompra.Focus();
			}
		}

		private void txtOrdenCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
			{
				cbxVendedor.Focus();
			}
		}

		private void cbxVendedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
			{
				txtObservaciones.Focus();
			}
		}

		#endregion Vars para la facturacion extrafinanciada

		private void panel1_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Runs only when the invoice name is blank. It first takes nombrecliente_enfactura from
		/// row 0, where DBNull becomes an empty string and only a missing row or column throws. The
		/// associated ticket is looked up only on this path.
		/// </summary>
		private void frmOpcionesFacturar_Load(object sender, EventArgs e)
		{
			if (ultraTextEditor1.Text == null || ultraTextEditor1.Value == System.DBNull.Value || ultraTextEditor1.Text == "")
			{
				bool validacion = false;
				try
				{
					ultraTextEditor1.Text = dsOrdenTrabajo1.ordentrabajo.Rows[0]["nombrecliente_enfactura"].ToString();
					validacion = true;
				}catch(Exception extle)
				{
					validacion = false;
				}

				ObtenerNumeroTicketAsociadoAOrdenTrabajo();

				// Fallback when the first read threw: a loyalty customer id above 0 supplies the
				// full name and identification, and these override any RTN set from the credit
				// account.
				if (!validacion)
				{
					int LealtadClienteId = 0;
					try
					{
						// The typed getter throws on DBNull; the id then stays 0 and the branch
						// below retries the plain name column.
						LealtadClienteId = dsOrdenTrabajo1.ordentrabajo[0].cliente_exclusivo_id;
					}catch(Exception eLealtadClienteId)
					{
						
					}

					if (LealtadClienteId == 0)
					{
						ultraTextEditor1.Text = dsOrdenTrabajo1.ordentrabajo.Rows[0]["nombrecliente_enfactura"].ToString();
					}
					else if (LealtadClienteId > 0)
					{
						ClienteLealtad Cliente = new ClienteLealtad(pscConnection);
						Cliente.RecuperarRegistro(LealtadClienteId);
						ultraTextEditor1.Text = Cliente.Nombres + " " + Cliente.Apellido1 + " " + Cliente.Apellido2;

						// RTN is preferred; without it the cedula is used and the identification
						// type changes to match.
						if (!string.IsNullOrEmpty(Cliente.RTN_Cliente))
						{
							txtRTN.Text = Cliente.RTN_Cliente;
                            cmbIdentificacion.Value = Factura.TipoIdentificacionCliente.Rtn;
						}
						else
						{
							txtRTN.Text = Cliente.Cedula;
                            cmbIdentificacion.Value = Factura.TipoIdentificacionCliente.Cedula;
						}
					}
				}
			}
			cbxVendedor.Focus();
		}

		/// <summary>
		/// Asks the database function for the ticket linked to this work order id. A result of 0 is
		/// shown as no associated ticket; any other value is kept in TicketID and displayed.
		/// </summary>
		private void ObtenerNumeroTicketAsociadoAOrdenTrabajo()
		{
			PgSqlCommand Comando = new PgSqlCommand("select * from taller.sp_obtener_ticket_en_ordentrabajo ( :otid )", pscConnection);
			Comando.Parameters.Add("otid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
			TicketID = Convert.ToInt32(Comando.ExecuteScalar());

			if (TicketID != 0)
			{
				txtITicketAsociado.Text = TicketID.ToString();
			}
			else
			{
				txtITicketAsociado.Text = "No hay Ticket Asociado";
			}

		}

		private void txtcliente_Click(object sender, EventArgs e)
		{

		}

		private void ultraCheckEditor1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Unchecking enables the name box and focuses it for typing.
		/// </summary>
		private void ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
		{
			if (ultraCheckEditor1.Checked)
			{
				ultraTextEditor1.Enabled = false;
			}
			else
			{
				ultraTextEditor1.Enabled = true;
				ultraTextEditor1.Focus();
			}
		}

		public TiposPago TipoPago
		{
			get
			{
				return (tPago);
			}
		}

		public String Mecanico
		{
			get
			{
				return (sMecanico);
			}
		}

		public String Vendedor
		{
			get
			{
				return (sVendedor);
			}
		}


		private void txtObservaciones_Enter(object sender, EventArgs e)
		{
			txtObservaciones.SelectAll();
		}

		private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Enter jumps to the cash button; a plain Enter stays in the box because
			// AcceptsReturn is set.
			if (e.Control && e.KeyCode == Keys.Return)
			{
				cmdEfectivo.Focus();
			}
		}

		/// <summary>
		/// Runs each time the form is activated, including on return from child dialogs, putting
		/// focus back on the seller combo.
		/// </summary>
		private void frmOpcionesFacturar_Activated(object sender, EventArgs e)
		{
			cbxVendedor.Focus();
		}

		private void txtCarnet_Enter(object sender, EventArgs e)
		{
			txtCarnet.SelectAll();
		}

		private void txtOrdenCompra_Enter(object sender, EventArgs e)
		{
			txtOrdenCompra.SelectAll();
		}

		private void cbxVendedor_Enter(object sender, EventArgs e)
		{
		}

		private void ultraTextEditor1_Enter(object sender, EventArgs e)
		{
			ultraTextEditor1.SelectAll();
		}

		/// <summary>
		/// Follows the card rules, then asks for issuer, months and rate. If that dialog is
		/// cancelled, the form stays open with tPago already set to ExtraFinanciamiento and row 0
		/// already updated by ValidateData.
		/// </summary>
		private void cmdExtraFinanciamiento_Click(object sender, EventArgs e)
		{
			tPago = TiposPago.ExtraFinanciamiento;

			if( ValidateData() )
			{
				if (dsOrdenTrabajo1.ordentrabajo[0].tipofactura == 2)
				{
					AlertasSistema.Error("No puede pagarse una factura al credito con Extra Financiamiento, no esta permitido por la gerencia.");
					return;
				}

				Galnelin.WorkShop.COrdenTrabajo.frmSeleccionarEmisorExtraF frmExtraF = new frmSeleccionarEmisorExtraF(pscConnection, sSucursal);
				if (frmExtraF.ShowDialog() == DialogResult.OK)
				{
					this.NumMesesExtraF = frmExtraF.NumMesesExtraF;
					this.CodigoEmisor = frmExtraF.CodigoEmisorExtraF;
					this.TasaComisionEmisor = frmExtraF.TasaInteresExtraF;

					DialogResult = DialogResult.OK;
					Close();
				}

			}
			else
			{
				cbxVendedor.Focus();
			}

			this.nombrefactura = ultraTextEditor1.Text;
		}

		/// <summary>
		/// Set only in SelecionarDocumentoExonerado; unchecking chkExcenta does not reset it, so it
		/// keeps the last choice until the next selection.
		/// </summary>
		public TipoDocumentosExonerados TipoDocumentoExoneracion{ get; private set; }

		private void cmdExtraFinanciamiento_MouseEnter(object sender, EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor( KnownColor.Highlight );;
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor( KnownColor.InactiveCaptionText );
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.White ;
		}

		private void cmdExtraFinanciamiento_MouseLeave(object sender, EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor( KnownColor.White );
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.FromKnownColor( KnownColor.Control ) ;
		}

		private void ultraTextEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

	}
}
