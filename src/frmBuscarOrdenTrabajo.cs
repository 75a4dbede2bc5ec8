/*
 * Searches workshop work orders in a PostgreSQL database and shows each match with its client,
 * vehicle and state, plus optional detail, in one hierarchical grid. Every search method passes
 * one FROM/WHERE fragment to Buscar. Buscar wraps that fragment into a query for each related
 * table and fills four typed data sets from it, all bound in the designer to grdOrdenes and its
 * lookup drop-downs. Activating a row stores the order number in iOrdenTrabajo. Pressing Enter
 * then opens that order in frmOrden_Trabajo, or, in the vehicle mode, ultraButton1 copies its
 * suggested work into another order. The connection is either handed in by the caller or taken
 * from ConnectionPool, and Dispose returns it only in the second case.
 */
namespace Galnelin.WorkShop
{
	using System;
	using Devart.Data.PostgreSql;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using System.Data.SqlClient;
	using System.Data.Common;
	using Infragistics.Win.UltraWinGrid.ExcelExport;

    /// <summary>
	/// Summary description for frmBuscarOrdenTrabajo.
	/// </summary>
	public class frmBuscarOrdenTrabajo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdOrdenes;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusqueda;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private System.Windows.Forms.ImageList iImages;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter uExporter;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDetallado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSin;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOptions;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddCliente;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddPlaca;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddMecanico;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddInspeccion;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddServicios;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddSintoma;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEstado;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxMecanico;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEstado;
		private System.Windows.Forms.SaveFileDialog sDialog;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
		private Galnelin.WorkShop.DataSets.dsMecanico dsMecanico1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private Galnelin.WorkShop.DataSets.dsEstado dsEstado1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddTipoEntrega;
		/// <summary>
		/// si es True solo lo chequea y lo deja detallado sin ningun tipo de acceso a formulario de ordenes de trabajo
		/// </summary>
        private bool ts=false;
		/// <summary>
		/// Target order for the suggested-work copy in ultraButton1_Click; it is only assigned in
		/// the vehiculoid constructors.
		/// </summary>
		private int orden;

        private Galnelin.Core.Users_Login.UsersLogin UserActual;
		private PgSqlConnection pscConnection;
        private string sSucursal;
        /// <summary>
        /// Order number of the row last activated in grdOrdenes; 0 until a row is activated.
        /// OrdenTrabajo exposes it.
        /// </summary>
        private int iOrdenTrabajo;
        private string sUsuario;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdExportar;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Pool that supplied pscConnection; it stays null in the constructors that receive an open
        /// connection.
        /// </summary>
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True while this form owns a pooled connection. Dispose returns the connection to cpPool
        /// only when this is true, and grdOrdenes_KeyDown clears it when it hands the connection to
        /// another form.
        /// </summary>
        private bool usaPool = false;
		/// <summary>
		/// Uses a caller-owned open connection, so usaPool stays false and Dispose leaves the
		/// connection open. The mechanic list is loaded at once so cbxMecanico has entries before
		/// any search.
		/// </summary>
		public frmBuscarOrdenTrabajo(PgSqlConnection pConnection, string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserActual)
		{
            InitializeComponent();

            this.sSucursal = pSucursal;
			this.pscConnection = pConnection;
            usaPool = false;
            this.sUsuario = "";
            UserActual = pUserActual;
			PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            // The mechanic list fills both data sets: dsMecanico1 feeds ddMecanico and
            // cbxMecanico, whose list each search leaves as it is.
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");
            this.ts = false;

		}
        /// <summary>
        /// Opens a connection from the pool for sConnection, so Dispose must later close it through
        /// cpPool. sUsuario is left empty and is passed on as is to frmOrden_Trabajo.
        /// </summary>
        public frmBuscarOrdenTrabajo(string sConnection, string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();
            this.UserActual = pUserActual;
            this.sSucursal = pSucursal;
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnection);
            pscConnection = cpPool.Open();
            usaPool = true;
            this.sUsuario = "";
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");
         
