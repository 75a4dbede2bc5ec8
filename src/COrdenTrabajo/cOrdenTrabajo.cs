/*
 * A Windows Forms user control for a work order, holding its detail grid, totals editors, action
 * buttons, product and inventory caches, billing defaults and customer fiscal data. Setting
 * ClienteExclusivo rebuilds the promotion product list from the current connection and branch, so
 * pscConnection and sSucursal need to be set first for that list to load. The constructor builds
 * the designer controls before it binds the detail grid's "estado" column to the ddEstado dropdown
 * and creates an empty hCombos table. Dispose releases the designer container and then defers to
 * the base control.
 */
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using SistemaLealtad.Clases;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Core;
using Galnelin.Core.Cache;
using static Galnelin.Core.Factura;
using Galnelin.Core.Taller;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown1;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.ComponentModel.IContainer components;
        private PgSqlConnection pscConnection;
        private string sUser;
        private UltraGridCell _ErrorCell;
        private OrdenTrabajoDetalle otDetalle;
        public string sSucursal;
        public Sucursal soSucursal;
        private MonedaCambio mcCambio;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        public Infragistics.Win.Misc.UltraButton cmdReload;
        private System.Windows.Forms.ImageList ilImages;
        private UltraDropDown ddEstado;
        private Panel panel2;
        private UltraGrid grdDetalle;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtSubtotal;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDescuento;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtImpuesto;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTotal;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        private GrapeCity.ActiveReports.Viewer.Win.Viewer vPreview;
        private int codigoTipoPrecio;
        private Galnelin.Bodega.ValidarFacturacion vFacturacion;
        private ProductosCache pCache;
        private InventariosCache iCache;
        private System.Collections.Hashtable hCombos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFacturar;
        private Infragistics.Win.Misc.UltraButton cmdFacturar;
        private Infragistics.Win.Misc.UltraButton cmdImportar;
        public string nomcliente;
        public string primernombre;
        private Infragistics.Win.Misc.UltraButton cmdImprimirEstimado;
        private UltraCombo cmbMecanico;
        private frmConsultaProducto frmConsulta;
        private int iMecanicoID;
        /// <summary>
        /// Starting values for the billing, invoice and payment types, plus an initial iCodigo of
        /// 1.
        /// </summary>
        private TipoFacturacion tCliente = TipoFacturacion.Interno;
        private TiposFactura tFactura = TiposFactura.Contado;
        private TiposPago tPago = TiposPago.Efectivo;
        private long iCodigo = 1;
        private string sCuentaCredito = "";
        private string ConexionString = "";
        private string PassWordUserConnestring = "";
        private bool v_ActualizaFila = true;
        private GroupBox groupBox1;
        private UltraColorPicker ColorPrecioMayorista;
        private UltraColorPicker ColorPrecioFlota;
        private UltraLabel ultraLabel5;
        private UltraColorPicker ColorPrecioDetalle;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraButton cmdEnviarEstimado;
        private int iVehiculoID;
        private int iClienteExclusivo;
        /// <summary>
        /// This general list and ListaProductoEnPromocion are separate; only
        /// ListaProductoEnPromocion is rebuilt by the ClienteExclusivo setter.
        /// </summary>
        public SistemaLealtad.Clases.BolsonProductoEnPromocionalesGeneral ListaProductoEnPromocionGeneralSinTarjeta { get; set; }
        private Button button1;
        public SistemaLealtad.Clases.BolsonProductoEnPromocion ListaProductoEnPromocion { get; set; }
        private int OrdenTrabajoId;
        public UsersLogin UserActual;
        private UltraButton cmdNotaTenica;
        private UltraButton frmCalcularEnCuotas;
        private UltraLabel lblTiempoEstimado;

        /// <summary>
        /// The setter always stores the id, but rebuilds the promotion list only when pscConnection
        /// is not null. With a null connection, ListaProductoEnPromocion keeps whatever it held
        /// before. Setting 5 with a connection builds a new list for sSucursal and client 5.
        /// </summary>
        public int ClienteExclusivo
        {
            get { return iClienteExclusivo; }
            set
            {
                iClienteExclusivo = value;
                if (pscConnection != null)
                {
                    // ClienteExclusivo is read through the getter right after the field is
                    // assigned, so the new id is the one passed in. If sSucursal is still null at
                    // this point, that null is passed in as the branch.
                    BolsonProductoEnPromocion oe =
                        new BolsonProductoEnPromocion(pscConnection, sSucursal, ClienteExclusivo);
                    ListaProductoEnPromocion = oe;
                }
            }
        }

        public int ClienteExperto { get; set; }

        public cOrdenTrabajo()
        {
            InitializeComponent();
            // This has to follow InitializeComponent, because grdDetalle and ddEstado only exist
            // once the designer code has run. Moving it earlier would throw a null reference.
            grdDetalle.DisplayLayout.Bands[0].Columns["estado"].ValueList = ddEstado;
            // The column uses the Edit style while taking its list of values from ddEstado.
            grdDetalle.DisplayLayout.Bands[0].Columns["estado"].Style = ColumnStyle.Edit;
            // Each control instance gets its own empty table, created after the designer controls.
            hCombos = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The designer container is released only when disposing is true. On the finalizer path
        /// (disposing false), managed components are left alone and only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// These public fields have no initializers, so the strings start as null, the int as 0 and
        /// the bool as false until they are assigned.
        /// </summary>
        public string NumeroCotizacionD2;
        public int CambiosFiscales_TipoDocumentoIdentificacionCliente;
        public string CambiosFiscales_Nombre_y_Apellido;
        public string CambiosFiscales_Numero_documento;
        public bool LlegoATopeParaPedirDatosExtras;
        public string RTN_Cliente;
        private TiposPago vTipoPagoot;
        private DestinoFactura DestinoFactura;
    }
}
