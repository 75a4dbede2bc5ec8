/*
 * Declares the fields, designer controls, constructor and disposal for part of a Windows Forms
 * user control tied to suggested work on a work order. Its promotion-list state is shared across
 * two properties: ClienteExclusivo rebuilds the product promotion list from the PostgreSQL
 * connection, branch and client value, while ListaProductoEnPromocion reads and writes that same
 * list directly. The constructor builds the designer controls first, then the two hashtables, then
 * assigns ClienteExclusivo so its setter runs once during construction.
 */
namespace Galnelin.WorkShop.COrdenTrabajo
{
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinToolTip;

	using Galnelin.Core;
	using static Galnelin.Core.Tools;

	using Devart;
	using Devart.Data;
	using Devart.Data.PostgreSql;
    using Bodega;
    using SistemaLealtad.Clases;
    using Reportes;
    using DevExpress.XtraGrid.Columns;
    using Infragistics.Win.Misc;
    using Infragistics.Shared;
    using Galnelin.Core.Taller;

    public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
    {
		private System.Windows.Forms.ImageList ilImages;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private System.Windows.Forms.GroupBox groupBox8;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTrabajoSugerido;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osOptionSugeridos;
        private Infragistics.Win.Misc.UltraButton cmdConvertirOT;
        private Infragistics.Win.Misc.UltraButton cmdGuardarTrabajoSugerido;
        private System.ComponentModel.IContainer components;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private string sUser;
        private UltraGridCell _ErrorCell;
        private UltraButton cmdRecargarTrabajoSugerido;
        private UltraButton cmdImprimirTrabajoSugerido;
        private UltraCheckEditor chkRequerido;
        private Panel pTop;
        private Panel pBottom;
        private UltraLabel ultraLabel5;
        private UltraCurrencyEditor txtTotal;
        private UltraLabel ultraLabel4;
        private UltraCurrencyEditor txtImpuesto;
        private UltraLabel ultraLabel3;
        private UltraCurrencyEditor txtDescuento;
        private UltraLabel ultraLabel2;
        private UltraCurrencyEditor txtSubtotal;
        private UltraLabel ultraLabel1;
        public string sSucursal;
        private UltraCheckEditor chkAutorizado;
        private UltraButton cmdModificarCotizacion;
        private UltraButton ts;
        private UltraButton cmdEnviarCorreo;
        private ToolTip Tips;
        private UltraButton cmdCotizadorRapido;
        private GroupBox groupBox1;
        private UltraColorPicker ColorPrecioMayorista;
        private UltraColorPicker ColorPrecioFlota;
        private UltraLabel ultraLabel7;
        private UltraColorPicker ColorPrecioDetalle;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        public Galnelin.Core.Sucursal soSucursal;
        private int iClienteExclusivo;
        public SistemaLealtad.Clases.BolsonProductoEnPromocionalesGeneral ListaProductoEnPromocionGeneralSinTarjeta { get; set; }
        public int ClienteExclusivo
        {
            get
            {
                return iClienteExclusivo;
            }
            set
            {
                // The value is stored before the rebuild because the constructor call below reads
                // it back through the getter.
                iClienteExclusivo = value;
                // With no connection, only the number changes and any previously built promotion
                // list is kept as is.
                if (this.pscConnection != null)
                {
                    // A new list is built for each assignment, even when the value equals the
                    // current one, so setting 5 twice queries twice.
                    SistemaLealtad.Clases.BolsonProductoEnPromocion c = new SistemaLealtad.Clases.BolsonProductoEnPromocion(this.pscConnection, this.sSucursal, this.ClienteExclusivo);
                    listaproductoenpromocion = c;
                }
            }
        }
        private UltraButton cmdRecuperarCotizacion;
        public SistemaLealtad.Clases.BolsonProductoEnPromocion ListaProductoEnPromocion
        {
            get
            {
                return listaproductoenpromocion;
            }
            set
            {
                // Assigning here replaces the list without touching iClienteExclusivo, so the two
                // can disagree until ClienteExclusivo is set again.
                listaproductoenpromocion = value;
            }
        }

		/// <summary>
		/// Initialized inline, so it is non-null before the constructor body runs.
		/// </summary>
		private System.Collections.ArrayList ListaFilasNuevas = new System.Collections.ArrayList();

        private string ConexionString = "";
        private string PassWordUserConnestring = "";
        public int OrdenTrabajoID;
        public string Numero_CotizacionD;
        public Galnelin.Core.Users_Login.UsersLogin UserActual;
        private Infragistics.Win.Misc.UltraButton frmCalcularEnCuotas;

        private bool edicionNivel7=false;
        private UltraButton cmdCotizacionFinalizada;
        private UltraButton cmdPresupuestoRechazado;
        private UltraLabel lblTiempoEstimado;
        private SistemaLealtad.Clases.BolsonProductoEnPromocion listaproductoenpromocion;

        public Galnelin.Core.Tools.TiposPago tPago = Galnelin.Core.Tools.TiposPago.EFECTIVO;
		public Galnelin.Core.Tools.TiposFactura tFactura = Galnelin.Core.Tools.TiposFactura.NINGUNA;
        private bool OverrideBloquearControles;

        Galnelin.Core.Tools.TipoFacturacion tTipoFacturacion = Galnelin.Core.Tools.TipoFacturacion.COTIZACION;
		public string sCuentaCredito = "";
		/// <summary>
		/// Defaults to 1, unlike iCodigoTipoPrecio at the end of the class, which defaults to 0.
		/// </summary>
		public int iTipoPrecioAcordado = 1;
        Galnelin.Core.Taller.TrabajoSugerido tSugerido = null;

		#region Constructor
		public cOrdenTrabajo_TrabajoSugerido()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Both tables are created here, so code using them after construction does not need a
            // null check.
            hServicios = new Hashtable();
            hCombos = new Hashtable();
            // Runs the ClienteExclusivo setter, which builds a promotion list for client 0 only if
            // pscConnection is already non-null at this point.
            ClienteExclusivo = 0;
		}
        #endregion

        private System.Collections.Hashtable hServicios;
        private System.Collections.Hashtable hCombos;
        private Bodega.ValidarFacturacion vFacturacion;
        private Bodega.V2.Busqueda.frmConsultaProducto frmConsulta;

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the components container; on the finalizer
			// path only the base class cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, whether or not disposing is true, so the base control releases its
			// own handle.
			base.Dispose( disposing );
		}
		#endregion

        /// <summary>
        /// Public and mutable, so other classes can change it at any time.
        /// </summary>
        public int iCodigoTipoPrecio=0;
	}
}