            this.ts = false;
        }
        /// <summary>
        /// Same as the pooled constructor above, but it keeps pUsuario for the order form opened on
        /// Enter.
        /// </summary>
        public frmBuscarOrdenTrabajo(string sConnectionString, string pSucursal, string pUsuario, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();
            this.UserActual = pUserActual;

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            this.sSucursal = pSucursal;
            pscConnection = cpPool.Open();
            usaPool = true;
            this.sUsuario = pUsuario;
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");
            this.ts = false;
        }
        /// <summary>
        /// Caller-owned connection with a user name; nothing here is returned to a pool on Dispose.
        /// </summary>
        public frmBuscarOrdenTrabajo(PgSqlConnection pConnection, string pSucursal, string pUsuario, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();

            this.UserActual = pUserActual;
            this.sSucursal = pSucursal;
            this.pscConnection = pConnection;
            usaPool = false;
            this.sUsuario = pUsuario;
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");
            this.ts = false;
        }
        /// <summary>
        /// Vehicle history mode over a pooled connection. It hides every search control, shows the
        /// label and the Añadir button, and runs the search for vehiculoid straight away, so the
        /// grid is filled before the form is shown.
        /// </summary>
        public frmBuscarOrdenTrabajo(string sConnectionString, string pSucursal, string pUsuario,string vehiculoid, int orden, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();
            this.UserActual = pUserActual;
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            this.sSucursal = pSucursal;
            pscConnection = cpPool.Open();
            usaPool = true;
            this.sUsuario = pUsuario;
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");

            //Ocultando columnas y botones
            this.osOptions.Visible = false;
            this.txtBusqueda.Visible = false;
            this.chkDetallado.Visible = false;
            this.chkSin.Visible = false;
            this.groupBox3.Visible = false;
            // The label and the Añadir button are hidden by the designer and appear only in this
            // mode.
            this.ultraLabel1.Visible = true;

            this.cmdBuscar.Visible = false;
            this.cmdCerrar.Visible = false;
            this.cmdExportar.Visible = false;
            this.ultraButton1.Visible = true;

            // The option set, check boxes and text box are hidden, but Buscar still reads their
            // values, so they are set here before the search.
            this.ts = true;
            this.orden = orden;
            // Unchecked makes Buscar bind estado to -1, so orders in any of the states 1 to 7
            // listed in cbxEstado are kept.
            this.chkSin.Checked=false;
            // Checked makes Buscar also load inspection sheets, detail lines, suggested work and
            // the state log.
            this.chkDetallado.Checked=true;
            // Index 6 is the osOptions item with no display text. Buscar binds the vehiculoid
            // parameter for it, and osOptions_ValueChanged has no case for it, so control
            // visibility stays as set above.
            this.osOptions.CheckedIndex=6;
            // Convert.ToInt64 reads this text in Buscar, so vehiculoid must be an integer string.
            this.txtBusqueda.Text = vehiculoid;
            BuscarPorVehiculo();
        }
        /// <summary>
        /// Vehicle history mode over a caller-owned connection. It has the same steps as the pooled
        /// variant, but usaPool stays false.
        /// </summary>
        public frmBuscarOrdenTrabajo(PgSqlConnection pConnection, string pSucursal, string pUsuario, string vehiculoid, int orden, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();
           this.UserActual = pUserActual;
            this.sSucursal = pSucursal;
            this.pscConnection = pConnection;
            usaPool = false;
            this.sUsuario = pUsuario;
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter("SELECT * FROM taller.mecanico;", this.pscConnection);
            sqlAdapter1.Fill(this.dsMecanico1, "mecanico");
            sqlAdapter1.Fill(this.dsOrdenTrabajo1, "mecanico");

            //Ocultando columnas y botones
            this.osOptions.Visible = false;
            this.txtBusqueda.Visible = false;
            this.chkDetallado.Visible = false;
            this.chkSin.Visible = false;
            this.groupBox3.Visible = false;
            this.ultraLabel1.Visible = true;
            this.cmdBuscar.Visible = false;
            this.cmdCerrar.Visible = false;
            this.cmdExportar.Visible = false;
            this.ultraButton1.Visible = true;


            this.ts = true;
            this.orden = orden;
            this.chkSin.Checked=false;
            this.chkDetallado.Checked=true;
            this.osOptions.CheckedIndex=6;
            this.txtBusqueda.Text = vehiculoid;
            BuscarPorVehiculo();
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Only a pooled connection goes back to the pool here. A connection passed in by the
            // caller stays open for the caller, and one handed to frmOrden_Trabajo was already
            // detached by clearing usaPool.
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", -1, "ddCliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid", -1, "ddPlaca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid", -1, "ddMecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", -1, "ddEstado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajotrabajosugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajotrabajosugerido", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadsugerida");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadautorizada");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cancelado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_ordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal_autorizado");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", -1, "ddTipoEntrega");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid", -1, "ddMecanico");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid", -1, "ddInspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid", -1, "ddServicios");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid", -1, "ddSintoma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid", -1, "ddEstado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("red");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarOrdenTrabajo));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-9);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("estado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("max_minutes");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomat_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_h");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanico", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_completo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdOrdenes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.iImages = new System.Windows.Forms.ImageList(this.components);
            this.ddTipoEntrega = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cbxEstado = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxMecanico = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsEstado1 = new Galnelin.WorkShop.DataSets.dsEstado();
            this.ddSintoma = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.ddServicios = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddInspeccion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddMecanico = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.ddPlaca = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.ddCliente = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.chkDetallado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtBusqueda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.osOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.sDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTipoEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintoma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusqueda)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(920, 550);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar Orden de Trabajo";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(40, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(612, 28);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Ordenes de trabajo anteriores para este vehiculo";
            this.ultraLabel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdOrdenes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(914, 427);
            this.panel2.TabIndex = 1;
            // 
            // grdOrdenes
            // 
            this.grdOrdenes.DataMember = "ordentrabajo";
            this.grdOrdenes.DataSource = this.dsOrdenTrabajo1;
            this.grdOrdenes.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdOrdenes.DisplayLayout.Appearance = appearance2;
            this.grdOrdenes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "# Orden";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Cliente";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(210, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Placa";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Format = "dd/MM/yyyy hh:mm tt";
            ultraGridColumn4.Header.Caption = "Fecha Ingreso";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Sucursal O/T";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Mecanico";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Cono";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Estado";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(128, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 26;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 27;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 28;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "Codigo Lista Precio";
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(121, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.Caption = "NIV";
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.Caption = "Vendedor";
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 32;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 30;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn35.Header.VisiblePosition = 33;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn37.Header.Caption = "Cód. T. Sugerido";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 86;
            ultraGridColumn38.Header.VisiblePosition = 10;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.Width = 99;
            ultraGridColumn39.Header.VisiblePosition = 11;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 157;
            ultraGridColumn40.Header.Caption = "Codigo Producto";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Width = 131;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn41.CellAppearance = appearance51;
            ultraGridColumn41.Format = "#,##0";
            ultraGridColumn41.Header.Caption = "Cant. Sug.";
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Width = 71;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance52;
            ultraGridColumn42.Format = "#,##0.00";
            ultraGridColumn42.Header.Caption = "Precio";
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Width = 70;
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn43.CellAppearance = appearance53;
            ultraGridColumn43.Format = "#,##0.00";
            ultraGridColumn43.Header.Caption = "Descuento";
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Width = 74;
            ultraGridColumn44.Header.Caption = "Aut.";
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Width = 42;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance54;
            ultraGridColumn45.Format = "#,##0";
            ultraGridColumn45.Header.Caption = "Cant. A.";
            ultraGridColumn45.Header.VisiblePosition = 7;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Width = 56;
            ultraGridColumn46.Header.Caption = "Descripción";
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Width = 199;
            ultraGridColumn47.Header.VisiblePosition = 12;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.Caption = "Canc.";
            ultraGridColumn48.Header.VisiblePosition = 8;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn48.Width = 34;
            ultraGridColumn49.Header.VisiblePosition = 13;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Caption = "Req.";
            ultraGridColumn50.Header.VisiblePosition = 9;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.Width = 33;
            ultraGridColumn51.Header.VisiblePosition = 14;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 15;
            ultraGridColumn52.Hidden = true;
            appearance55.TextHAlignAsString = "Right";
            ultraGridColumn53.CellAppearance = appearance55;
            ultraGridColumn53.Format = "#,##0.00";
            ultraGridColumn53.Header.Caption = "Sub Total";
            ultraGridColumn53.Header.VisiblePosition = 16;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            appearance56.TextHAlignAsString = "Right";
            ultraGridColumn54.CellAppearance = appearance56;
            ultraGridColumn54.Format = "#,##0.00";
            ultraGridColumn54.Header.Caption = "Sub Total Aut.";
            ultraGridColumn54.Header.VisiblePosition = 17;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Header.VisiblePosition = 18;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 19;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 20;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 21;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 22;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 23;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 24;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 25;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 26;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 27;
            ultraGridColumn64.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridBand2.Header.Caption = "Trabajos Sugeridos";
            ultraGridBand2.HeaderVisible = true;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn65.Header.Caption = "Código Detalle";
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(92, 0);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.Width = 86;
            ultraGridColumn66.Header.VisiblePosition = 7;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn66.Width = 99;
            ultraGridColumn67.Header.Caption = "Código Producto";
            ultraGridColumn67.Header.VisiblePosition = 1;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn67.Width = 131;
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn68.CellAppearance = appearance57;
            ultraGridColumn68.Format = "#,##0";
            ultraGridColumn68.Header.Caption = "Cantidad";
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn68.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn68.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn68.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn68.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn68.Width = 71;
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn69.CellAppearance = appearance58;
            ultraGridColumn69.Format = "#,##0.00";
            ultraGridColumn69.Header.Caption = "Precio";
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridColumn69.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn69.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn69.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn69.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn69.Width = 70;
            appearance59.TextHAlignAsString = "Right";
            ultraGridColumn70.CellAppearance = appearance59;
            ultraGridColumn70.Format = "#,##0.00";
            ultraGridColumn70.Header.Caption = "Descuento";
            ultraGridColumn70.Header.VisiblePosition = 5;
            ultraGridColumn70.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn70.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn70.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn70.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn70.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn70.Width = 74;
            ultraGridColumn71.Header.Caption = "Descripcion";
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn71.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(216, 0);
            ultraGridColumn71.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn71.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn71.Width = 199;
            ultraGridColumn72.Header.Caption = "Estado";
            ultraGridColumn72.Header.VisiblePosition = 6;
            ultraGridColumn72.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn72.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            ultraGridColumn72.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn72.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn72.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn72.Width = 42;
            ultraGridColumn73.Header.VisiblePosition = 8;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 9;
            ultraGridColumn74.Hidden = true;
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn75.CellAppearance = appearance60;
            ultraGridColumn75.Format = "#,##0.00";
            ultraGridColumn75.Header.Caption = "Sub Total";
            ultraGridColumn75.Header.VisiblePosition = 10;
            ultraGridColumn75.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn75.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn75.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(93, 0);
            ultraGridColumn75.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn75.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn76.Header.VisiblePosition = 11;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 12;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 13;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 14;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 15;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 16;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 17;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 18;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 19;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 20;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 21;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 22;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 23;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 24;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 25;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 26;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridBand3.Header.Caption = "Detalle Orden Trabajo";
            ultraGridBand3.HeaderVisible = true;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn92.Header.Caption = "Código";
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn92.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn92.Width = 67;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.Width = 99;
            ultraGridColumn94.Header.Caption = "Cantidad";
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn94.Width = 131;
            ultraGridColumn95.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn95.Header.Caption = "Fecha";
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridColumn95.Width = 199;
            ultraGridColumn96.Header.Caption = "Tipo";
            ultraGridColumn96.Header.VisiblePosition = 4;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn96.Width = 71;
            ultraGridColumn97.Header.Caption = "Mecanico";
            ultraGridColumn97.Header.VisiblePosition = 5;
            ultraGridColumn97.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(215, 0);
            ultraGridColumn97.Width = 70;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridBand4.Header.Caption = "Entregas";
            ultraGridBand4.HeaderVisible = true;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn98.Header.Caption = "Numero de Inspección";
            ultraGridColumn98.Header.VisiblePosition = 0;
            ultraGridColumn98.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(119, 0);
            ultraGridColumn98.Width = 70;
            ultraGridColumn99.Header.VisiblePosition = 1;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn99.Width = 99;
            ultraGridColumn100.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn100.Header.Caption = "Fecha Inspección";
            ultraGridColumn100.Header.VisiblePosition = 2;
            ultraGridColumn100.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
            ultraGridColumn100.Width = 80;
            ultraGridColumn101.Header.Caption = "Mecanico";
            ultraGridColumn101.Header.VisiblePosition = 3;
            ultraGridColumn101.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraGridColumn101.Width = 90;
            ultraGridColumn102.Header.VisiblePosition = 4;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn102.Width = 80;
            ultraGridColumn103.Header.Caption = "Notas";
            ultraGridColumn103.Header.VisiblePosition = 5;
            ultraGridColumn103.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(227, 0);
            ultraGridColumn104.Header.VisiblePosition = 6;
            ultraGridColumn105.Header.VisiblePosition = 7;
            ultraGridColumn106.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
            ultraGridBand5.Header.Caption = "Hoja de Inspeccion";
            ultraGridBand5.HeaderVisible = true;
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn107.Header.VisiblePosition = 0;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn107.Width = 51;
            ultraGridColumn108.Header.Caption = "Inspección";
            ultraGridColumn108.Header.VisiblePosition = 1;
            ultraGridColumn108.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(608, 0);
            ultraGridColumn108.Width = 99;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn107,
            ultraGridColumn108});
            ultraGridBand6.Header.Caption = "Inspecciones";
            ultraGridBand6.HeaderVisible = true;
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn109.Header.VisiblePosition = 0;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn109.Width = 51;
            ultraGridColumn110.Header.Caption = "Servicios";
            ultraGridColumn110.Header.VisiblePosition = 1;
            ultraGridColumn110.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(608, 0);
            ultraGridColumn110.Width = 99;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn109,
            ultraGridColumn110});
            ultraGridBand7.Header.Caption = "Servicios";
            ultraGridBand7.HeaderVisible = true;
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn111.Header.VisiblePosition = 0;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn111.Width = 51;
            ultraGridColumn112.Header.Caption = "Sintoma";
            ultraGridColumn112.Header.VisiblePosition = 1;
            ultraGridColumn112.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(345, 0);
            ultraGridColumn112.Width = 99;
            ultraGridColumn113.Header.Caption = "Descripción";
            ultraGridColumn113.Header.VisiblePosition = 2;
            ultraGridColumn113.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(263, 0);
            ultraGridColumn113.Width = 80;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113});
            ultraGridBand8.Header.Caption = "Sintomas";
            ultraGridBand8.HeaderVisible = true;
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand9.CardSettings.LabelWidth = 51;
            ultraGridColumn114.Header.VisiblePosition = 0;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn114.Width = 20;
            ultraGridColumn115.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn115.Header.Caption = "Estado";
            ultraGridColumn115.Header.VisiblePosition = 1;
            ultraGridColumn115.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn115.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn115.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(174, 0);
            ultraGridColumn115.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn115.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn115.Width = 86;
            ultraGridColumn116.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn116.Header.Caption = "Fecha";
            ultraGridColumn116.Header.VisiblePosition = 2;
            ultraGridColumn116.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn116.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn116.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn116.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn116.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn116.Width = 131;
            ultraGridColumn117.Header.VisiblePosition = 3;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn117.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn117.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn117.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn117.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn118.Header.VisiblePosition = 4;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn118.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn118.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn118.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn118.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118});
            ultraGridBand9.Header.Caption = "Bitacora del Proceso";
            ultraGridBand9.HeaderVisible = true;
            ultraGridBand9.Hidden = true;
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn119.Header.VisiblePosition = 0;
            ultraGridColumn120.Header.VisiblePosition = 1;
            ultraGridColumn121.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121});
            ultraGridBand10.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 0;
            ultraGridColumn123.Header.VisiblePosition = 1;
            ultraGridColumn124.Header.VisiblePosition = 2;
            ultraGridColumn125.Header.VisiblePosition = 3;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125});
            ultraGridBand11.Hidden = true;
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdOrdenes.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdOrdenes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdOrdenes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdOrdenes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdOrdenes.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdOrdenes.DisplayLayout.Override.NullText = "";
            this.grdOrdenes.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdOrdenes.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdOrdenes.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdOrdenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrdenes.Location = new System.Drawing.Point(0, 0);
            this.grdOrdenes.Name = "grdOrdenes";
            this.grdOrdenes.Size = new System.Drawing.Size(914, 427);
            this.grdOrdenes.TabIndex = 0;
            this.grdOrdenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOrdenes_KeyDown);
            this.grdOrdenes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdOrdenes_InitializeLayout);
            this.grdOrdenes.AfterRowActivate += new System.EventHandler(this.grdOrdenes_AfterRowActivate);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(914, 103);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultraButton1);
            this.groupBox2.Controls.Add(this.ddTipoEntrega);
            this.groupBox2.Controls.Add(this.cbxEstado);
            this.groupBox2.Controls.Add(this.cbxMecanico);
            this.groupBox2.Controls.Add(this.ddEstado);
            this.groupBox2.Controls.Add(this.ddSintoma);
            this.groupBox2.Controls.Add(this.ddServicios);
            this.groupBox2.Controls.Add(this.ddInspeccion);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.ddMecanico);
            this.groupBox2.Controls.Add(this.ddPlaca);
            this.groupBox2.Controls.Add(this.ddCliente);
            this.groupBox2.Controls.Add(this.cmdExportar);
            this.groupBox2.Controls.Add(this.cmdCerrar);
            this.groupBox2.Controls.Add(this.cmdBuscar);
            this.groupBox2.Controls.Add(this.chkDetallado);
            this.groupBox2.Controls.Add(this.chkSin);
            this.groupBox2.Controls.Add(this.txtBusqueda);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(914, 103);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Buscar Por:";
            // 
            // ultraButton1
            // 
            appearance61.Image = 2;
            this.ultraButton1.Appearance = appearance61;
            this.ultraButton1.ImageList = this.iImages;
            this.ultraButton1.Location = new System.Drawing.Point(732, 40);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(100, 32);
            this.ultraButton1.TabIndex = 27;
            this.ultraButton1.Text = "Añadir";
            this.ultraButton1.Visible = false;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // iImages
            // 
            this.iImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iImages.ImageStream")));
            this.iImages.TransparentColor = System.Drawing.Color.Transparent;
            this.iImages.Images.SetKeyName(0, "");
            this.iImages.Images.SetKeyName(1, "");
            this.iImages.Images.SetKeyName(2, "");
            // 
            // ddTipoEntrega
            // 
            this.ddTipoEntrega.DataMember = "entrega_tipo";
            this.ddTipoEntrega.DataSource = this.dsOrdenTrabajo1;
            this.ddTipoEntrega.DisplayMember = "descripcion";
            ultraGridColumn126.Header.VisiblePosition = 0;
            ultraGridColumn127.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn126,
            ultraGridColumn127});
            this.ddTipoEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ddTipoEntrega.Location = new System.Drawing.Point(744, 76);
            this.ddTipoEntrega.Name = "ddTipoEntrega";
            this.ddTipoEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddTipoEntrega.Size = new System.Drawing.Size(16, 16);
            this.ddTipoEntrega.TabIndex = 26;
            this.ddTipoEntrega.ValueMember = "tipoid";
            this.ddTipoEntrega.Visible = false;
            // 
            // cbxEstado
            // 
            this.cbxEstado.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbxEstado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            valueListItem8.DataValue = 1;
            valueListItem8.DisplayText = "Ingreso";
            valueListItem17.DataValue = 2;
            valueListItem17.DisplayText = "Inspección";
            valueListItem18.DataValue = 3;
            valueListItem18.DisplayText = "Cotización";
            valueListItem19.DataValue = 4;
            valueListItem19.DisplayText = "Autorización";
            valueListItem20.DataValue = 5;
            valueListItem20.DisplayText = "Trab. Proceso";
            valueListItem21.DataValue = 6;
            valueListItem21.DisplayText = "Facturado";
            valueListItem22.DataValue = 7;
            valueListItem22.DisplayText = "Entregado";
            this.cbxEstado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22});
            this.cbxEstado.Location = new System.Drawing.Point(252, 28);
            this.cbxEstado.Name = "cbxEstado";
            this.cbxEstado.Size = new System.Drawing.Size(420, 22);
            this.cbxEstado.TabIndex = 25;
            this.cbxEstado.Visible = false;
            this.cbxEstado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusqueda_KeyDown);
            // 
            // cbxMecanico
            // 
            this.cbxMecanico.CheckedListSettings.CheckStateMember = "";
            this.cbxMecanico.DataMember = "mecanico";
            this.cbxMecanico.DataSource = this.dsMecanico1;
            this.cbxMecanico.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.cbxMecanico.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.cbxMecanico.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            rowScrollRegion1.FirstRow = null;
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.FirstRow = null;
            rowScrollRegion2.ScrollPosition = 0;
            this.cbxMecanico.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.cbxMecanico.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.cbxMecanico.DisplayMember = "nombre_completo";
            this.cbxMecanico.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cbxMecanico.Location = new System.Drawing.Point(252, 28);
            this.cbxMecanico.Name = "cbxMecanico";
            this.cbxMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxMecanico.Size = new System.Drawing.Size(420, 23);
            this.cbxMecanico.TabIndex = 0;
            this.cbxMecanico.ValueMember = "mecanicoid";
            this.cbxMecanico.Visible = false;
            this.cbxMecanico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusqueda_KeyDown);
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "estado";
            this.ddEstado.DataSource = this.dsEstado1;
            this.ddEstado.DisplayMember = "descripcion";
            ultraGridColumn128.Header.VisiblePosition = 0;
            ultraGridColumn129.Header.VisiblePosition = 1;
            ultraGridColumn130.Header.VisiblePosition = 2;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130});
            this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ddEstado.Location = new System.Drawing.Point(720, 76);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstado.Size = new System.Drawing.Size(20, 16);
            this.ddEstado.TabIndex = 24;
            this.ddEstado.ValueMember = "estadoid";
            this.ddEstado.Visible = false;
            // 
            // dsEstado1
            // 
            this.dsEstado1.DataSetName = "dsEstado";
            this.dsEstado1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsEstado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddSintoma
            // 
            this.ddSintoma.DataMember = "sintoma";
            this.ddSintoma.DataSource = this.dsHojaInspeccion1;
            this.ddSintoma.DisplayMember = "descripcion";
            ultraGridColumn131.Header.VisiblePosition = 0;
            ultraGridColumn132.Header.VisiblePosition = 1;
            ultraGridColumn133.Header.VisiblePosition = 2;
            ultraGridColumn134.Header.VisiblePosition = 3;
            ultraGridColumn135.Header.VisiblePosition = 4;
            ultraGridColumn136.Header.VisiblePosition = 5;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136});
            ultraGridColumn137.Header.VisiblePosition = 0;
            ultraGridColumn138.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn137,
            ultraGridColumn138});
            this.ddSintoma.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ddSintoma.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ddSintoma.Location = new System.Drawing.Point(696, 76);
            this.ddSintoma.Name = "ddSintoma";
            this.ddSintoma.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddSintoma.Size = new System.Drawing.Size(20, 16);
            this.ddSintoma.TabIndex = 23;
            this.ddSintoma.ValueMember = "sintomaid";
            this.ddSintoma.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddServicios
            // 
            this.ddServicios.DataMember = "servicio";
            this.ddServicios.DataSource = this.dsHojaInspeccion1;
            this.ddServicios.DisplayMember = "descripcion";
            ultraGridColumn139.Header.VisiblePosition = 0;
            ultraGridColumn140.Header.VisiblePosition = 1;
            ultraGridColumn141.Header.VisiblePosition = 2;
            ultraGridColumn142.Header.VisiblePosition = 3;
            ultraGridColumn143.Header.VisiblePosition = 4;
            ultraGridColumn144.Header.VisiblePosition = 5;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144});
            ultraGridColumn145.Header.VisiblePosition = 0;
            ultraGridColumn146.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn145,
            ultraGridColumn146});
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ddServicios.Location = new System.Drawing.Point(676, 76);
            this.ddServicios.Name = "ddServicios";
            this.ddServicios.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddServicios.Size = new System.Drawing.Size(16, 16);
            this.ddServicios.TabIndex = 22;
            this.ddServicios.ValueMember = "servicioid";
            this.ddServicios.Visible = false;
            // 
            // ddInspeccion
            // 
            this.ddInspeccion.DataMember = "inspeccion";
            this.ddInspeccion.DataSource = this.dsHojaInspeccion1;
            this.ddInspeccion.DisplayMember = "descripcion";
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn148.Header.VisiblePosition = 1;
            ultraGridColumn149.Header.VisiblePosition = 2;
            ultraGridColumn150.Header.VisiblePosition = 3;
            ultraGridColumn151.Header.VisiblePosition = 4;
            ultraGridColumn152.Header.VisiblePosition = 5;
            ultraGridColumn153.Header.VisiblePosition = 6;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153});
            ultraGridColumn154.Header.VisiblePosition = 0;
            ultraGridColumn155.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn154,
            ultraGridColumn155});
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157});
            ultraGridColumn158.Header.VisiblePosition = 0;
            ultraGridColumn159.Header.VisiblePosition = 1;
            ultraGridColumn160.Header.VisiblePosition = 2;
            ultraGridColumn161.Header.VisiblePosition = 3;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161});
            this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.ddInspeccion.Location = new System.Drawing.Point(744, 56);
            this.ddInspeccion.Name = "ddInspeccion";
            this.ddInspeccion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddInspeccion.Size = new System.Drawing.Size(16, 16);
            this.ddInspeccion.TabIndex = 21;
            this.ddInspeccion.ValueMember = "inspeccionid";
            this.ddInspeccion.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(408, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(264, 48);
            this.panel3.TabIndex = 20;
            // 
            // ddMecanico
            // 
            this.ddMecanico.DataMember = "mecanico";
            this.ddMecanico.DataSource = this.dsMecanico1;
            this.ddMecanico.DisplayMember = "nombre_completo";
            ultraGridColumn162.Header.VisiblePosition = 0;
            ultraGridColumn163.Header.VisiblePosition = 1;
            ultraGridColumn164.Header.VisiblePosition = 2;
            ultraGridColumn165.Header.VisiblePosition = 3;
            ultraGridColumn166.Header.VisiblePosition = 4;
            ultraGridColumn167.Header.VisiblePosition = 5;
            ultraGridColumn168.Header.VisiblePosition = 6;
            ultraGridColumn169.Header.VisiblePosition = 7;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169});
            this.ddMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ddMecanico.Location = new System.Drawing.Point(720, 56);
            this.ddMecanico.Name = "ddMecanico";
            this.ddMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddMecanico.Size = new System.Drawing.Size(20, 16);
            this.ddMecanico.TabIndex = 19;
            this.ddMecanico.ValueMember = "mecanicoid";
            this.ddMecanico.Visible = false;
            // 
            // dsMecanico1
            // 
            this.dsMecanico1.DataSetName = "dsMecanico";
            this.dsMecanico1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddPlaca
            // 
            this.ddPlaca.DataMember = "vehiculo";
            this.ddPlaca.DataSource = this.dsCliente1;
            this.ddPlaca.DisplayMember = "placa";
            ultraGridColumn170.Header.VisiblePosition = 0;
            ultraGridColumn171.Header.VisiblePosition = 1;
            ultraGridColumn172.Header.VisiblePosition = 2;
            ultraGridColumn173.Header.VisiblePosition = 3;
            ultraGridColumn174.Header.VisiblePosition = 4;
            ultraGridColumn175.Header.VisiblePosition = 5;
            ultraGridColumn176.Header.VisiblePosition = 6;
            ultraGridColumn177.Header.VisiblePosition = 7;
            ultraGridColumn178.Header.VisiblePosition = 8;
            ultraGridColumn179.Header.VisiblePosition = 9;
            ultraGridColumn180.Header.VisiblePosition = 10;
            ultraGridColumn181.Header.VisiblePosition = 11;
            ultraGridColumn182.Header.VisiblePosition = 12;
            ultraGridColumn183.Header.VisiblePosition = 13;
            ultraGridColumn184.Header.VisiblePosition = 14;
            ultraGridColumn185.Header.VisiblePosition = 15;
            ultraGridColumn186.Header.VisiblePosition = 16;
            ultraGridColumn187.Header.VisiblePosition = 17;
            ultraGridColumn188.Header.VisiblePosition = 18;
            ultraGridColumn189.Header.VisiblePosition = 19;
            ultraGridColumn190.Header.VisiblePosition = 20;
            ultraGridColumn191.Header.VisiblePosition = 21;
            ultraGridColumn192.Header.VisiblePosition = 22;
            ultraGridColumn193.Header.VisiblePosition = 23;
            ultraGridColumn194.Header.VisiblePosition = 24;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194});
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn196.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn195,
            ultraGridColumn196});
            this.ddPlaca.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ddPlaca.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ddPlaca.Location = new System.Drawing.Point(696, 56);
            this.ddPlaca.Name = "ddPlaca";
            this.ddPlaca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddPlaca.Size = new System.Drawing.Size(20, 16);
            this.ddPlaca.TabIndex = 18;
            this.ddPlaca.ValueMember = "vehiculoid";
            this.ddPlaca.Visible = false;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddCliente
            // 
            this.ddCliente.DataMember = "cliente";
            this.ddCliente.DataSource = this.dsCliente1;
            this.ddCliente.DisplayMember = "nombre";
            ultraGridColumn197.Header.VisiblePosition = 0;
            ultraGridColumn198.Header.VisiblePosition = 1;
            ultraGridColumn199.Header.VisiblePosition = 2;
            ultraGridColumn200.Header.VisiblePosition = 3;
            ultraGridColumn201.Header.VisiblePosition = 4;
            ultraGridColumn202.Header.VisiblePosition = 5;
            ultraGridColumn203.Header.VisiblePosition = 6;
            ultraGridColumn204.Header.VisiblePosition = 7;
            ultraGridColumn205.Header.VisiblePosition = 8;
            ultraGridColumn206.Header.VisiblePosition = 9;
            ultraGridColumn207.Header.VisiblePosition = 10;
            ultraGridColumn208.Header.VisiblePosition = 11;
            ultraGridColumn209.Header.VisiblePosition = 12;
            ultraGridColumn210.Header.VisiblePosition = 13;
            ultraGridColumn211.Header.VisiblePosition = 14;
            ultraGridColumn212.Header.VisiblePosition = 15;
            ultraGridColumn213.Header.VisiblePosition = 16;
            ultraGridColumn214.Header.VisiblePosition = 17;
            ultraGridColumn215.Header.VisiblePosition = 18;
            ultraGridColumn216.Header.VisiblePosition = 19;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216});
            ultraGridColumn217.Header.VisiblePosition = 0;
            ultraGridColumn218.Header.VisiblePosition = 1;
            ultraGridColumn219.Header.VisiblePosition = 2;
            ultraGridColumn220.Header.VisiblePosition = 3;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220});
            ultraGridColumn221.Header.VisiblePosition = 0;
            ultraGridColumn222.Header.VisiblePosition = 1;
            ultraGridColumn223.Header.VisiblePosition = 2;
            ultraGridColumn224.Header.VisiblePosition = 3;
            ultraGridColumn225.Header.VisiblePosition = 4;
            ultraGridColumn226.Header.VisiblePosition = 5;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226});
            ultraGridColumn227.Header.VisiblePosition = 0;
            ultraGridColumn228.Header.VisiblePosition = 1;
            ultraGridColumn229.Header.VisiblePosition = 2;
            ultraGridColumn230.Header.VisiblePosition = 3;
            ultraGridColumn231.Header.VisiblePosition = 4;
            ultraGridColumn232.Header.VisiblePosition = 5;
            ultraGridColumn233.Header.VisiblePosition = 6;
            ultraGridColumn234.Header.VisiblePosition = 7;
            ultraGridColumn235.Header.VisiblePosition = 8;
            ultraGridColumn236.Header.VisiblePosition = 9;
            ultraGridColumn237.Header.VisiblePosition = 10;
            ultraGridColumn238.Header.VisiblePosition = 11;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238});
            ultraGridColumn239.Header.VisiblePosition = 0;
            ultraGridColumn240.Header.VisiblePosition = 1;
            ultraGridColumn241.Header.VisiblePosition = 2;
            ultraGridColumn242.Header.VisiblePosition = 3;
            ultraGridColumn243.Header.VisiblePosition = 4;
            ultraGridColumn244.Header.VisiblePosition = 5;
            ultraGridColumn245.Header.VisiblePosition = 6;
            ultraGridColumn246.Header.VisiblePosition = 7;
            ultraGridColumn247.Header.VisiblePosition = 8;
            ultraGridColumn248.Header.VisiblePosition = 9;
            ultraGridColumn249.Header.VisiblePosition = 10;
            ultraGridColumn250.Header.VisiblePosition = 11;
            ultraGridColumn251.Header.VisiblePosition = 12;
            ultraGridColumn252.Header.VisiblePosition = 13;
            ultraGridColumn253.Header.VisiblePosition = 14;
            ultraGridColumn254.Header.VisiblePosition = 15;
            ultraGridColumn255.Header.VisiblePosition = 16;
            ultraGridColumn256.Header.VisiblePosition = 17;
            ultraGridColumn257.Header.VisiblePosition = 18;
            ultraGridColumn258.Header.VisiblePosition = 19;
            ultraGridColumn259.Header.VisiblePosition = 20;
            ultraGridColumn260.Header.VisiblePosition = 21;
            ultraGridColumn261.Header.VisiblePosition = 22;
            ultraGridColumn262.Header.VisiblePosition = 23;
            ultraGridColumn263.Header.VisiblePosition = 24;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263});
            ultraGridColumn264.Header.VisiblePosition = 0;
            ultraGridColumn265.Header.VisiblePosition = 1;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn264,
            ultraGridColumn265});
            ultraGridColumn266.Header.VisiblePosition = 0;
            ultraGridColumn267.Header.VisiblePosition = 1;
            ultraGridColumn268.Header.VisiblePosition = 2;
            ultraGridColumn269.Header.VisiblePosition = 3;
            ultraGridColumn270.Header.VisiblePosition = 4;
            ultraGridColumn271.Header.VisiblePosition = 5;
            ultraGridColumn272.Header.VisiblePosition = 6;
            ultraGridColumn273.Header.VisiblePosition = 7;
            ultraGridColumn274.Header.VisiblePosition = 8;
            ultraGridColumn275.Header.VisiblePosition = 9;
            ultraGridColumn276.Header.VisiblePosition = 10;
            ultraGridColumn277.Header.VisiblePosition = 11;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277});
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ddCliente.Location = new System.Drawing.Point(676, 56);
            this.ddCliente.Name = "ddCliente";
            this.ddCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddCliente.Size = new System.Drawing.Size(16, 16);
            this.ddCliente.TabIndex = 17;
            this.ddCliente.Text = "ultraDropDown1";
            this.ddCliente.ValueMember = "clienteid";
            this.ddCliente.Visible = false;
            // 
            // cmdExportar
            // 
            appearance3.Image = 2;
            this.cmdExportar.Appearance = appearance3;
            this.cmdExportar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExportar.ImageList = this.iImages;
            this.cmdExportar.Location = new System.Drawing.Point(780, 24);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(100, 32);
            this.cmdExportar.TabIndex = 16;
            this.cmdExportar.Text = "Exportar (F9)";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdCerrar
            // 
            appearance62.Image = 1;
            this.cmdCerrar.Appearance = appearance62;
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.ImageList = this.iImages;
            this.cmdCerrar.Location = new System.Drawing.Point(780, 56);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 32);
            this.cmdCerrar.TabIndex = 15;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBuscar
            // 
            appearance63.Image = 0;
            this.cmdBuscar.Appearance = appearance63;
            this.cmdBuscar.ImageList = this.iImages;
            this.cmdBuscar.Location = new System.Drawing.Point(676, 24);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(100, 32);
            this.cmdBuscar.TabIndex = 14;
            this.cmdBuscar.Text = "Buscar... (F3)";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // chkDetallado
            // 
            this.chkDetallado.Location = new System.Drawing.Point(256, 80);
            this.chkDetallado.Name = "chkDetallado";
            this.chkDetallado.Size = new System.Drawing.Size(152, 20);
            this.chkDetallado.TabIndex = 13;
            this.chkDetallado.Text = "Detallado";
            // 
            // chkSin
            // 
            this.chkSin.Checked = true;
            this.chkSin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSin.Location = new System.Drawing.Point(256, 56);
            this.chkSin.Name = "chkSin";
            this.chkSin.Size = new System.Drawing.Size(152, 20);
            this.chkSin.TabIndex = 12;
            this.chkSin.Text = "Ordenes sin terminar";
            // 
            // txtBusqueda
            // 
            this.txtBusqueda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.txtBusqueda.Location = new System.Drawing.Point(252, 28);
            this.txtBusqueda.Name = "txtBusqueda";
            this.txtBusqueda.Size = new System.Drawing.Size(420, 22);
            this.txtBusqueda.TabIndex = 11;
            this.txtBusqueda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusqueda_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.osOptions);
            this.groupBox3.Location = new System.Drawing.Point(4, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 84);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // osOptions
            // 
            this.osOptions.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem23.DataValue = "Default Item";
            valueListItem23.DisplayText = "Numero de Orden";
            valueListItem24.DataValue = "ValueListItem1";
            valueListItem24.DisplayText = "Cono";
            valueListItem25.DataValue = "ValueListItem2";
            valueListItem25.DisplayText = "Estado";
            valueListItem26.DataValue = "ValueListItem5";
            valueListItem26.DisplayText = "Mecanico";
            valueListItem27.DataValue = "ValueListItem3";
            valueListItem27.DisplayText = "Cliente";
            valueListItem28.DataValue = "ValueListItem4";
            valueListItem28.DisplayText = "Placa";
            valueListItem29.DataValue = "ValueListItem6";
            this.osOptions.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29});
            this.osOptions.ItemSpacingHorizontal = 10;
            this.osOptions.ItemSpacingVertical = 5;
            this.osOptions.Location = new System.Drawing.Point(24, 17);
            this.osOptions.Name = "osOptions";
            this.osOptions.Size = new System.Drawing.Size(197, 64);
            this.osOptions.TabIndex = 11;
            this.osOptions.ValueChanged += new System.EventHandler(this.osOptions_ValueChanged);
            // 
            // sDialog
            // 
            this.sDialog.DefaultExt = "*.xls";
            this.sDialog.Filter = "Archivos Excel | *.xls";
            this.sDialog.Title = "Exportar busqueda a Excel";
            // 
            // frmBuscarOrdenTrabajo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(920, 550);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmBuscarOrdenTrabajo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orden de Trabajo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTipoEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintoma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusqueda)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osOptions)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Runs the search chosen in osOptions. Index 6 and no selection match no case, so nothing
        /// is searched and the grid keeps its rows.
        /// </summary>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
			// The connection's character set is set before any query of the search runs. The
			// vehicle constructors call BuscarPorVehiculo directly, so this step is skipped for
			// them.
			this.pscConnection.Charset = "SQLASCII";
            switch (osOptions.CheckedIndex)
            {
                case 0:
                    //por numero de orden
                    BuscarPorNumero();
                    break;
                case 1:
                    //por cono
                    BuscarPorCono();
                    break;
                case 2:
                    //por estado
                    BuscarPorEstado();
                    break;
                case 3:
                    //por mecanico
                    BuscarPorMecanico();
                    break;
                case 4:
                    //cliente
                    BuscarPorCliente();
                    break;
                case 5:
                    //placa
                    BuscarPorPlaca();
                    break;
            }
            this.Cursor = oldCursor;
            // Focus moves to the grid only when rows came back, so Enter there can open the first
            // order; otherwise focus stays in the search box.
            if (dsOrdenTrabajo1.ordentrabajo.Rows.Count > 0)
            {
                grdOrdenes.Focus();
            }
        }

        /// <summary>
        /// The :estado parameter excludes state 7 when chkSin is checked. Buscar binds :ot_id from
        /// the text box.
        /// </summary>
        private void BuscarPorNumero()
        {
            //busca por numero de orden
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE ordentrabajoid = :ot_id AND estado <> :estado ";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// Conito is matched as exact text, bound as VarChar from txtBusqueda.
        /// </summary>
        private void BuscarPorCono()
        {
            //busca por conito
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE conito = :id AND estado <> :estado";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// Used only by the vehiculoid constructors; Buscar binds :vehiculoid under option index 6.
        /// </summary>
        private void BuscarPorVehiculo()
        {
            //busca por vehiculo
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE vehiculoid = :vehiculoid AND estado <> :estado ";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// Unlike the other fragments, this one has no estado &lt;&gt; :estado filter, so the
        /// chosen state is matched on its own. It is chosen in cbxEstado, for example 3 for
        /// Cotización.
        /// </summary>
        private void BuscarPorEstado()
        {
            //busca por estado
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE estado = :vestado ";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// The single :clienteid parameter is compared with LIKE against the id and all four name
        /// parts, so a client matches if any one of them contains the typed text.
        /// </summary>
        private void BuscarPorCliente()
        {
            //busca por cliente
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE clienteid in (SELECT clienteid FROM taller.cliente WHERE clienteid LIKE :clienteid OR nombre1 LIKE :clienteid OR nombre2 LIKE :clienteid OR apellido1 LIKE :clienteid OR apellido2 LIKE :clienteid) AND estado <> :estado ";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// Substring match on the plate through the vehicle table. For example, typed "AB1" becomes
        /// "%AB1%" and matches "XAB123".
        /// </summary>
        private void BuscarPorPlaca()
        {
            //busca por placa
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo WHERE placa LIKE :placa) AND estado <> :estado ";
            Buscar(sSql_WhereOT);
        }

        /// <summary>
        /// Mechanic id comes from cbxMecanico.Value, whose ValueMember is mecanicoid.
        /// </summary>
        private void BuscarPorMecanico()
        {
            //busca por mecanicoid
            string sSql_WhereOT = " FROM taller.ordentrabajo ot WHERE mecanicoid = :mecanicoid AND estado <> :estado ";
            Buscar(sSql_WhereOT);
        }

		/// <summary>
		/// The fragment must start with " FROM taller.ordentrabajo ot", because every query below
		/// prefixes it with a column list or nests it in an IN subquery. Its parameter names must
		/// be among those bound in the switch below. The one SelectCommand keeps those parameters
		/// for all follow-up queries, so each query that embeds the fragment filters by the same
		/// values.
		/// </summary>
		private void Buscar(string sSql_WhereOT)
		{
            #region Construir SQLs

            //busca la orden de trabajo
            string sSql_Orden_Trabajo = "SELECT ordentrabajoid,\r\n\t" +
                                                   "vehiculoid,\r\n" +
                                                   "fecha,\r\n" +
                                                   "contactoid,\r\n" +
                                                   "estado,\r\n" +
                                                   "notas,\r\n" +
                                                   "sucursal,\r\n" +
                                                   "mecanicoid,\r\n" +
                                                   "conito,\r\n" +
                                                   "kilometraje,\r\n" +
                                                   "clienteid,\r\n" +
                                                   "tipofactura,\r\n" +
                                                   "tipocliente,\r\n" +
                                                   "tipopago,\r\n" +
                                                   "cuentacredito,\r\n" +
                                                   "ordencompra,\r\n" +
                                                   "carnetexoneracion,\r\n" +
                                                   "diascredito,\r\n" +
                                                   "es_exonerada,\r\n" +
                                                   "es_vip,\r\n" +
                                                   "0 AS monto_entregado,\r\n" +
                                                   "0 AS monto,\r\n" +
                                                   "tipoorden,\r\n" +
                                                   "reclamo_ordentrabajoid,\r\n" +
                                                   "codigolistaprecio,\r\n" +
                                                   "vendedorid,\r\n" +
                                                   "'' as nombremecanico,\r\n" +
                                                   "'' as nombrevendedor,\r\n" +
                                                   "(select vin from taller.vehiculo ve where ve.vehiculoid = ot.vehiculoid) as vin " +
                                                   sSql_WhereOT + " ORDER BY ordentrabajoid;";
            //busca cliente
            string sSql_Cliente = "SELECT * FROM taller.cliente WHERE clienteid in (SELECT clienteid" + sSql_WhereOT + ");";
            //busca vehiculo
            string sSql_Vehiculo = "SELECT * FROM taller.vehiculo WHERE vehiculoid in (SELECT vehiculoid" + sSql_WhereOT + ");";
            //mecanico
            string sSql_Mecanico = "SELECT * FROM taller.mecanico WHERE mecanicoid in (SELECT mecanicoid" + sSql_WhereOT + ")";
            //busca estado
            string sSql_Estado = "SELECT * FROM taller.estado WHERE estadoid in (SELECT estado" + sSql_WhereOT + ");";

            // Subquery listing the matched order ids. For the cone search it reads "SELECT
            // ordentrabajoid FROM taller.ordentrabajo ot WHERE conito = :id AND estado <>
            // :estado", and every child query nests it in an IN list.
            string sSql_Ordenes = "SELECT ordentrabajoid" + sSql_WhereOT;

            //busca la hoja de inspeccion
            string sSql_Hoja_Inspeccion = " FROM taller.hojainspeccion WHERE ordentrabajoid in (" + sSql_Ordenes + ")";
            string sSql_Hoja_InspeccionDetallado = "SELECT *" + sSql_Hoja_Inspeccion + " ORDER BY hojainspeccionid;";
            string sSql_Hoja_t_Inspeccion = "SELECT * FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + ");";
            string sSql_Hoja_t_Servicio = "SELECT * FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + ");";
            string sSql_Hoja_t_Sintoma = "SELECT * FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + ");";
            //busca los catalogos
            string sSql_Inspeccion = "SELECT * FROM taller.inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + "));";
            string sSql_Servicio = "SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + "));";
            string sSql_Sintoma = "SELECT * FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + "));";
            string sSql_Area = "SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + "))) OR areaservicioid in (SELECT areaservicioid FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid" + sSql_Hoja_Inspeccion + ")));";
            //busca ordentrabajodetalle
            string sSql_OrdenDetalle = "SELECT * FROM taller.ordentrabajodetalle WHERE ordentrabajoid in (" + sSql_Ordenes + ") ORDER BY ordentrabajoid;";

            string sSql_Entregas = "SELECT * FROM taller.entrega WHERE ordentrabajodetalleid in (SELECT ordentrabajodetalleid FROM taller.ordentrabajodetalle WHERE ordentrabajoid in (" + sSql_Ordenes + ")) ORDER BY fecha;";
            sSql_Mecanico += " UNION SELECT * FROM taller.mecanico WHERE mecanicoid in (SELECT mecanicoid FROM taller.entrega WHERE ordentrabajodetalleid in (SELECT ordentrabajodetalleid FROM taller.ordentrabajodetalle WHERE ordentrabajoid in (" + sSql_Ordenes + ")))";

            //trabajos sugeridos
            string sSql_TrabajosSugeridos = "SELECT * FROM taller.trabajosugerido WHERE ordentrabajoid in (" + sSql_Ordenes + ");";
            //bitacora del proceso
            string sSql_OrdenTrabajoTEstado = "SELECT * FROM taller.t_ordentrabajo_estado WHERE ordentrabajoid in (" + sSql_Ordenes + ") ORDER BY fecha;";
            //busca el estado del t_ordentrabajo_estado
            string sSql_tEstado = "SELECT * FROM taller.estado WHERE estadoid in (SELECT estadoid FROM taller.t_ordentrabajo_estado WHERE ordentrabajoid in (" + sSql_Ordenes + "));";
            //tipo de entrega
            string sSql_TipoEntrega = "SELECT * FROM taller.entrega_tipo;";
            #endregion
			// All data sets are emptied before any parameter is checked, so a rejected order
			// number leaves the grid empty, not showing the previous results.
			this.dsCliente1.Clear();
			this.dsHojaInspeccion1.Clear();
            this.dsEstado1.Clear();

			this.dsOrdenTrabajo1.Clear();
            PgSqlDataAdapter sqlAdapter1 = new PgSqlDataAdapter(sSql_Orden_Trabajo, this.pscConnection);
            // The order state filter: chkSin checked binds 7, so orders whose estado is 7 are
            // dropped. Unchecked binds -1, which matches none of the states 1 to 7 in cbxEstado.
            sqlAdapter1.SelectCommand.Parameters.Add("estado", PgSqlType.Int).Value = chkSin.Checked ? 7 : -1;
            switch(osOptions.CheckedIndex)
            {
                case 0:
                    try
                    {
                        // The text must parse as an integer. Empty or non-numeric text raises
                        // FormatException, and a null text raises ArgumentNullException; both show
                        // a warning and leave the search without running a query.
                        sqlAdapter1.SelectCommand.Parameters.Add("ot_id", PgSqlType.Int).Value = System.Convert.ToInt64(txtBusqueda.Text);
                    }
                    catch(System.ArgumentNullException)
                    {
                        Galnelin.Bodega.AlertasSistema.Warning("Debe ingresar un numero de Orden de Trabajo para realizar la busqueda.");
                        return;
                    }
                    catch(System.FormatException)
                    {
                        Galnelin.Bodega.AlertasSistema.Warning("Debe ingresar un numero valido de Orden de Trabajo para realizar la busqueda.");
                        return;
                    }
                    break;
                case 1:
                    sqlAdapter1.SelectCommand.Parameters.Add("id", PgSqlType.VarChar).Value = txtBusqueda.Text;
                    break;
                case 2:
                    // cbxEstado.Value is the DataValue of the chosen list item, 1 to 7.
                    sqlAdapter1.SelectCommand.Parameters.Add("vestado", PgSqlType.Int).Value = cbxEstado.Value;
                    break;
                case 3:
                    sqlAdapter1.SelectCommand.Parameters.Add("mecanicoid", PgSqlType.Int).Value = cbxMecanico.Value;
                    break;
                case 4:
                    
                    // Wrapped in % for a substring LIKE. The text box forces upper case in this
                    // mode, so typed "perez" is sent as "%PEREZ%".
                    sqlAdapter1.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = ("%" + txtBusqueda.Text + "%");
                    break;
                case 5:
                    
                    sqlAdapter1.SelectCommand.Parameters.Add("placa", PgSqlType.VarChar).Value = "%" + txtBusqueda.Text + "%";
                    break;
                case 6:
                    // Only reached from the vehiculoid constructors, which put the vehicle id into
                    // the hidden text box.
                    sqlAdapter1.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = System.Convert.ToInt64(txtBusqueda.Text);
                    break;
            }
            

			try
			{
                // The order rows are loaded first, into the table the grid's root band is bound
                // to.
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "ordentrabajo");
				
            }
			catch(System.Exception)
			{
			}
			// The same adapter and parameters are reused. Only the command text changes, so these
			// queries select the clients, vehicles and states of the orders found above.
			sqlAdapter1.SelectCommand.CommandText = sSql_Cliente;
			sqlAdapter1.Fill(this.dsCliente1, "cliente");
			sqlAdapter1.SelectCommand.CommandText = sSql_Vehiculo;
			try
			{
				sqlAdapter1.Fill(this.dsCliente1, "vehiculo");
			}
			catch(System.Exception)
			{
			}
            
			sqlAdapter1.SelectCommand.CommandText = sSql_Estado;
			// This first fill gives ddEstado the states of the found orders. In detailed mode it
			// is replaced further down.
			sqlAdapter1.Fill(this.dsEstado1, "estado");

            // Without the Detallado check only the order, client, vehicle and state tables are
            // filled, so the grid's child bands stay empty.
            if (this.chkDetallado.Checked)
            {
                //busca la hoja de inspeccion
                sqlAdapter1.SelectCommand.CommandText = sSql_Hoja_InspeccionDetallado;
                // Inspection sheets and their link tables go into dsOrdenTrabajo1 under the order
                // band. The catalog rows they point to go into dsHojaInspeccion1, which feeds
                // ddInspeccion, ddServicios and ddSintoma.
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "hojainspeccion");

                sqlAdapter1.SelectCommand.CommandText = sSql_Hoja_t_Inspeccion;
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "t_hojainspeccion_inspeccion");

                sqlAdapter1.SelectCommand.CommandText = sSql_Hoja_t_Servicio;
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "t_hojainspeccion_servicio");

                sqlAdapter1.SelectCommand.CommandText = sSql_Hoja_t_Sintoma;
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "t_hojainspeccion_sintoma");

                sqlAdapter1.SelectCommand.CommandText = sSql_Inspeccion;
                sqlAdapter1.Fill(this.dsHojaInspeccion1, "inspeccion");

                sqlAdapter1.SelectCommand.CommandText = sSql_Area;
                sqlAdapter1.Fill(this.dsHojaInspeccion1, "areaservicio");

                sqlAdapter1.SelectCommand.CommandText = sSql_Servicio;
                sqlAdapter1.Fill(this.dsHojaInspeccion1, "servicio");

                sqlAdapter1.SelectCommand.CommandText = sSql_Sintoma;
                sqlAdapter1.Fill(this.dsHojaInspeccion1, "sintoma");

                //busca Ordenes Detalle
                sqlAdapter1.SelectCommand.CommandText = sSql_OrdenDetalle;
                // Detail lines of every found order, ordered by order id.
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "ordentrabajodetalle");

                sqlAdapter1.SelectCommand.CommandText = sSql_Entregas;
                sqlAdapter1.SelectCommand.CommandText = sSql_TrabajosSugeridos;
                // Suggested work for every found order, shown in the Trabajos Sugeridos band.
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "trabajosugerido");

                sqlAdapter1.SelectCommand.CommandText = sSql_OrdenTrabajoTEstado;
                try
                {
                    // The state log of each order, loaded into the Bitacora band (hidden in the
                    // designer layout).
                    sqlAdapter1.Fill(this.dsOrdenTrabajo1, "t_ordentrabajo_estado");
                }
                catch (System.Exception)
                {
                }

                // dsEstado1 is cleared, then refilled with only the states that occur in the state
                // log of the found orders. It then holds those states in place of the states
                // loaded above.
                dsEstado1.Clear();
                sqlAdapter1.SelectCommand.CommandText = sSql_tEstado;
                sqlAdapter1.Fill(this.dsEstado1, "estado");

                //busca tipo de entrega
                sqlAdapter1.SelectCommand.Parameters.Clear();
                // The parameters are removed only here, because this catalog query has no
                // placeholders. Every query that embeds the fragment has to run before this point.
                sqlAdapter1.SelectCommand.CommandText = sSql_TipoEntrega;
                sqlAdapter1.Fill(this.dsOrdenTrabajo1, "entrega_tipo");
            }
        }

		/// <summary>
		/// Shows the input control that matches the chosen criterion; txtBusqueda, cbxEstado and
		/// cbxMecanico share one spot on the form. Casing is reset to Normal first, so only the
		/// client and plate modes force upper case.
		/// </summary>
		private void osOptions_ValueChanged(object sender, System.EventArgs e)
		{
			this.txtBusqueda.CharacterCasing=System.Windows.Forms.CharacterCasing.Normal;
			switch(this.osOptions.CheckedIndex)
			{
				//numero de orden
				case 0:
				this.txtBusqueda.Visible=true;
					this.cbxEstado.Visible=false;
					this.cbxMecanico.Visible=false;
					break;
					//cono
				case 1:
				this.txtBusqueda.Visible=true;
					this.cbxEstado.Visible=false;
					this.cbxMecanico.Visible=false;
					break;
					//estado
				case 2:
					this.txtBusqueda.Visible=false;
					this.cbxEstado.Visible=true;
					this.cbxMecanico.Visible=false;
					break;
					//mecanico
				case 3:
					this.txtBusqueda.Visible=false;
					this.cbxEstado.Visible=false;
					this.cbxMecanico.Visible=true;
					break;
					//cliente
				case 4:
					this.txtBusqueda.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
					this.txtBusqueda.Visible=true;
					this.cbxEstado.Visible=false;
					this.cbxMecanico.Visible=false;
					break;
					//placa
				case 5:
					this.txtBusqueda.CharacterCasing=System.Windows.Forms.CharacterCasing.Upper;
					this.txtBusqueda.Visible=true;
					this.cbxEstado.Visible=false;
					this.cbxMecanico.Visible=false;
					break;
			}
		}

		/// <summary>
		/// Each time the active row changes, the stored order number follows it, whatever band the
		/// row is in.
		/// </summary>
		private void grdOrdenes_AfterRowActivate(object sender, System.EventArgs e)
		{
			//recupera los datos del encabezado de la orden de trabajo
			// The rows under an inspection sheet or a detail line have no order column: their
			// order is that of the row above them that has one.
			UltraGridRow fila=this.grdOrdenes.ActiveRow;
			while(!fila.Band.Columns.Exists("ordentrabajoid")) fila=fila.ParentRow;
			// The order number is kept in iOrdenTrabajo, which grdOrdenes_KeyDown,
			// ultraButton1_Click and OrdenTrabajo read.
			this.iOrdenTrabajo=System.Convert.ToInt32(fila.Cells["ordentrabajoid"].Value);
        }

		/// <summary>
		/// Enter opens the activated order in frmOrden_Trabajo and closes this form. In vehicle
		/// history mode (ts true) Enter does nothing here.
		/// </summary>
		private void grdOrdenes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==System.Windows.Forms.Keys.Return && !this.ts)
			{
				// Whoever showed this form as a dialog sees OK, and can read OrdenTrabajo after it
				// closes.
				this.DialogResult=System.Windows.Forms.DialogResult.OK;
				// The new form gets this form's connection. A pooled one goes back to the pool
				// when frmOT closes, not when this form does.
				Galnelin.WorkShop.frmOrden_Trabajo frmOT = new frmOrden_Trabajo(pscConnection, sSucursal, sUsuario, UserActual);
				if (usaPool)
				{
					// Local copies are captured because Dispose sets pscConnection to null when
					// this form closes, and the handler runs later.
					PgSqlConnection conexion = pscConnection;
					Galnelin.Core.ConnectionPool pool = cpPool;
					frmOT.FormClosed += delegate { pool.Close(conexion); };
					// Cleared so that this form's Dispose, triggered by Close below, does not
					// return a connection frmOT is still using.
					usaPool = false;
				}
				// iOrdenTrabajo is the order of the last activated row, or 0 if none was
				// activated.
				frmOT.RecuperarOrdenTrabajo(iOrdenTrabajo);
				frmOT.MdiParent = this.MdiParent;
                frmOT.Show();
                Close();
			}
		}

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// The dialog's result is not checked; only FileName is. An empty FileName skips the
		/// export, and any non-empty name is passed to the Infragistics exporter with the grid as
		/// it is currently laid out.
		/// </summary>
		private void cmdExportar_Click(object sender, System.EventArgs e)
		{
			//realiza la exportación a excel de la información que se despliega en la grilla
			this.sDialog.ShowDialog();
			if(this.sDialog.FileName!="")
			{
				this.uExporter.Export(this.grdOrdenes,this.sDialog.FileName);
			}
		}

        /// <summary>
        /// Also wired to cbxEstado and cbxMecanico, so Enter in whichever search control is showing
        /// runs the search as cmdBuscar does.
        /// </summary>
        private void txtBusqueda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cmdBuscar_Click(sender, EventArgs.Empty);
            }
        }

        private void grdOrdenes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// After the user confirms, this calls taller.sp_TrabajoSugerido with the activated order
        /// as source (o_inicio) and the order given to the constructor as destination (o_destino).
        /// When the activated order is the destination itself, no call is made. The form closes
        /// after a Yes in both cases.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (Galnelin.Bodega.AlertasSistema.Question("Desea Añadir el Trabajo Sugerido de la orden Seleccionada ?") == DialogResult.Yes)
            {
                if (iOrdenTrabajo != orden)
                {
                    PgSqlCommand cmd = new PgSqlCommand("select * from taller.sp_TrabajoSugerido(:o_inicio,:o_destino)", pscConnection);
                    cmd.Parameters.Add("o_inicio", PgSqlType.Int).Value = this.iOrdenTrabajo;
                    cmd.Parameters.Add("o_destino", PgSqlType.Int).Value = this.orden;
                    // The procedure is run through ExecuteNonQuery, so any rows it returns are
                    // discarded.
                    cmd.ExecuteNonQuery();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Read-only access to the last activated order number, for callers that show the form as a
        /// dialog.
        /// </summary>
        public int OrdenTrabajo
        {
            get { return iOrdenTrabajo; }
        }

    }
}
