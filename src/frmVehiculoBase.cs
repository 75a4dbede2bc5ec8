/*
 * A Windows Forms dialog that creates a workshop vehicle, or edits an existing one, on one
 * PostgreSQL connection. The user picks the specification in cEspecificacionSeleccion1 and fills
 * in plate, odometer, color and VIN in groupBox3. Saving copies these into a
 * Galnelin.Core.Taller.Vehiculo and writes it, with the rows of the clubs grid, in one
 * transaction. The dsCliente1 dataset holds the current cliente, vehiculo and t_vehiculo_clubs
 * rows, and most bindings read from it. iVehiculoID selects new or edit mode, and isDialog decides
 * whether a successful save closes the form with OK or clears it for another vehicle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Devart.Data.PostgreSql;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Configuration;
using Galnelin.Core;
using Galnelin.WorkShop.DataSets;
using static Core.Clases.CajaDialogo.CajaDialogo;


namespace Galnelin.WorkShop 
{
	/// <summary>
	/// Summary description for frmVehiculo.
	/// </summary>
	public class frmVehiculoBase : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private System.Windows.Forms.GroupBox groupBox3;
		// Variables de la clase...
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection = null;

		//Objeto Local para Gestion de Vehiculo
		private Galnelin.Core.Taller.Vehiculo vVehiculo = null;
		/// <summary>
		/// Client the saved vehicle is assigned to; its Codigo is set by BuscarCliente or the
		/// Cliente setter, so one of them must run before saving.
		/// </summary>
		private Galnelin.Core.Taller.Cliente cCliente = null;
		/// <summary>
		/// Set only by the connection-string constructor; Dispose hands pscConnection back to it
		/// when usandoPool is true.
		/// </summary>
		private Galnelin.Core.ConnectionPool cpPool = null;
		/// <summary>
		/// True when the form is opened as a modal picker; a successful save then sets
		/// DialogResult.OK and closes instead of resetting.
		/// </summary>
		private bool isDialog;
		/// <summary>
		/// Code of the saved or selected vehicle, exposed read-only through the Vehiculo property.
		/// </summary>
		private int iVehiculo;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker txtColor;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtKilometraje;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblVin;
		private System.Windows.Forms.Label lblPlaca;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel pPrincipal;
		private System.Windows.Forms.Panel pFill;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdCliente;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxNumeroLlanta;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Galnelin.WorkShop.DataSets.dsClubs dsClubs1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddClubs;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdClubs;
		private Infragistics.Win.Misc.UltraButton cmdRecuperar;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtPlaca;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlaca;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOdometro;
		private Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion cEspecificacionSeleccion1;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion2;
		private int iEspecificacion = 0;
		private bool paso = false;
        /// <summary>
        /// True only when pscConnection came from cpPool; a connection passed in by the caller is
        /// never closed here and stays the caller's.
        /// </summary>
        private bool usandoPool = false;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtVin;
		private Infragistics.Win.Misc.UltraButton cmdReseteoOdometro;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider Error;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionTipoPlaca;
        private Label label1;
        private Label label2;
        private string sUser;
		/// <summary>
		/// Work order whose client and vehicle cambiarvehiculoordentrabajo rewrites; callers set it
		/// before the plate can trigger a swap.
		/// </summary>
		public int iOrdenTrabajo;
		private Galnelin.Core.Sucursal sSucursal = null; // Guarda los datos de la sucursal.

        /// <summary>
        /// Id of the vehicle being edited; 0 means a new vehicle, which forces the "no plate" state
        /// in cmdNuevo_Click and the Load handler.
        /// </summary>
        public int iVehiculoID;
        /// <summary>
        /// Becomes true once an existing vehicle is loaded; txtPlaca_Leave then checks the typed
        /// plate against that vehicle's stored plate instead of against every plate.
        /// </summary>
        private bool bRecuperado;

        /// <summary>
        /// Constructor de la clase Dialogo por Cliente
        /// </summary>
        /// <param name="sConnectionString">Cadena de conexion a la base de datos</param>
        public frmVehiculoBase(string sConnectionString, bool isDialog, string User, string pSucursal)
		{
			// Controls must exist before anything below touches the combo, the specification
			// selector or the grids.
			InitializeComponent();

			// This first direct connection exists only to load the branch record before the pooled
			// connection replaces it.
			pscConnection = new Devart.Data.PostgreSql.PgSqlConnection( sConnectionString );
			pscConnection.Open();

			sSucursal = new Galnelin.Core.Sucursal(pscConnection);
			sSucursal.RecuperarRegistro(pSucursal);

			// Clase Pool de Conexiones Singleton
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			// The connection opened above is closed and replaced by a pooled one, and only the
			// pooled one is returned in Dispose.
			pscConnection.Close();
			// Every later step, including the objects created below, shares this pooled
			// connection.
			this.pscConnection = cpPool.Open();
			this.usandoPool = true;

			//isDialog: es cuando esta en modo de Dialogo isDialog=true
			this.isDialog = isDialog;
			// Needs an open connection; it fills the tire-number combo and the club list.
			this.CargarComboBasic();
            // The selector queries on this connection, so it must be assigned before Load.
            this.cEspecificacionSeleccion1.Connection = this.pscConnection;
            this.cEspecificacionSeleccion1.Load();

			// A fresh record in insert mode; RecuperarVehiculo later switches its OperacionSql to
			// Update when an existing vehicle is loaded.
			vVehiculo = new Galnelin.Core.Taller.Vehiculo(pscConnection);
			vVehiculo.AgregarRegistro();
			this.cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);

			// Dentro de este Formulario Primero debe de estar agregado a un Maestro-Detalle.
			cmdNuevo.Enabled = true;
			cmdGuardar.Enabled = true;
			sUser = User;
            cEspecificacionSeleccion1.Focus();
			// Resets the fields and dataset rows so the form starts in the new-vehicle state.
			cmdNuevo_Click(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Constructor de la  clase Dialogo por Aplicacion ctesta
        /// </summary>
        /// <param name="pConnection">Connection</param>
        public frmVehiculoBase(Devart.Data.PostgreSql.PgSqlConnection pConnection, bool isDialog, string User, string pSucursal)
		{
			InitializeComponent();

            // The caller owns this connection; usandoPool stays false so Dispose leaves it open.
            this.pscConnection = pConnection;
            this.usandoPool = false;
			this.isDialog = isDialog;
			this.CargarComboBasic();
            this.cEspecificacionSeleccion1.Connection = this.pscConnection;
            this.cEspecificacionSeleccion1.Load();
            vVehiculo = new Galnelin.Core.Taller.Vehiculo(pscConnection);
			vVehiculo.AgregarRegistro();
			cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);

			// Dentro de este Formulario Primero debe de estar agregado a un Maestro-Detalle.
			cmdNuevo.Enabled = true;
			cmdGuardar.Enabled = true;

			sSucursal = new Galnelin.Core.Sucursal(pscConnection);
			sSucursal.RecuperarRegistro(pSucursal);

			sUser = User;
            cEspecificacionSeleccion1.Focus();
			// Ends with the same reset as the other constructor.
			cmdNuevo_Click(this, System.EventArgs.Empty);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Runs whether or not disposing is true, so the pooled connection goes back to the
			// pool even on a finalizer-driven dispose.
			if(usandoPool)
			{
				cpPool.Close(pscConnection);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehiculoBase));
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Col19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand2_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand2_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand2_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand2_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand3_Col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand4_Col12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand5_Col12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("club", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand6_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand6_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-133);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_vehiculo_clubs", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand7_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand7_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(23);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(210);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(210);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(74);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(74);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-164);
			this.cmdRecuperar = new Infragistics.Win.Misc.UltraButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.opOpcionTipoPlaca = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.txtVin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.osOdometro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.grdCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.chkPlaca = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtPlaca = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ddClubs = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
			this.grdClubs = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxNumeroLlanta = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.txtKilometraje = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblVin = new System.Windows.Forms.Label();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cEspecificacionSeleccion1 = new Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion();
			this.pPrincipal = new System.Windows.Forms.Panel();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pFill = new System.Windows.Forms.Panel();
			this.cmdReseteoOdometro = new Infragistics.Win.Misc.UltraButton();
			this.Error = new System.Windows.Forms.ErrorProvider(this.components);
			this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.dsVehiculoEspecificacion2 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.opOpcionTipoPlaca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.osOdometro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlaca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClubs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdClubs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxNumeroLlanta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKilometraje)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.pPrincipal.SuspendLayout();
			this.pFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion2)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdRecuperar
			// 
			this.cmdRecuperar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdRecuperar.Appearance = appearance1;
			this.cmdRecuperar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdRecuperar.ImageList = this.imageList1;
			this.cmdRecuperar.Location = new System.Drawing.Point(169, 466);
			this.cmdRecuperar.Name = "cmdRecuperar";
			this.cmdRecuperar.Size = new System.Drawing.Size(38, 44);
			this.cmdRecuperar.TabIndex = 67;
			this.cmdRecuperar.Text = "Recuperar";
			this.cmdRecuperar.Visible = false;
			this.cmdRecuperar.Click += new System.EventHandler(this.cmdRecuperar_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			// 
			// cmdGuardar
			// 
			this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance6;
			this.cmdGuardar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdGuardar.Enabled = false;
			this.cmdGuardar.ImageList = this.imageList1;
			this.cmdGuardar.Location = new System.Drawing.Point(213, 466);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(137, 44);
			this.cmdGuardar.TabIndex = 1;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdNuevo
			// 
			this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdNuevo.ImageList = this.imageList1;
			this.cmdNuevo.Location = new System.Drawing.Point(356, 466);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(115, 44);
			this.cmdNuevo.TabIndex = 2;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCerrar.ImageList = this.imageList1;
			this.cmdCerrar.Location = new System.Drawing.Point(477, 466);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 44);
			this.cmdCerrar.TabIndex = 3;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.opOpcionTipoPlaca);
			this.groupBox3.Controls.Add(this.txtVin);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.osOdometro);
			this.groupBox3.Controls.Add(this.grdCliente);
			this.groupBox3.Controls.Add(this.chkPlaca);
			this.groupBox3.Controls.Add(this.txtPlaca);
			this.groupBox3.Controls.Add(this.ddClubs);
			this.groupBox3.Controls.Add(this.grdClubs);
			this.groupBox3.Controls.Add(this.ultraLabel7);
			this.groupBox3.Controls.Add(this.cbxNumeroLlanta);
			this.groupBox3.Controls.Add(this.ultraLabel6);
			this.groupBox3.Controls.Add(this.txtColor);
			this.groupBox3.Controls.Add(this.txtKilometraje);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.lblVin);
			this.groupBox3.Controls.Add(this.lblPlaca);
			this.groupBox3.Location = new System.Drawing.Point(194, 259);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(365, 189);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Datos del Vehiculo";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(86, 14);
			this.label2.TabIndex = 20;
			this.label2.Text = "Origen de Placa:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.DarkRed;
			this.label1.Location = new System.Drawing.Point(96, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(174, 12);
			this.label1.TabIndex = 19;
			this.label1.Text = "Presione Tecla ESC para dejar sin placa.";
			// 
			// opOpcionTipoPlaca
			// 
			this.opOpcionTipoPlaca.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opOpcionTipoPlaca.CheckedIndex = 0;
			valueListItem1.DataValue = 0;
			valueListItem1.DisplayText = "Placa Honduras";
			valueListItem2.DataValue = 1;
			valueListItem2.DisplayText = "Placa Extranjera";
			this.opOpcionTipoPlaca.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.opOpcionTipoPlaca.Location = new System.Drawing.Point(98, 20);
			this.opOpcionTipoPlaca.Name = "opOpcionTipoPlaca";
			this.opOpcionTipoPlaca.Size = new System.Drawing.Size(220, 17);
			this.opOpcionTipoPlaca.TabIndex = 18;
			this.opOpcionTipoPlaca.Text = "Placa Honduras";
			this.opOpcionTipoPlaca.ValueChanged += new System.EventHandler(this.opOpcionTipoPlaca_ValueChanged);
			// 
			// txtVin
			// 
			this.txtVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.AlwaysUpperCase;
			this.txtVin.InputMask = "AAAAAAAAAAAAAAAAA";
			this.txtVin.Location = new System.Drawing.Point(97, 162);
			this.txtVin.Name = "txtVin";
			this.txtVin.Size = new System.Drawing.Size(262, 20);
			this.txtVin.TabIndex = 5;
			this.txtVin.Leave += new System.EventHandler(this.txtVin_Leave);
			this.txtVin.Validating += new System.ComponentModel.CancelEventHandler(this.txtVin_Validating);
			this.txtVin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVin_KeyDown);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 14);
			this.label4.TabIndex = 17;
			this.label4.Text = "Tipo:";
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// osOdometro
			// 
			this.osOdometro.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osOdometro.CheckedIndex = 0;
			this.osOdometro.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsCliente1, "vehiculo.tipo_odometro", true));
			valueListItem3.DataValue = "K";
			valueListItem3.DisplayText = "Kilometros";
			valueListItem4.DataValue = "M";
			valueListItem4.DisplayText = "Millas";
			this.osOdometro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
			this.osOdometro.Location = new System.Drawing.Point(97, 115);
			this.osOdometro.Name = "osOdometro";
			this.osOdometro.Size = new System.Drawing.Size(132, 21);
			this.osOdometro.TabIndex = 3;
			this.osOdometro.Text = "Kilometros";
			this.osOdometro.Click += new System.EventHandler(this.osOdometro_Click);
			this.osOdometro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.osOdometro_KeyDown);
			// 
			// grdCliente
			// 
			this.grdCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.grdCliente.DataMember = "cliente";
			this.grdCliente.DataSource = this.dsCliente1;
			ultraGridBand1_Col1.Header.VisiblePosition = 0;
			ultraGridBand1_Col2.Header.VisiblePosition = 1;
			ultraGridBand1_Col3.Header.VisiblePosition = 2;
			ultraGridBand1_Col4.Header.VisiblePosition = 3;
			ultraGridBand1_Col5.Header.VisiblePosition = 4;
			ultraGridBand1_Col6.Header.VisiblePosition = 5;
			ultraGridBand1_Col7.Header.VisiblePosition = 6;
			ultraGridBand1_Col8.Header.VisiblePosition = 7;
			ultraGridBand1_Col9.Header.VisiblePosition = 8;
			ultraGridBand1_Col10.Header.VisiblePosition = 9;
			ultraGridBand1_Col11.Header.VisiblePosition = 10;
			ultraGridBand1_Col12.Header.VisiblePosition = 11;
			ultraGridBand1_Col13.Header.VisiblePosition = 12;
			ultraGridBand1_Col14.Header.VisiblePosition = 13;
			ultraGridBand1_Col15.Header.VisiblePosition = 14;
			ultraGridBand1_Col16.Header.VisiblePosition = 15;
			ultraGridBand1_Col17.Header.VisiblePosition = 16;
			ultraGridBand1_Col18.Header.VisiblePosition = 17;
			ultraGridBand1_Col19.Header.VisiblePosition = 18;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridBand1_Col1,
            ultraGridBand1_Col2,
            ultraGridBand1_Col3,
            ultraGridBand1_Col4,
            ultraGridBand1_Col5,
            ultraGridBand1_Col6,
            ultraGridBand1_Col7,
            ultraGridBand1_Col8,
            ultraGridBand1_Col9,
            ultraGridBand1_Col10,
            ultraGridBand1_Col11,
            ultraGridBand1_Col12,
            ultraGridBand1_Col13,
            ultraGridBand1_Col14,
            ultraGridBand1_Col15,
            ultraGridBand1_Col16,
            ultraGridBand1_Col17,
            ultraGridBand1_Col18,
            ultraGridBand1_Col19});
			ultraGridBand2_Col1.Header.VisiblePosition = 0;
			ultraGridBand2_Col2.Header.VisiblePosition = 1;
			ultraGridBand2_Col3.Header.VisiblePosition = 2;
			ultraGridBand2_Col4.Header.VisiblePosition = 3;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridBand2_Col1,
            ultraGridBand2_Col2,
            ultraGridBand2_Col3,
            ultraGridBand2_Col4});
			ultraGridBand3_Col1.Header.VisiblePosition = 0;
			ultraGridBand3_Col2.Header.VisiblePosition = 1;
			ultraGridBand3_Col3.Header.VisiblePosition = 2;
			ultraGridBand3_Col4.Header.VisiblePosition = 3;
			ultraGridBand3_Col5.Header.VisiblePosition = 4;
			ultraGridBand3_Col6.Header.VisiblePosition = 5;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridBand3_Col1,
            ultraGridBand3_Col2,
            ultraGridBand3_Col3,
            ultraGridBand3_Col4,
            ultraGridBand3_Col5,
            ultraGridBand3_Col6});
			ultraGridBand4_Col1.Header.VisiblePosition = 0;
			ultraGridBand4_Col2.Header.VisiblePosition = 1;
			ultraGridBand4_Col3.Header.VisiblePosition = 2;
			ultraGridBand4_Col4.Header.VisiblePosition = 3;
			ultraGridBand4_Col5.Header.VisiblePosition = 4;
			ultraGridBand4_Col6.Header.VisiblePosition = 5;
			ultraGridBand4_Col7.Header.VisiblePosition = 6;
			ultraGridBand4_Col8.Header.VisiblePosition = 7;
			ultraGridBand4_Col9.Header.VisiblePosition = 8;
			ultraGridBand4_Col10.Header.VisiblePosition = 9;
			ultraGridBand4_Col11.Header.VisiblePosition = 10;
			ultraGridBand4_Col12.Header.VisiblePosition = 11;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridBand4_Col1,
            ultraGridBand4_Col2,
            ultraGridBand4_Col3,
            ultraGridBand4_Col4,
            ultraGridBand4_Col5,
            ultraGridBand4_Col6,
            ultraGridBand4_Col7,
            ultraGridBand4_Col8,
            ultraGridBand4_Col9,
            ultraGridBand4_Col10,
            ultraGridBand4_Col11,
            ultraGridBand4_Col12});
			ultraGridBand5_Col1.Header.VisiblePosition = 0;
			ultraGridBand5_Col2.Header.VisiblePosition = 1;
			ultraGridBand5_Col3.Header.VisiblePosition = 2;
			ultraGridBand5_Col4.Header.VisiblePosition = 3;
			ultraGridBand5_Col5.Header.VisiblePosition = 4;
			ultraGridBand5_Col6.Header.VisiblePosition = 5;
			ultraGridBand5_Col7.Header.VisiblePosition = 6;
			ultraGridBand5_Col8.Header.VisiblePosition = 7;
			ultraGridBand5_Col9.Header.VisiblePosition = 8;
			ultraGridBand5_Col10.Header.VisiblePosition = 9;
			ultraGridBand5_Col11.Header.VisiblePosition = 10;
			ultraGridBand5_Col12.Header.VisiblePosition = 11;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridBand5_Col1,
            ultraGridBand5_Col2,
            ultraGridBand5_Col3,
            ultraGridBand5_Col4,
            ultraGridBand5_Col5,
            ultraGridBand5_Col6,
            ultraGridBand5_Col7,
            ultraGridBand5_Col8,
            ultraGridBand5_Col9,
            ultraGridBand5_Col10,
            ultraGridBand5_Col11,
            ultraGridBand5_Col12});
			this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdCliente.Enabled = false;
			this.grdCliente.Location = new System.Drawing.Point(306, 114);
			this.grdCliente.Name = "grdCliente";
			this.grdCliente.Size = new System.Drawing.Size(41, 34);
			this.grdCliente.TabIndex = 0;
			this.grdCliente.TabStop = false;
			this.grdCliente.Text = "Cliente";
			this.grdCliente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdCliente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdCliente.Visible = false;
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// chkPlaca
			// 
			this.chkPlaca.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPlaca.Location = new System.Drawing.Point(247, 42);
			this.chkPlaca.Name = "chkPlaca";
			this.chkPlaca.Size = new System.Drawing.Size(72, 20);
			this.chkPlaca.TabIndex = 1;
			this.chkPlaca.Text = "Sin Placa:";
			this.chkPlaca.CheckedChanged += new System.EventHandler(this.chkPlaca_CheckedChanged);
			this.chkPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPlaca_KeyDown);
			// 
			// txtPlaca
			// 
			this.txtPlaca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsCliente1, "vehiculo.placa", true));
			this.txtPlaca.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.AlwaysUpperCase;
			this.txtPlaca.InputMask = ((string)(configurationAppSettings.GetValue("txtPlaca.InputMask", typeof(string))));
			this.txtPlaca.Location = new System.Drawing.Point(97, 41);
			this.txtPlaca.Name = "txtPlaca";
			this.txtPlaca.NullText = "N/D";
			this.txtPlaca.Size = new System.Drawing.Size(142, 20);
			this.txtPlaca.TabIndex = 0;
			this.txtPlaca.Leave += new System.EventHandler(this.txtPlaca_Leave);
			this.txtPlaca.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlaca_Validating);
			this.txtPlaca.ValueChanged += new System.EventHandler(this.txtPlaca_ValueChanged);
			this.txtPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlaca_KeyDown);
			// 
			// ddClubs
			// 
			this.ddClubs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ddClubs.DataMember = "club";
			this.ddClubs.DataSource = this.dsClubs1;
			this.ddClubs.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand6_Col1.Header.VisiblePosition = 0;
			ultraGridBand6_Col1.Width = 59;
			ultraGridBand6_Col2.Header.VisiblePosition = 1;
			ultraGridBand6_Col2.Width = 102;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridBand6_Col1,
            ultraGridBand6_Col2});
			this.ddClubs.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
			rowScrollRegion1.ScrollPosition = 0;
			rowScrollRegion2.ScrollPosition = 0;
			rowScrollRegion3.ScrollPosition = 0;
			rowScrollRegion4.ScrollPosition = 0;
			rowScrollRegion5.ScrollPosition = 0;
			rowScrollRegion6.ScrollPosition = 0;
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
			this.ddClubs.DisplayMember = "descripcion";
			this.ddClubs.DropDownWidth = 180;
			this.ddClubs.Location = new System.Drawing.Point(306, 127);
			this.ddClubs.Name = "ddClubs";
			this.ddClubs.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddClubs.Size = new System.Drawing.Size(40, 8);
			this.ddClubs.TabIndex = 13;
			this.ddClubs.ValueMember = "clubid";
			this.ddClubs.Visible = false;
			// 
			// dsClubs1
			// 
			this.dsClubs1.DataSetName = "dsClubs";
			this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grdClubs
			// 
			this.grdClubs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.grdClubs.DataMember = "t_vehiculo_clubs";
			this.grdClubs.DataSource = this.dsCliente1;
			this.grdClubs.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdClubs.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand7_Col1.Header.VisiblePosition = 0;
			ultraGridBand7_Col1.Width = 8;
			ultraGridBand7_Col2.Header.VisiblePosition = 1;
			ultraGridBand7_Col2.Width = 8;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridBand7_Col1,
            ultraGridBand7_Col2});
			this.grdClubs.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.grdClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
			this.grdClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
			this.grdClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
			this.grdClubs.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdClubs.DisplayLayout.MaxColScrollRegions = 1;
			this.grdClubs.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.grdClubs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdClubs.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdClubs.DisplayLayout.Override.NullText = "";
			rowScrollRegion7.ScrollPosition = 0;
			rowScrollRegion8.ScrollPosition = 0;
			rowScrollRegion9.ScrollPosition = 0;
			rowScrollRegion10.ScrollPosition = 0;
			this.grdClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
			this.grdClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
			this.grdClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
			this.grdClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
			this.grdClubs.Location = new System.Drawing.Point(314, 112);
			this.grdClubs.Name = "grdClubs";
			this.grdClubs.Size = new System.Drawing.Size(25, 39);
			this.grdClubs.TabIndex = 10;
			this.grdClubs.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
			this.grdClubs.Visible = false;
			this.grdClubs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdClubs_InitializeLayout);
			this.grdClubs.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdClubs_AfterRowInsert);
			this.grdClubs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdClubs_KeyDown);
			this.grdClubs.Leave += new System.EventHandler(this.grdClubs_Leave);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraLabel7.Location = new System.Drawing.Point(321, 127);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(10, 8);
			this.ultraLabel7.TabIndex = 14;
			this.ultraLabel7.Text = "Clubs:";
			this.ultraLabel7.Visible = false;
			// 
			// cbxNumeroLlanta
			// 
			this.cbxNumeroLlanta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxNumeroLlanta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsCliente1, "vehiculo.numerollanta", true));
			this.cbxNumeroLlanta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.cbxNumeroLlanta.Location = new System.Drawing.Point(310, 122);
			this.cbxNumeroLlanta.Name = "cbxNumeroLlanta";
			this.cbxNumeroLlanta.Size = new System.Drawing.Size(32, 21);
			this.cbxNumeroLlanta.TabIndex = 9;
			this.cbxNumeroLlanta.Visible = false;
			this.cbxNumeroLlanta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroLlanta_KeyDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraLabel6.Location = new System.Drawing.Point(312, 118);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(28, 26);
			this.ultraLabel6.TabIndex = 12;
			this.ultraLabel6.Text = "Número Llanta:";
			this.ultraLabel6.Visible = false;
			// 
			// txtColor
			// 
			this.txtColor.AllowEmpty = false;
			this.txtColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsCliente1, "vehiculo.color", true));
			this.txtColor.DefaultColor = System.Drawing.Color.White;
			this.txtColor.Location = new System.Drawing.Point(97, 137);
			this.txtColor.Name = "txtColor";
			this.txtColor.Size = new System.Drawing.Size(44, 21);
			this.txtColor.TabIndex = 4;
			this.txtColor.Text = "White";
			this.txtColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColor_KeyDown);
			// 
			// txtKilometraje
			// 
			this.txtKilometraje.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsCliente1, "vehiculo.kilometraje", true));
			this.txtKilometraje.FormatString = "#,##0";
			this.txtKilometraje.Location = new System.Drawing.Point(97, 85);
			this.txtKilometraje.MaxValue = 999999;
			this.txtKilometraje.MinValue = 0;
			this.txtKilometraje.Name = "txtKilometraje";
			this.txtKilometraje.NullText = "0";
			this.txtKilometraje.Size = new System.Drawing.Size(132, 21);
			this.txtKilometraje.TabIndex = 2;
			this.txtKilometraje.Leave += new System.EventHandler(this.txtKilometraje_Leave);
			this.txtKilometraje.Enter += new System.EventHandler(this.txtKilometraje_Enter);
			this.txtKilometraje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKilometraje_KeyDown);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 141);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 14);
			this.label5.TabIndex = 4;
			this.label5.Text = "Color:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 89);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 14);
			this.label3.TabIndex = 2;
			this.label3.Text = "Odometro:";
			// 
			// lblVin
			// 
			this.lblVin.AutoSize = true;
			this.lblVin.Location = new System.Drawing.Point(11, 165);
			this.lblVin.Name = "lblVin";
			this.lblVin.Size = new System.Drawing.Size(27, 14);
			this.lblVin.TabIndex = 1;
			this.lblVin.Text = "VIN:";
			// 
			// lblPlaca
			// 
			this.lblPlaca.AutoSize = true;
			this.lblPlaca.Location = new System.Drawing.Point(11, 45);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Size = new System.Drawing.Size(36, 14);
			this.lblPlaca.TabIndex = 0;
			this.lblPlaca.Text = "Placa:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cEspecificacionSeleccion1);
			this.groupBox2.Location = new System.Drawing.Point(194, 7);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(363, 246);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Especificaciones del Vehiculo";
			// 
			// cEspecificacionSeleccion1
			// 
			this.cEspecificacionSeleccion1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cEspecificacionSeleccion1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cEspecificacionSeleccion1.Location = new System.Drawing.Point(3, 16);
			this.cEspecificacionSeleccion1.Name = "cEspecificacionSeleccion1";
			this.cEspecificacionSeleccion1.Size = new System.Drawing.Size(357, 227);
			this.cEspecificacionSeleccion1.TabIndex = 0;
			this.cEspecificacionSeleccion1.EspecificacionCompleta += new Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion.EspecificacionCompletaHadler(this.cEspecificacionSeleccion1_EspecificacionCompleta);
			this.cEspecificacionSeleccion1.OnVersionChanged += new Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion.OnVersionChangedEventHandler(this.cEspecificacionSeleccion1_OnVersionChanged);
			// 
			// pPrincipal
			// 
			this.pPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPrincipal.Controls.Add(this.ultraPictureBox1);
            this.pPrincipal.Controls.Add(this.groupBox3);
            this.pPrincipal.Controls.Add(this.groupBox2);
			this.pPrincipal.Location = new System.Drawing.Point(4, 5);
			this.pPrincipal.Name = "pPrincipal";
			this.pPrincipal.Size = new System.Drawing.Size(565, 457);
			this.pPrincipal.TabIndex = 0;
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraPictureBox1.Appearance = appearance7;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
			this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
			this.ultraPictureBox1.Location = new System.Drawing.Point(7, 7);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(181, 441);
			this.ultraPictureBox1.TabIndex = 12;
			// 
			// pFill
			// 
            this.pFill.Controls.Add(this.cmdReseteoOdometro);
            this.pFill.Controls.Add(this.cmdRecuperar);
            this.pFill.Controls.Add(this.cmdGuardar);
            this.pFill.Controls.Add(this.pPrincipal);
            this.pFill.Controls.Add(this.cmdNuevo);
            this.pFill.Controls.Add(this.cmdCerrar);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(0, 0);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(573, 515);
			this.pFill.TabIndex = 0;
			// 
			// cmdReseteoOdometro
			// 
			this.cmdReseteoOdometro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.Image = global::Galnelin.WorkShop.Properties.Resources.car;
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdReseteoOdometro.Appearance = appearance8;
			this.cmdReseteoOdometro.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdReseteoOdometro.ImageList = this.imageList1;
			this.cmdReseteoOdometro.Location = new System.Drawing.Point(4, 466);
			this.cmdReseteoOdometro.Name = "cmdReseteoOdometro";
			this.cmdReseteoOdometro.Size = new System.Drawing.Size(137, 44);
			this.cmdReseteoOdometro.TabIndex = 4;
			this.cmdReseteoOdometro.Text = "Reseteo de Odometro";
			this.cmdReseteoOdometro.Click += new System.EventHandler(this.cmdReseteoOdometro_Click);
			// 
			// Error
			// 
			this.Error.ContainerControl = this;
			// 
			// dsVehiculoEspecificacion1
			// 
			this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsVehiculoEspecificacion2
			// 
			this.dsVehiculoEspecificacion2.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion2.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmVehiculoBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(573, 515);
			this.Controls.Add(this.pFill);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmVehiculoBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mantenimiento de Vehiculos";
			this.Load += new System.EventHandler(this.frmVehiculoIngreso_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVehiculoIngreso_KeyDown);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.opOpcionTipoPlaca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.osOdometro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlaca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClubs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdClubs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxNumeroLlanta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKilometraje)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.pPrincipal.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Metodos_de_la_Clase
		/// <summary>
		/// Método para llenar el combo de modelos
		/// </summary>
		private void CargarComboBasic()
		{
			// Reopens the connection if it is not open, so this can be called at any time after
			// construction.
			if( this.pscConnection.State != ConnectionState.Open )
			{
				this.pscConnection.Open();
			}
            
			PgSqlDataReader dr;
			// Fills the tire-number combo with every distinct value already stored, sorted, so
			// users pick from existing spellings.
			PgSqlCommand com = new PgSqlCommand("SELECT DISTINCT numerollanta FROM taller.vehiculo ORDER BY numerollanta;", this.pscConnection);
			dr = com.ExecuteReader();

			while(dr.Read()) 
			{
				this.cbxNumeroLlanta.Items.Add(dr.GetString(0));
			}
			// The reader is closed before the club adapter runs on the same connection.
			dr.Close();
            //---------- Cargar combo de Clubs
            PgSqlDataAdapter dadClubs = new PgSqlDataAdapter("SELECT * FROM taller.club;", this.pscConnection);
            // dsClubs1 feeds the ddClubs drop-down, which shows descripcion and stores clubid.
            dadClubs.Fill(dsClubs1, "club");

        }

		/// <summary>
		/// Metodo del Boton Nuevo.
		/// </summary>
		private void cmdNuevo_Click(object sender, EventArgs e)
		{
			Error.Clear();
			// In dialog mode the caller's vehicle and client rows are kept; only a form opened
			// from the menu rebuilds them through LimpiarTodo.
			if(!this.isDialog)
				this.LimpiarTodo();

			// Limpio los textbox
			this.LimpiarTextos();
			this.bRecuperado = false;

			this.txtPlaca.Enabled = true;
			cEspecificacionSeleccion1.Clear();
		
			// Club rows from the previous vehicle must not be carried into the next save.
			dsCliente1.t_vehiculo_clubs.Clear();
			// Makes sure Rows[0] exists, because the save, the club grid and the version handler
			// all read the first vehicle row.
			if(dsCliente1.vehiculo.Rows.Count == 0)
			{
				DataRow Nuevo = dsCliente1.vehiculo.NewRow();
				Nuevo["vehiculoid"] = 0;
				dsCliente1.vehiculo.Rows.Add(Nuevo);
			}

			// With no vehicle id the form is in new mode: the plate is forced to N/D and locked,
			// and the check box is disabled so it can't be cleared.
			if(this.iVehiculoID == 0)
			{
				this.txtPlaca.Enabled = false;
				chkPlaca.Enabled = false;
				
				chkPlaca.Checked = true;
				lblPlaca.Enabled = false;
				this.txtPlaca.Value = "N/D";
			}
			else
			{
				// Unchecking chkPlaca fires chkPlaca_CheckedChanged, which blanks the plate, so
				// the current text is captured first and written back afterwards.
				string placaanterior =this.txtPlaca.Text;
				chkPlaca.Enabled = true;
				chkPlaca.Checked = false;
				this.txtPlaca.Enabled = true;
				lblPlaca.Enabled = true;
				this.txtPlaca.Value = placaanterior;
			}

			cEspecificacionSeleccion1.Focus();

		}

		/// <summary>
		/// Método llamado desde otros formularios para limpiar la forma
		/// </summary>
		private void LimpiarTodo()
		{
			// Recuperar el Cliente Seleccionado antes de Limpiar.
			Galnelin.Core.Taller.Cliente pCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
			// Only when a client row is loaded does the client get looked up again and assigned
			// before the vehicle object is recreated.
			if(dsCliente1.cliente.Rows.Count > 0)
			{
				pCliente.RecuperarRegistro(((dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid);
				vVehiculo.Cliente = pCliente;
			}

			// Replaces the vehicle object with a new insert-mode record for the next entry.
			vVehiculo = new Galnelin.Core.Taller.Vehiculo(pscConnection);
			vVehiculo.AgregarRegistro();
			dsCliente1.vehiculo.Clear();
			dsCliente.vehiculoRow nVehiculo = this.dsCliente1.vehiculo.NewvehiculoRow();
			// 1000000000 marks a fresh unsaved row; cmdGuardar_Click and the version handler treat
			// that id like a new vehicle and don't demand a VIN.
			nVehiculo.vehiculoid = 1000000000;
            nVehiculo.fechaingreso = Galnelin.Core.Tools.Now(this.pscConnection);
			this.dsCliente1.vehiculo.AddvehiculoRow(nVehiculo);
			
			this.dsVehiculoEspecificacion1.Clear();

		}

		/// <summary>
		/// Método para limpiar los TextBox de la forma
		/// </summary>
		private void LimpiarTextos()
		{
			// Odometer is reset to 0, not null, since its NullText also shows 0.
			this.txtPlaca.Text = "";
			this.txtKilometraje.Value = 0;
			this.txtVin.Text = "";
		}

		/// <summary>
		/// Método del botón Guardar
		/// </summary>
		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			// With no vehicle row there is nothing to save, so the form is reset instead.
			if(dsCliente1.vehiculo.Rows.Count == 0)
			{
                this.cmdNuevo_Click(sender, e);
                return;
			}
		    // The VIN rule applies only to an existing vehicle (id above 0 and not the 1000000000
		    // placeholder) whose VIN box was enabled by the version handler; for example, a
		    // 16-character VIN or a DBNull value stops the save here.
		    if (
                (((Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid > 0) &&
			    (((Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid != 1000000000) &&
			    (this.txtVin.Enabled) && (this.txtVin.CausesValidation) 
                )
				if(this.txtVin.Value == System.DBNull.Value || this.txtVin.Value.ToString().Trim().Length!=17)
			{
				Error.SetError(this.txtVin, "Este vehículo es versión Americana, Por favor ingrese el Número de Identificación Vehicular (VIN) de 17 Caracteres )");
				this.txtVin.Focus();
				return;
			}

			cmdGuardar.Focus();

			try
			{
				vVehiculo.Codigo = ((dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid;
			}
			catch(IndexOutOfRangeException)
			{
				// Esta excepcion ocurre cuando el vehiculo es agregado de forma dialogo al abrir otro mantenimiento.
			}

            // Nothing is written until the specification selector reports a complete selection
            // with no errors; otherwise the else branch alerts and refocuses the selector.
            if (cEspecificacionSeleccion1.Completado && !cEspecificacionSeleccion1.HasErrors)
			{
				// Asigno los parametros que faltan

				//asignando placa, kilometraje y vin
				vVehiculo.Placa = this.txtPlaca.Text;
				vVehiculo.Vin = this.txtVin.Text;


				//Asignando kilometraje
				vVehiculo.KilometrajeInicial = (int)this.txtKilometraje.Value;
				// Both the initial and the current odometer reading take the single value typed in
				// txtKilometraje.
				vVehiculo.KilometrajeActual = (int)this.txtKilometraje.Value;

				vVehiculo.KilometrajeInicial = (int)this.txtKilometraje.Value;
				vVehiculo.KilometrajeActual = (int)this.txtKilometraje.Value;

				//asignando color
				vVehiculo.Color = ((System.Drawing.Color)this.txtColor.Value).Name;

				//asignando fecha de ingreso
                vVehiculo.FechaIngreso = Galnelin.Core.Tools.FacturacionDate(ref pscConnection, sSucursal.NumSucursal);

				// The color above is stored by its Name (Color.White becomes "White"), and the
				// entry date comes from FacturacionDate for this branch; here the full
				// specification record is loaded from the id chosen in the selector.
				vVehiculo.Especificaciones.RecuperarRegistro(this.cEspecificacionSeleccion1.EspecificacionId);
				//asignando número llanta.
				vVehiculo.NumeroLlanta = this.cbxNumeroLlanta.Text;
				// Asignando cliente
				vVehiculo.Cliente = cCliente;

                // "K" or "M", taken from the osOdometro option set.
                vVehiculo.TipoOdometro = (string)osOdometro.Value;

                // The third cell of the selected specification row carries the suspension type; a
                // null or DBNull cell is stored as DBNull.
                if ((cEspecificacionSeleccion1.cbxEspecificaciones.SelectedRow.Cells[2].Value != null) &&
                        (cEspecificacionSeleccion1.cbxEspecificaciones.SelectedRow.Cells[2].Value != System.DBNull.Value))
                {
                    vVehiculo.TipoSuspencionID = cEspecificacionSeleccion1.cbxEspecificaciones.SelectedRow.Cells[2].Value;
                }
                else
                {
                    vVehiculo.TipoSuspencionID = System.DBNull.Value;
                }

                // The vehicle and its clubs are written in one transaction so neither is saved
                // without the other.
                PgSqlTransaction pTransaction = this.pscConnection.BeginTransaction();
				// Collects every club id in the grid; Convert.ToInt32 throws if a row has no club
				// picked.
				Galnelin.Core.Taller.Vehiculo_ClubsMapper lista = new Galnelin.Core.Taller.Vehiculo_ClubsMapper(this.pscConnection);

				foreach(UltraGridRow dr in grdClubs.Rows)
				{
                    lista.Add(Convert.ToInt32(dr.Cells["clubid"].Value));
				}
				//CAMBIO, Para Guardar las especificaciones hay que ponerlas desde el mantenimiento
				if(vVehiculo.SalvarBaseDatos(pTransaction))
				{
					// Clubs are saved only after the vehicle succeeds, since they are linked to it
					// through vVehiculo.
					if(lista.SalvarBaseDatos(pTransaction, vVehiculo))
					{
						// Both the database transaction and the vehicle object are committed; on
						// either failure below both are rolled back and the failing object's
						// Message is shown.
						pTransaction.Commit();
						vVehiculo.Commit();

                        Galnelin.Bodega.AlertasSistema.Saved();
						// Dialog callers read the new code through the Vehiculo property after the
						// form closes with OK.
						if(this.isDialog)
						{
							this.iVehiculo = vVehiculo.Codigo;
							// Si la llamada es hecha por este dialogo, entonces
							DialogResult = DialogResult.OK;
							Close();
						}
						else
						{
							// Si la llamada es hecha por menu, entonces.
							this.cmdNuevo_Click(sender, e);
						}
					}
					else
					{
						pTransaction.Rollback();
						vVehiculo.Rollback();
						Galnelin.Bodega.AlertasSistema.NotSaved(lista.Message);
					}
				}
				else
				{
					pTransaction.Rollback();
					vVehiculo.Rollback();
					Galnelin.Bodega.AlertasSistema.NotSaved(vVehiculo.Message);
				}
			}
			else
			{
				Galnelin.Bodega.AlertasSistema.Error("Debe seleccionar completamente las especificaciones para este vehiculo.");
				cEspecificacionSeleccion1.Focus();
			}
		}

		/// <summary>
		/// Método para cerrar la forma
		/// </summary>
		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			// cmdCerrar also carries DialogResult.Cancel in the designer, so the modal caller
			// always sees Cancel from this button.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void txtPlaca_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves to the next enabled field: odometer, then VIN, then the save button.
			if(e.KeyCode == Keys.Return)
			{
				if(this.txtKilometraje.Enabled)
					this.txtKilometraje.Focus();
				else if(this.txtVin.Enabled)
					this.txtVin.Focus();
				else
					this.cmdGuardar.Focus();
			}
			// F2 closes the form from the plate box, like F12 does from anywhere.
			if(e.KeyCode == Keys.F2)
				this.cmdCerrar_Click(sender, (EventArgs) e);
			// ESC switches to "no plate", and chkPlaca_CheckedChanged writes N/D and locks the
			// box.
			if(e.KeyCode == Keys.Escape)
			{
				chkPlaca.Checked = true;
			}
		}

		// Eventos cuando se preciona la tecla Enter en ciertos controles 
		// para mejorar el uso del sistema

		private void txtVin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus straight to the save button without saving.
			if(e.KeyCode == Keys.Return)
				this.cmdGuardar.Focus();
		}

		private void txtKilometraje_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus on to the odometer unit choice.
			if(e.KeyCode == Keys.Return)
				this.osOdometro.Focus();
		}

		private void txtKilometraje_Enter(object sender, System.EventArgs e)
		{
			// Reaching the odometer with an empty plate switches the form to "no plate" on its
			// own.
			if(this.txtPlaca.Text.Trim() == "")
				this.chkPlaca.Checked = true;
			this.txtKilometraje.SelectAll();
			this.paso = true;
		}

		private void txtColor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Moves to the save button only when it can actually be used.
			if(e.KeyCode == Keys.Return && this.cmdGuardar.Visible && this.cmdGuardar.Enabled  )
				this.cmdGuardar.Focus();
		}

		/// <summary>
		/// Método del evento KeyDown del formulario;  Para la navegación dentro del formulario
		/// </summary>
		private void frmVehiculoIngreso_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these shortcuts reach the form whichever control has focus.
			switch(e.KeyCode)
			{
				case Keys.F8:
					this.cmdNuevo_Click(sender, System.EventArgs.Empty);
					break;

				case Keys.F9:
					this.cmdGuardar_Click(sender, System.EventArgs.Empty);
					break;

				case Keys.F12:
					cmdCerrar_Click(sender, System.EventArgs.Empty);
					break;
				default:
					break;
			}
		}

        /// <summary>
        /// Loads an existing vehicle and its client into the form for editing; the vehicle must
        /// exist, since Rows[0] below throws otherwise, which cmdRecuperar_Click catches.
        /// </summary>
        public void RecuperarVehiculo(string sCliente, int iVehiculo)
        {
            // Read only to get the current odometer reading and the plate.
            Galnelin.Core.Taller.Vehiculo vTemporal = new Galnelin.Core.Taller.Vehiculo(pscConnection);
            vTemporal.RecuperarRegistro(iVehiculo);
            txtKilometraje.Value = vTemporal.KilometrajeActual;
            iVehiculoID = iVehiculo;

            
            // The tables are emptied first because the fills below append rows.
            dsCliente1.t_vehiculo_clubs.Clear();
            dsCliente1.vehiculo.Clear();
            dsVehiculoEspecificacion1.Clear();
            dsCliente1.cliente.Clear();
            
            string sSqlVehiculo = "SELECT * FROM taller.vehiculo WHERE vehiculoid = :codigo;";
            string sSqlCliente = "SELECT * FROM taller.cliente WHERE clienteid = :codigo;";
            string sSqlVehiculo_Club = "SELECT * FROM taller.t_vehiculo_club WHERE vehiculoid = :codigo;";


            // The client id is a string, so it is bound as VarChar under the shared name "codigo".
            PgSqlDataAdapter dadTemp = new PgSqlDataAdapter(sSqlCliente, pscConnection);
            dadTemp.SelectCommand.Parameters.Add("codigo", PgSqlType.VarChar).Value = sCliente;
            dadTemp.Fill(dsCliente1, "cliente");


            // The same adapter is reused: the parameter is replaced by the integer vehicle id, and
            // the clubs query after it reuses that parameter with only the text changed.
            dadTemp.SelectCommand.Parameters.Clear();
            dadTemp.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = iVehiculo;
            dadTemp.SelectCommand.CommandText = sSqlVehiculo;
            dadTemp.Fill(dsCliente1, "vehiculo");

            dadTemp.SelectCommand.CommandText = sSqlVehiculo_Club;
            dadTemp.Fill(dsCliente1, "t_vehiculo_clubs");

            // The loaded row supplies the specification and vehicle ids the selector needs to show
            // the saved choice.
            DataSets.dsCliente.vehiculoRow vParche = (DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0];

            cEspecificacionSeleccion1.LoadData(vParche.especificacionid, vParche.vehiculoid);

            txtKilometraje.Enabled = false;
            //Voltear Operacion SQL para que pueda hacer update ebn Vez de Insert
            vVehiculo.OperacionSql = Galnelin.Core.Tools.OperacionSql.Update;

            // The VIN is read from the raw row, so a DBNull column stays DBNull in the box.
            txtVin.Value = dsCliente1.vehiculo.Rows[0]["vin"];
            // A stored plate of N/D checks the "no plate" box instead of filling the plate field.
            if (vParche.placa == "N/D")
            {
                chkPlaca.Checked = true;
            }
            else
            {
                txtPlaca.Value = vTemporal.Placa;
            }
            txtKilometraje.Enabled = true;
        }

		private void txtNumeroLlanta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter jumps into the clubs grid and opens a new row there.
			if(e.KeyCode == Keys.Return)
			{
				this.grdClubs.Focus();
				grdClubs.DisplayLayout.Bands[0].AddNew();
			}
		}

		/// <summary>
		/// Each new club row is stamped with the vehicle id from the first vehicle row, or DBNull
		/// when none exists, then editing starts on its clubid cell.
		/// </summary>
		private void grdClubs_AfterRowInsert(object sender, RowEventArgs e)
		{
			if(dsCliente1.vehiculo.Rows.Count > 0)
				e.Row.Cells["vehiculoid"].Value = ((dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid;
			else
				e.Row.Cells["vehiculoid"].Value = System.DBNull.Value ;
			grdClubs.ActiveCell = e.Row.Cells["clubid"];
			grdClubs.PerformAction(UltraGridAction.EnterEditMode, false, false);
		}

		/// <summary>
		/// Ctrl+Enter drops the pending club row and goes to save; plain Enter adds another row.
		/// </summary>
		private void grdClubs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(e.Control)
				{
					grdClubs.ActiveRow.CancelUpdate();
					this.cmdGuardar.Focus();
				}
				else
					grdClubs.PerformAction(UltraGridAction.AddNew, false, false);
			}
		}

		/// <summary>
		/// Leaving the grid cancels any edit still pending on the last row, such as a half-filled
		/// new row.
		/// </summary>
		private void grdClubs_Leave(object sender, System.EventArgs e)
		{
			if(grdClubs.Rows.Count > 0)
				grdClubs.Rows[grdClubs.Rows.Count - 1].CancelUpdate();
		}

		/// <summary>
		/// Called when the selector completes; focus goes to the first usable field of plate,
		/// odometer, or color.
		/// </summary>
		private void cEspecificacionSeleccion1_EspecificacionCompleta()
		{
			if(this.txtPlaca.Visible && this.txtPlaca.Enabled)
				this.txtPlaca.Focus();
			else if(this.txtKilometraje.Visible && this.txtKilometraje.Enabled)
				this.txtKilometraje.Focus();
			else
				this.txtColor.Focus();
			this.iEspecificacion = cEspecificacionSeleccion1.EspecificacionId;
		}

		/// <summary>
		/// Código del Vehículo
		/// </summary>
		public int Vehiculo{get{return this.iVehiculo;}}

		/// <summary>
		/// DataSet con los datos del cliente.
		/// </summary>
		public DataSets.dsCliente Cliente
		{
			get{return this.dsCliente1;}
			// The new dataset must hold at least one cliente row, because the first row's id
			// becomes the client code.
			set
			{
				dsCliente1 = value;
				grdCliente.DataSource = this.dsCliente1;
				this.cCliente.Codigo = ((DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
			}
		}

		/// <summary>
		/// Método para buscar el cliente a que esta relacionado el vehículo que se va a crear
		/// </summary>
		/// <param name="sCliente"></param>
		public void BuscarCliente(string sCliente)
		{
			// Appends to the cliente table; the client code below is read from its first row, so
			// the search must return a match.
			PgSqlDataAdapter dadTemp = new PgSqlDataAdapter("SELECT * FROM taller.cliente WHERE clienteid = :clienteid", pscConnection);
			dadTemp.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sCliente;
			dadTemp.Fill(dsCliente1, "cliente");
			grdCliente.DataSource = this.dsCliente1;
			this.cCliente.Codigo = ((DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
		}

        /// <summary>
        /// Checked means "no plate": validation is turned off so leaving the empty-mask box isn't
        /// blocked.
        /// </summary>
        private void chkPlaca_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPlaca.Checked)
            {
                // The mask is cleared before N/D is written so the literal text isn't forced
                // through the plate mask.
                txtPlaca.CausesValidation = false;
                txtPlaca.InputMask = "";
                txtPlaca.Text = "N/D";
                txtPlaca.Enabled = false;
            } 
            else
            {
                // Unchecking restores the mask from the same txtPlaca.InputMask setting the
                // designer reads, clears the text and puts focus in the box.
                txtPlaca.CausesValidation = true;
                txtPlaca.InputMask = ConfigurationSettings.AppSettings["txtPlaca.InputMask"];
                txtPlaca.Text = "";
                txtPlaca.Enabled = true;
                txtPlaca.Focus();
            }
        }

        /// <summary>
        /// Any key on the check box moves focus on to the VIN field.
        /// </summary>
        private void chkPlaca_KeyDown(object sender, KeyEventArgs e)
        {
            txtVin.Focus();
        }

		/// <summary>
		/// Opens the vehicle search and loads the chosen client and vehicle; any failure, including
		/// an empty pick that finds no vehicle, resets the form.
		/// </summary>
		private void cmdRecuperar_Click(object sender, EventArgs e)
		{
			Galnelin.WorkShop.frmBusCar Buscar = new Galnelin.WorkShop.frmBusCar(this.pscConnection);
			Buscar.ShowDialog(this);
			try
			{
				Rclienteid = Buscar.clienteid;
				Rvehiculoid = Buscar.ivehiculoid;
				RecuperarVehiculo(this.Rclienteid, this.Rvehiculoid);
			    grdCliente.Visible = true;
				this.bRecuperado = true;
			}
			catch(System.Exception exc)
			{
				MessageBox.Show("Error Ocurrio al Recuperar el vehiculo" + exc.Message + exc.Source + exc.StackTrace);
				this.bRecuperado = false;
				this.cmdNuevo_Click(sender, e);
			}
		}

		/// <summary>
		/// Last client and vehicle picked in the search dialog.
		/// </summary>
		string Rclienteid = "";
		int Rvehiculoid = 0;


		/// <summary>
		/// Runs when the plate box loses focus and checks whether the typed plate already belongs
		/// to a vehicle, offering frmSeleccionVehiculo if it does.
		/// </summary>
		private void txtPlaca_Leave(object sender, System.EventArgs e)
		{
            Galnelin.Core.Taller.Vehiculo VehiculoEdit = null;
            // An id between 1 and 1000000000 is treated as an edit: the vehicle is loaded to get
            // its client code for the dialog, and bRecuperado is set.
            if (iVehiculoID >0 && iVehiculoID <= 1000000000)
            {
                VehiculoEdit = new Galnelin.Core.Taller.Vehiculo(this.pscConnection);
                VehiculoEdit.RecuperarRegistro(this.iVehiculoID);
                bRecuperado = true;
            }

			string codigocliente = "";
			if(VehiculoEdit!=null){
			codigocliente = VehiculoEdit.Cliente.Codigo;

			}

			// For a new vehicle any existing match on the plate opens the dialog; N/D and blank
			// plates are never checked.
			if(!this.bRecuperado)
			{
				if(this.txtPlaca.Text.Trim()!="N/D" && this.txtPlaca.Text.Trim()!="")
				{
					PgSqlCommand com = new PgSqlCommand("select placa from taller.vehiculo where placa = :placa", pscConnection);
					com.Parameters.Add("placa", PgSqlType.VarChar).Value = this.txtPlaca.Text.Trim();
					if(com.ExecuteScalar() != null)
					{
						//Se crea instancia a forma para seleccionar vehiculo existente
						frmSeleccionVehiculo frmselecccion = new Galnelin.WorkShop.frmSeleccionVehiculo(this.pscConnection, this.txtPlaca.Text.Trim(), iVehiculoID, codigocliente, sUser);
						DialogResult Resultado = frmselecccion.ShowDialog(this);
				
						// Each dialog result leads to a different step: Cancel clears the plate,
						// OK moves the work order to the chosen vehicle, Retry lets creation go
						// on, and Yes loads the chosen vehicle into this form.
						switch (Resultado)
						{
							case DialogResult.None:
								break;
							case DialogResult.Abort:
								break;
							case DialogResult.Cancel:
								this.txtPlaca.Text = "";
								this.txtPlaca.Focus();
								break;
							// OK moves the work order in iOrdenTrabajo to the chosen vehicle and
							// client, and setting DialogResult closes this form when it is shown
							// modally.
							case DialogResult.OK:
								this.iVehiculo = frmselecccion.codigovehiculo;

                                int codigovehiculo = frmselecccion.codigovehiculo;
								string codigocliente2 = frmselecccion.codigocliente;
								int vehiculoidViejo  = Convert.ToInt32(iVehiculoID);
								string especificacionidviejo = "";
								if(VehiculoEdit!=null){
									especificacionidviejo = VehiculoEdit.Cliente.Codigo;
								}

								
								cambiarvehiculoordentrabajo(codigovehiculo,codigocliente2,vehiculoidViejo,especificacionidviejo );
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
								break;
							case DialogResult.Ignore:
								break;
							case DialogResult.Retry:
								MessageBox.Show("Ahora puede continuar creando este vehiculo!!");
								break;
							// Yes resets the form and then loads the selected vehicle for editing
							// with its plate locked.
							case DialogResult.Yes:
								this.cmdNuevo_Click(sender, e);
								this.iVehiculo = frmselecccion.codigovehiculo;
								this.RecuperarVehiculo(frmselecccion.codigocliente, frmselecccion.codigovehiculo);
								this.bRecuperado = true;
								this.txtPlaca.Enabled = false;
								break;
							default:
								break;
						}
					}
				}
			}
			else
			{
				// For an edited vehicle, only a plate that differs from the one stored for this id
				// is checked for a match.
				if(this.txtPlaca.Text.Trim()!="N/D" && this.txtPlaca.Text.Trim()!="")
				{
					// An exception from the lookup (for example a null scalar) leaves tempplaca
					// empty, so the plate counts as changed.
					PgSqlCommand com = new PgSqlCommand("select placa from taller.vehiculo where vehiculoid = :id", pscConnection);
					com.Parameters.Add("placa", PgSqlType.VarChar).Value = this.txtPlaca.Text.Trim();
					com.Parameters.Add("id", PgSqlType.Int).Value = this.iVehiculoID;
					string tempplaca = "";
					try
					{
						tempplaca=com.ExecuteScalar().ToString();
					}
					catch(System.Exception){}

					if(tempplaca != this.txtPlaca.Text.Trim())
					{
						PgSqlCommand com2 = new PgSqlCommand("select placa from taller.vehiculo where placa = :placa", pscConnection);
						com2.Parameters.Add("placa", PgSqlType.VarChar).Value = this.txtPlaca.Text.Trim();
						if(com2.ExecuteScalar() != null)
						{
							//Se crea instancia a forma para seleccionar vehiculo existente
							frmSeleccionVehiculo frmselecccion = new Galnelin.WorkShop.frmSeleccionVehiculo(this.pscConnection, this.txtPlaca.Text.Trim(), iVehiculoID, codigocliente, sUser);
							DialogResult Resultado = frmselecccion.ShowDialog(this);
				
							switch (Resultado)
							{
								case DialogResult.None:
									break;
								case DialogResult.Abort:
									break;
								case DialogResult.Cancel:
									this.txtPlaca.Text = "";
									this.txtPlaca.Focus();
									break;
								case DialogResult.OK:
									int codigovehiculo = frmselecccion.codigovehiculo;
									string codigocliente2 = frmselecccion.codigocliente;
									int vehiculoidViejo  = Convert.ToInt32(iVehiculoID);
									
									string especificacionidviejo = "";
									if(VehiculoEdit!=null){
										especificacionidviejo = VehiculoEdit.Cliente.Codigo;
									}
                                    cambiarvehiculoordentrabajo(codigovehiculo,codigocliente2,vehiculoidViejo,especificacionidviejo );
									this.iVehiculo = frmselecccion.codigovehiculo;
									this.DialogResult = System.Windows.Forms.DialogResult.OK;
									break;
								case DialogResult.Ignore:
									break;
								case DialogResult.Retry:
									MessageBox.Show("Ahora puede continuar creando este vehiculo!!");
									break;
								case DialogResult.Yes:
									this.cmdNuevo_Click(sender, e);
									this.iVehiculo = frmselecccion.codigovehiculo;
									this.RecuperarVehiculo(frmselecccion.codigocliente, frmselecccion.codigovehiculo);
									this.bRecuperado = true;
									this.txtPlaca.Enabled = false;
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Repoints a work order to another vehicle and client in one stored function call, keeping
		/// the order's current contact.
		/// </summary>
		public void cambiarvehiculoordentrabajo(int pvehiculoidNuevo, string pclienteidNuevo, int pVehiculoViejo, string pClienteViejo)
		{
			// The order is loaded only to read its contact code for the last parameter.
			Galnelin.Core.Taller.OrdenTrabajo pOrdenTrabajo = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);
			pOrdenTrabajo.RecuperarRegistro(this.iOrdenTrabajo);

			string SQL = @"select * from taller.sp_actualiza_cliente_vehiculo_contacto_orden_trabajo (
                          :vehiculoid_nuevo,
                          :clienteid_nuevo,
                          :vehiculoid_viejo,
                          :clienteid_viejo,
                          :ordentrabajoid,
                          :contactoid
                        )";

			PgSqlCommand com = new PgSqlCommand(SQL, pscConnection);
			com.Parameters.Add("vehiculoid_nuevo", PgSqlType.Int).Value = pvehiculoidNuevo;
			com.Parameters.Add("clienteid_nuevo", PgSqlType.VarChar).Value = pclienteidNuevo;
			com.Parameters.Add("vehiculoid_viejo", PgSqlType.Int).Value = pVehiculoViejo;
			com.Parameters.Add("clienteid_viejo", PgSqlType.VarChar).Value = pClienteViejo;
			com.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.iOrdenTrabajo;
			com.Parameters.Add("contactoid", PgSqlType.Int).Value = pOrdenTrabajo.CodigoContacto;

			// A database error refocuses the plate and shows the message; success tells the user
			// to reload the order.
			try
			{
				com.ExecuteNonQuery();
				MessageBox.Show("Es necesario recargar la orden, ya que ha cambiado el cliente y el vehiculo de la orden de trabajo.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch(PgSqlException exc)
			{
				this.txtPlaca.Focus();
				MessageBox.Show("Ocurrio un error al actualizar cliente y vehiculo en orden de trabajo No." + this.iOrdenTrabajo + "\n" + exc.Message);
			}
		}

		/// <summary>
		/// Choosing an odometer unit moves focus on to the color picker.
		/// </summary>
		private void osOdometro_Click(object sender, System.EventArgs e)
		{
			this.txtColor.Focus();
		}

		private void osOdometro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
				this.txtColor.Focus();
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void frmVehiculoBase_Load(object sender, EventArgs e)
		{
		}

		private void txtKilometraje_Leave(object sender, System.EventArgs e)
		{

		}

		private void txtPlaca_ValueChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Wired to Load; it repeats the plate state setup of cmdNuevo_Click, so the form shown
		/// matches iVehiculoID even if it was set after construction.
		/// </summary>
		private void frmVehiculoIngreso_Load(object sender, EventArgs e)
		{
			// Repaints each top-level control before the plate state is applied.
			foreach(Control cl in this.Controls)
				cl.Refresh();

            if (this.iVehiculoID == 0)
            {
                this.txtPlaca.Enabled = false;
                chkPlaca.Enabled = false;
                chkPlaca.Checked = true;
                lblPlaca.Enabled = false;
                this.txtPlaca.Value = "N/D";
            }
            else
            {
                string placaanterior = this.txtPlaca.Text;
                chkPlaca.Enabled = true;
                chkPlaca.Checked = false;
                this.txtPlaca.Enabled = true;
                lblPlaca.Enabled = true;
                this.txtPlaca.Value = placaanterior;
            }


			// New vehicles get a full reset with focus on the selector; existing ones start with
			// focus on Close.
			if(this.iVehiculoID==0)
			{
				this.cmdNuevo_Click(sender, e);
				cEspecificacionSeleccion1.Focus();
			}
			else
				cmdCerrar.Focus();
		}

		private void groupBox3_Enter(object sender, EventArgs e)
		{
	
		}

		private void grdClubs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		private void label4_Click(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// Marks lblVin while the VIN isn't 17 characters; e.Cancel is never set, so focus is not
		/// held, and cmdGuardar_Click enforces the rule on save.
		/// </summary>
		private void txtVin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (
			    (this.txtVin.Enabled) && (this.txtVin.CausesValidation) 
			    )
				if(this.txtVin.Value != System.DBNull.Value && this.txtVin.Value.ToString().Trim().Length==17)
				{
					Error.Clear();
				}
				else
				{
					Error.SetError(this.lblVin, "Este vehículo es versión Americana, Por favor ingrese el Número de Identificación Vehicular (VIN) de 17 Caracteres )");
					this.txtVin.Focus();
				}
		}

		private void txtPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty plate holds focus with a hint to press ESC; any other value moves on to the
			// odometer.
			if (this.txtPlaca.Text == "")
			{
				Galnelin.Bodega.AlertasSistema.Warning("Si el vehículo no tiene placa:\n\n1. Presioné la tecla ESC ]\n2. Ingrese una Placa al vehículo");
				txtPlaca.Focus();
				e.Cancel = true;
			}else
				this.txtKilometraje.Focus();
		}

        /// <summary>
        /// Only vehicles already saved (iVehiculoID above 0) can have their odometer reset, and an
        /// OK there is passed on as this form's result.
        /// </summary>
        private void cmdReseteoOdometro_Click(object sender, EventArgs e)
        {
            if(this.iVehiculoID>0)
            {
                frmMantenimientoOdometros frm = new frmMantenimientoOdometros(this.pscConnection);
                frm.CargarDatosVehiculo(this.iVehiculoID);
                frm.DesHabilitarControles();
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                Information("No se puede resetear odometro ya que este vehiculo todavia no existe en el sistema.");
            }
        }

        /// <summary>
        /// Stores the VIN in upper case whatever the mask did.
        /// </summary>
        private void txtVin_Leave(object sender, EventArgs e)
        {
            this.txtVin.Value = this.txtVin.Text.ToUpper();
        }

        private void opOpcionTipoPlaca_ValueChanged(object sender, EventArgs e)
        {
            // Option 0 (local plate) uses mask AAA####, option 1 (foreign plate) uses AAAAAAA;
            // other values leave the mask as it is.
            switch(Convert.ToInt32(this.opOpcionTipoPlaca.Value))
            {
                case 0:
                    this.txtPlaca.InputMask = "AAA####";
                    break;
                case 1:
                    this.txtPlaca.InputMask = "AAAAAAA";
                    break;
            }
        }

		private void cEspecificacionSeleccion1_OnVersionChanged(string pVersionSeleccionada)
		{
			// An AMERICANA version switches the odometer to miles.
			if(pVersionSeleccionada=="AMERICANA"){
				osOdometro.Value = "M";
				// Only an existing vehicle (id above 0 and not 1000000000) reloads its stored VIN
				// and turns on the VIN box and its validation; that is what makes cmdGuardar_Click
				// require 17 characters.
				if(((DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid > 0 && ((DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid != 1000000000){ //Si es un vehiculo existente
					Galnelin.Core.Taller.Vehiculo temporal = new Galnelin.Core.Taller.Vehiculo(this.pscConnection);
					temporal.RecuperarRegistro(((DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0]).vehiculoid);
					txtVin.Value = temporal.Vin;
				  	txtVin.CausesValidation = true;
					txtVin.Enabled = true;
				} else {//Nuevo Vehiculo
					txtVin.CausesValidation = false;
					txtVin.Enabled = false;}
			} else {
				osOdometro.Value = "K";
				txtVin.Value = System.DBNull.Value;
				txtVin.CausesValidation = false;
				txtVin.Enabled = false;}

		}
		#endregion
	}
}
