/*
 * Edits one workshop customer and the addresses, phones, e-mails and contacts that belong to it,
 * then writes them all to PostgreSQL in one transaction. Lookup lists for the dropdowns are read
 * once into dsClienteUtilidades1; the customer and its child rows live in dsCliente1, which five
 * grids edit directly. Each grid's BeforeCellUpdate records a failed check in the shared
 * _ErrorCell, and that grid's BeforeCellDeactivate, KeyUp or MouseUp then sends the user back to
 * the cell and clears it. Enter moves between cells, and the last field of a section starts a row
 * in the next grid: data, addresses, phones, e-mails, contacts, then the Guardar button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.WorkShop.Properties;
using static Galnelin.Core.Tools;
using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.Core.Taller;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Owns or borrows one open connection for its whole life; every query, lookup load and save
    /// step in the form runs on it.
    /// </summary>
    public class frmIngresoCliente : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddTiposEmail;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddTiposTelefono;
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.ImageList ilImages1;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDireccion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEmail;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdContactos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDatos;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddSaludo;
        private Galnelin.WorkShop.DataSets.dsClienteUtilidades dsClienteUtilidades1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddBarrio;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddCiudad;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddEstado;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddPais;
        private System.Windows.Forms.ToolTip tTool;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        
        /// <summary>
        /// Branch code given by the caller; new customer rows get it in their sucursal column and
        /// SaveCliente copies it to the saved customer.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// In dialog mode Recuperar and Nuevo are hidden and Borrar is disabled. A successful save
        /// then closes the form with DialogResult.OK so the caller can read Cliente.
        /// </summary>
        private bool isDialog;
        /// <summary>
        /// Loaded once in the constructor to confirm the branch exists; the form keeps working when
        /// that lookup fails.
        /// </summary>
        private Sucursal soSucursal;
        
		
		//Variables globales
		private UltraGridCell _ErrorCell;
		/// <summary>
		/// Rebuilt by every SaveCliente. SaveTelefonos and SaveEmail hand it to their mappers, so
		/// SaveCliente has to run first in the same save.
		/// </summary>
		private Cliente cCliente;
		private PgSqlConnection pscConnection;
		/// <summary>
		/// Set only by the connection-string constructor; the other constructor leaves it
		/// unassigned.
		/// </summary>
		private Core.ConnectionPool cpConnections;
		/// <summary>
		/// Recreated on each save, so phones from an earlier attempt are not carried over.
		/// </summary>
		private ClienteTelefonos ctMapper;
		
		private Infragistics.Win.Misc.UltraButton cmdRecuperar;
		private ClienteCorreoElectronico cceMapper;
		/// <summary>
		/// Kept only to pass on to the customer search dialog.
		/// </summary>
		private string sUser;
		
		/// <summary>
		/// True only when the connection came from the pool. Dispose then returns it, and when it
		/// is false the caller keeps ownership and the connection stays open.
		/// </summary>
		private bool usaPool;
		/// <summary>
		/// Code of the customer last written by SaveCliente, exposed through Cliente; null until a
		/// save reaches that step.
		/// </summary>
		private string sCliente;
		/// <summary>
		/// Base for contactoid on new contact rows: each inserted contact gets iContacto + 1, i.e.
		/// 100001.
		/// </summary>
		private int iContacto = 100000;
		private int iCodigoDireccion = 10000;
		
		/// <summary>
		/// InitializeComponent has to run first, because CargarTablaPrincipal fills
		/// dsClienteUtilidades1, which the designer code creates.
		/// </summary>
		public frmIngresoCliente(string sConnectionString, string pSucursal, string pUser, bool isDialog)
		{

			InitializeComponent();
			
			// Gets the pool for this connection string and takes an open connection from it.
			// usaPool marks it so Dispose hands it back.
			cpConnections = Core.ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpConnections.Open();
			usaPool = true;
			
			
			// Lookup lists are filled before any grid row can be edited, so the dropdowns have
			// values from the start.
			CargarTablaPrincipal();

			sSucursal = pSucursal;
			sUser = pUser;
			this.isDialog = isDialog;
			soSucursal = new Sucursal(pscConnection);
			// A branch that cannot be read only raises an error message; construction continues
			// and sSucursal is still used as given.
			if(!soSucursal.RecuperarRegistro(sSucursal))
			{
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			}
			
			if(isDialog)
			{
				cmdRecuperar.Visible = false;
				cmdNuevo.Visible = false;
				cmdBorrar.Enabled = false;
			}
		}
		/// <summary>
		/// The caller supplies and owns the connection; usaPool is false so Dispose leaves it open
		/// for further use.
		/// </summary>
		public frmIngresoCliente(PgSqlConnection pConnection, string pSucursal, string pUser, bool isDialog)
		{

			InitializeComponent();
			
			pscConnection = pConnection;
			usaPool = false;
			
			CargarTablaPrincipal();

			sSucursal = pSucursal;
			sUser = pUser;
			this.isDialog = isDialog;
			soSucursal = new Sucursal(pscConnection);
			if(!soSucursal.RecuperarRegistro(sSucursal))
			{
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			}
			
			if(isDialog)
			{
				cmdRecuperar.Visible = false;
				cmdNuevo.Visible = false;
				cmdBorrar.Enabled = false;
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The pooled connection is returned on both the disposing and the finalizer path,
			// before the designer components are released.
			if(usaPool)
			{
				cpConnections.Close(pscConnection);
				pscConnection = null;
			}
			
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoCliente));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientetelefonos_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecorreoelectronico_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_pais", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_estado", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_ciudad", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_barrio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("contacto", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecorreoelectronico", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", -1, "ddTiposEmail");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientetelefonos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", -1, "ddTiposTelefono", 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad", -1, "ddCiudad");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", -1, "ddEstado");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais", -1, "ddPais");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio", -1, "ddBarrio");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo", -1, "ddSaludo");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmdRecuperar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages1 = new System.Windows.Forms.ImageList(this.components);
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tTool = new System.Windows.Forms.ToolTip(this.components);
			this.ddTiposTelefono = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsClienteUtilidades1 = new Galnelin.WorkShop.DataSets.dsClienteUtilidades();
			this.ddTiposEmail = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddPais = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddCiudad = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddBarrio = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddSaludo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.grdEmail = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.grdDireccion = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.grdDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTiposEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPais)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCiudad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBarrio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSaludo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdContactos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDireccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ddTiposTelefono);
			this.ultraTabPageControl1.Controls.Add(this.ddTiposEmail);
			this.ultraTabPageControl1.Controls.Add(this.cmdRecuperar);
			this.ultraTabPageControl1.Controls.Add(this.ddPais);
			this.ultraTabPageControl1.Controls.Add(this.ddEstado);
			this.ultraTabPageControl1.Controls.Add(this.ddCiudad);
			this.ultraTabPageControl1.Controls.Add(this.ddBarrio);
			this.ultraTabPageControl1.Controls.Add(this.ddSaludo);
			this.ultraTabPageControl1.Controls.Add(this.grdContactos);
			this.ultraTabPageControl1.Controls.Add(this.grdEmail);
			this.ultraTabPageControl1.Controls.Add(this.grdTelefonos);
			this.ultraTabPageControl1.Controls.Add(this.grdDireccion);
			this.ultraTabPageControl1.Controls.Add(this.grdDatos);
			this.ultraTabPageControl1.Controls.Add(this.cmdGuardar);
			this.ultraTabPageControl1.Controls.Add(this.cmdCerrar);
			this.ultraTabPageControl1.Controls.Add(this.cmdNuevo);
			this.ultraTabPageControl1.Controls.Add(this.cmdBorrar);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(620, 585);
			// 
			// cmdRecuperar
			// 
			appearance4.Image = 6;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdRecuperar.Appearance = appearance4;
			this.cmdRecuperar.ImageList = this.ilImages1;
			this.cmdRecuperar.Location = new System.Drawing.Point(88, 548);
			this.cmdRecuperar.Name = "cmdRecuperar";
			this.cmdRecuperar.Size = new System.Drawing.Size(84, 36);
			this.cmdRecuperar.TabIndex = 66;
			this.cmdRecuperar.Text = "Recuperar";
			this.cmdRecuperar.Click += new System.EventHandler(this.cmdRecuperar_Click);
			// 
			// ilImages1
			// 
			this.ilImages1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages1.ImageStream")));
			this.ilImages1.TransparentColor = System.Drawing.Color.White;
			this.ilImages1.Images.SetKeyName(0, "");
			this.ilImages1.Images.SetKeyName(1, "");
			this.ilImages1.Images.SetKeyName(2, "");
			this.ilImages1.Images.SetKeyName(3, "");
			this.ilImages1.Images.SetKeyName(4, "");
			this.ilImages1.Images.SetKeyName(5, "");
			this.ilImages1.Images.SetKeyName(6, "");
			// 
			// cmdGuardar
			// 
			appearance2.Image = 1;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance2;
			this.cmdGuardar.ImageList = this.ilImages1;
			this.cmdGuardar.Location = new System.Drawing.Point(260, 548);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 36);
			this.cmdGuardar.TabIndex = 48;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCerrar.ImageList = this.ilImages1;
			this.cmdCerrar.Location = new System.Drawing.Point(428, 548);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(84, 36);
			this.cmdCerrar.TabIndex = 47;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdNuevo
			// 
			appearance3.Image = 2;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance3;
			this.cmdNuevo.ImageList = this.ilImages1;
			this.cmdNuevo.Location = new System.Drawing.Point(176, 548);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 36);
			this.cmdNuevo.TabIndex = 45;
			this.cmdNuevo.Text = "Nuevo";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdBorrar
			// 
			appearance5.Image = 3;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBorrar.Appearance = appearance5;
			this.cmdBorrar.ImageList = this.ilImages1;
			this.cmdBorrar.Location = new System.Drawing.Point(344, 548);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(84, 36);
			this.cmdBorrar.TabIndex = 46;
			this.cmdBorrar.Text = "Borrar";
			this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.White;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.utTab);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(628, 626);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingreso de Clientes de Taller";
			// 
			// utTab
			// 
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(3, 17);
			this.utTab.Name = "utTab";
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(622, 606);
			this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
			this.utTab.TabIndex = 0;
			ultraTab1.Key = "datos";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Datos del Cliente";
			this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			this.utTab.TabStop = false;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(620, 585);
			// 
			// ddTiposTelefono
			// 
			this.ddTiposTelefono.DataMember = "clientetelefonos_tipo";
			this.ddTiposTelefono.DataSource = this.dsClienteUtilidades1;
			this.ddTiposTelefono.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand5.ColHeadersVisible = false;
			ultraGridColumn14.Header.VisiblePosition = 0;
			ultraGridColumn14.Width = 349;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn14});
			ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.ddTiposTelefono.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand5});
			this.ddTiposTelefono.DisplayMember = "tipo";
			this.ddTiposTelefono.Location = new System.Drawing.Point(244, 376);
			this.ddTiposTelefono.Name = "ddTiposTelefono";
			this.ddTiposTelefono.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddTiposTelefono.Size = new System.Drawing.Size(368, 20);
			this.ddTiposTelefono.TabIndex = 35;
			this.ddTiposTelefono.ValueMember = "tipo";
			this.ddTiposTelefono.Visible = false;
			// 
			// dsClienteUtilidades1
			// 
			this.dsClienteUtilidades1.DataSetName = "dsClienteUtilidades";
			this.dsClienteUtilidades1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsClienteUtilidades1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ddTiposEmail
			// 
			this.ddTiposEmail.DataMember = "clientecorreoelectronico_tipo";
			this.ddTiposEmail.DataSource = this.dsClienteUtilidades1;
			this.ddTiposEmail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand7.AddButtonCaption = "clientecorreoelectronico";
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridColumn15.Header.VisiblePosition = 0;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn15});
			ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.ddTiposEmail.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand7});
			this.ddTiposEmail.DisplayMember = "tipo";
			this.ddTiposEmail.Location = new System.Drawing.Point(300, 440);
			this.ddTiposEmail.Name = "ddTiposEmail";
			this.ddTiposEmail.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddTiposEmail.Size = new System.Drawing.Size(304, 20);
			this.ddTiposEmail.TabIndex = 38;
			this.ddTiposEmail.Text = "ultraDropDown1";
			this.ddTiposEmail.ValueMember = "tipo";
			this.ddTiposEmail.Visible = false;
			// 
			// ddPais
			// 
			this.ddPais.DataMember = "clientedireccion_pais";
			this.ddPais.DataSource = this.dsClienteUtilidades1;
			appearance6.BorderColor = System.Drawing.SystemColors.Control;
			this.ddPais.DisplayLayout.Appearance = appearance6;
			ultraGridBand8.ColHeadersVisible = false;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn17});
			this.ddPais.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand8});
			this.ddPais.DisplayMember = "pais";
			this.ddPais.Location = new System.Drawing.Point(492, 540);
			this.ddPais.Name = "ddPais";
			this.ddPais.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddPais.Size = new System.Drawing.Size(20, 16);
			this.ddPais.TabIndex = 65;
			this.ddPais.ValueMember = "pais";
			this.ddPais.Visible = false;
			// 
			// ddEstado
			// 
			this.ddEstado.DataMember = "clientedireccion_estado";
			this.ddEstado.DataSource = this.dsClienteUtilidades1;
			appearance7.BorderColor = System.Drawing.SystemColors.Control;
			this.ddEstado.DisplayLayout.Appearance = appearance7;
			ultraGridBand9.ColHeadersVisible = false;
			ultraGridColumn18.Header.VisiblePosition = 0;
			ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn18});
			this.ddEstado.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand9});
			this.ddEstado.DisplayMember = "estado";
			this.ddEstado.Location = new System.Drawing.Point(516, 540);
			this.ddEstado.Name = "ddEstado";
			this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddEstado.Size = new System.Drawing.Size(20, 16);
			this.ddEstado.TabIndex = 64;
			this.ddEstado.ValueMember = "estado";
			this.ddEstado.Visible = false;
			// 
			// ddCiudad
			// 
			this.ddCiudad.DataMember = "clientedireccion_ciudad";
			this.ddCiudad.DataSource = this.dsClienteUtilidades1;
			appearance8.BorderColor = System.Drawing.SystemColors.Control;
			this.ddCiudad.DisplayLayout.Appearance = appearance8;
			ultraGridBand10.ColHeadersVisible = false;
			ultraGridColumn19.Header.VisiblePosition = 0;
			ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn19});
			this.ddCiudad.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand10});
			this.ddCiudad.DisplayMember = "ciudad";
			this.ddCiudad.Location = new System.Drawing.Point(540, 540);
			this.ddCiudad.Name = "ddCiudad";
			this.ddCiudad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddCiudad.Size = new System.Drawing.Size(20, 16);
			this.ddCiudad.TabIndex = 63;
			this.ddCiudad.ValueMember = "ciudad";
			this.ddCiudad.Visible = false;
			// 
			// ddBarrio
			// 
			this.ddBarrio.DataMember = "clientedireccion_barrio";
			this.ddBarrio.DataSource = this.dsClienteUtilidades1;
			appearance9.BorderColor = System.Drawing.SystemColors.Control;
			this.ddBarrio.DisplayLayout.Appearance = appearance9;
			ultraGridBand11.ColHeadersVisible = false;
			ultraGridColumn20.Header.VisiblePosition = 0;
			ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn20});
			this.ddBarrio.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand11});
			this.ddBarrio.DisplayMember = "barrio";
			this.ddBarrio.Location = new System.Drawing.Point(564, 540);
			this.ddBarrio.Name = "ddBarrio";
			this.ddBarrio.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddBarrio.Size = new System.Drawing.Size(24, 16);
			this.ddBarrio.TabIndex = 62;
			this.ddBarrio.ValueMember = "barrio";
			this.ddBarrio.Visible = false;
			// 
			// ddSaludo
			// 
			this.ddSaludo.DataMember = "cliente";
			this.ddSaludo.DataSource = this.dsClienteUtilidades1;
			appearance10.BorderColor = System.Drawing.SystemColors.Control;
			this.ddSaludo.DisplayLayout.Appearance = appearance10;
			ultraGridBand12.ColHeadersVisible = false;
			ultraGridColumn21.Header.VisiblePosition = 0;
			ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn21});
			this.ddSaludo.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand12});
			this.ddSaludo.DisplayMember = "saludo";
			this.ddSaludo.Location = new System.Drawing.Point(592, 540);
			this.ddSaludo.Name = "ddSaludo";
			this.ddSaludo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddSaludo.Size = new System.Drawing.Size(24, 16);
			this.ddSaludo.TabIndex = 61;
			this.ddSaludo.ValueMember = "saludo";
			this.ddSaludo.Visible = false;
			// 
			// grdContactos
			// 
			this.grdContactos.DataMember = "contacto";
			this.grdContactos.DataSource = this.dsCliente1;
			this.grdContactos.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance11.BorderColor = System.Drawing.SystemColors.Control;
			this.grdContactos.DisplayLayout.Appearance = appearance11;
			ultraGridColumn22.Header.VisiblePosition = 0;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance12.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn24.Header.Appearance = appearance12;
			ultraGridColumn24.Header.Caption = "Nombre";
			ultraGridColumn24.Header.VisiblePosition = 6;
			ultraGridColumn24.MaxLength = 80;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(198, 0);
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance13.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn25.Header.Appearance = appearance13;
			ultraGridColumn25.Header.Caption = "Apellido";
			ultraGridColumn25.Header.VisiblePosition = 2;
			ultraGridColumn25.MaxLength = 80;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.Header.Caption = "Telefono";
			ultraGridColumn26.Header.VisiblePosition = 3;
			ultraGridColumn26.MaskInput = "(999)999-99999";
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(92, 0);
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			appearance14.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn27.Header.Appearance = appearance14;
			ultraGridColumn27.Header.Caption = "Celular";
			ultraGridColumn27.Header.VisiblePosition = 4;
			ultraGridColumn27.MaskInput = "(999)999-9999";
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 0);
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Header.VisiblePosition = 5;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.Header.VisiblePosition = 7;
			ultraGridColumn30.Header.VisiblePosition = 8;
			ultraGridColumn31.Header.VisiblePosition = 9;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.Header.VisiblePosition = 10;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 11;
			ultraGridBand14.Columns.AddRange(new object[] {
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
            ultraGridColumn11});
			ultraGridBand14.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdContactos.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand14});
			appearance15.FontData.BoldAsString = "True";
			appearance15.TextHAlignAsString = "Left";
			this.grdContactos.DisplayLayout.CaptionAppearance = appearance15;
			this.grdContactos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdContactos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdContactos.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdContactos.DisplayLayout.Override.NullText = "";
			this.grdContactos.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdContactos.Location = new System.Drawing.Point(0, 460);
			this.grdContactos.Name = "grdContactos";
			this.grdContactos.Size = new System.Drawing.Size(620, 84);
			this.grdContactos.TabIndex = 60;
			this.grdContactos.Text = "Contactos";
			this.grdContactos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdContactos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdContactos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdContactos_AfterRowInsert);
			this.grdContactos.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdContactos_BeforeCellDeactivate);
			this.grdContactos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdContactos_BeforeCellUpdate);
			this.grdContactos.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdContactos_Error);
			this.grdContactos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdContactos_KeyDown);
			this.grdContactos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdContactos_KeyUp);
			this.grdContactos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdContactos_MouseUp);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grdEmail
			// 
			this.grdEmail.DataMember = "clientecorreoelectronico";
			this.grdEmail.DataSource = this.dsCliente1;
			this.grdEmail.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance16.BorderColor = System.Drawing.SystemColors.Control;
			this.grdEmail.DisplayLayout.Appearance = appearance16;
			this.grdEmail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand17.AddButtonCaption = "clientes_telefonos";
			ultraGridColumn33.Header.VisiblePosition = 0;
			ultraGridColumn33.Hidden = true;
			appearance17.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn34.Header.Appearance = appearance17;
			ultraGridColumn34.Header.Caption = "Correo Electronico";
			ultraGridColumn34.Header.VisiblePosition = 1;
			appearance18.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn35.Header.Appearance = appearance18;
			ultraGridColumn35.Header.Caption = "Tipo";
			ultraGridColumn35.Header.VisiblePosition = 2;
			ultraGridColumn36.Header.VisiblePosition = 3;
			ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
			ultraGridBand17.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdEmail.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand17});
			appearance19.FontData.BoldAsString = "True";
			appearance19.TextHAlignAsString = "Left";
			this.grdEmail.DisplayLayout.CaptionAppearance = appearance19;
			this.grdEmail.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdEmail.DisplayLayout.MaxColScrollRegions = 1;
			this.grdEmail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdEmail.DisplayLayout.Override.NullText = "";
			this.grdEmail.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdEmail.Location = new System.Drawing.Point(0, 396);
			this.grdEmail.Name = "grdEmail";
			this.grdEmail.Size = new System.Drawing.Size(620, 64);
			this.grdEmail.TabIndex = 58;
			this.grdEmail.Text = "Correo Electronico";
			this.grdEmail.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdEmail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdEmail.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdEmail_AfterRowInsert);
			this.grdEmail.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdEmail_BeforeCellDeactivate);
			this.grdEmail.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdEmail_BeforeCellUpdate);
			this.grdEmail.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdEmail_Error);
			this.grdEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdEmail_KeyDown);
			this.grdEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdEmail_KeyUp);
			this.grdEmail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdEmail_MouseUp);
			// 
			// grdTelefonos
			// 
			this.grdTelefonos.DataMember = "clientetelefonos";
			this.grdTelefonos.DataSource = this.dsCliente1;
			this.grdTelefonos.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdTelefonos.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.grdTelefonos.DisplayLayout.AddNewBox.Prompt = "Agregar...";
			this.grdTelefonos.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
			appearance20.BorderColor = System.Drawing.SystemColors.Control;
			this.grdTelefonos.DisplayLayout.Appearance = appearance20;
			this.grdTelefonos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn40.Header.VisiblePosition = 0;
			ultraGridColumn40.Hidden = true;
			appearance21.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn41.Header.Appearance = appearance21;
			ultraGridColumn41.Header.Caption = "Telefono";
			ultraGridColumn41.Header.VisiblePosition = 1;
			ultraGridColumn41.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			ultraGridColumn41.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			ultraGridColumn41.MaskInput = "(999)999-99999";
			ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
			appearance22.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn42.Header.Appearance = appearance22;
			ultraGridColumn42.Header.Caption = "Tipo";
			ultraGridColumn42.Header.VisiblePosition = 2;
			ultraGridColumn43.Header.VisiblePosition = 3;
			ultraGridColumn44.Header.VisiblePosition = 4;
			ultraGridColumn45.Header.VisiblePosition = 5;
			ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
			ultraGridBand22.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdTelefonos.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand22});
			appearance23.FontData.BoldAsString = "True";
			appearance23.TextHAlignAsString = "Left";
			this.grdTelefonos.DisplayLayout.CaptionAppearance = appearance23;
			this.grdTelefonos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdTelefonos.DisplayLayout.MaxColScrollRegions = 1;
			this.grdTelefonos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdTelefonos.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdTelefonos.DisplayLayout.Override.NullText = "";
			this.grdTelefonos.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdTelefonos.ImageList = this.ilImages1;
			this.grdTelefonos.Location = new System.Drawing.Point(0, 316);
			this.grdTelefonos.Name = "grdTelefonos";
			this.grdTelefonos.Size = new System.Drawing.Size(620, 80);
			this.grdTelefonos.TabIndex = 57;
			this.grdTelefonos.Text = "Telefonos";
			this.grdTelefonos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdTelefonos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdTelefonos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdTelefonos_AfterRowInsert);
			this.grdTelefonos.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdTelefonos_BeforeCellDeactivate);
			this.grdTelefonos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdTelefonos_BeforeCellUpdate);
			this.grdTelefonos.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdTelefonos_Error);
			this.grdTelefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTelefonos_KeyDown);
			this.grdTelefonos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdTelefonos_KeyUp);
			this.grdTelefonos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdTelefonos_MouseUp);
			// 
			// grdDireccion
			// 
			this.grdDireccion.DataMember = "clientedireccion";
			this.grdDireccion.DataSource = this.dsCliente1;
			this.grdDireccion.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance24.BorderColor = System.Drawing.SystemColors.Control;
			this.grdDireccion.DisplayLayout.Appearance = appearance24;
			ultraGridColumn46.Header.VisiblePosition = 0;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Header.VisiblePosition = 1;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.Caption = "Dirección de Referencia";
			ultraGridColumn48.Header.VisiblePosition = 2;
			ultraGridColumn48.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn48.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
			ultraGridColumn48.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(219, 15);
			ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn48.Width = 609;
			ultraGridColumn49.Header.Caption = "Dirección 2";
			ultraGridColumn49.Header.VisiblePosition = 3;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn49.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn49.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(168, 0);
			ultraGridColumn49.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(168, 15);
			ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn49.Width = 609;
			appearance25.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn51.Header.Appearance = appearance25;
			ultraGridColumn51.Header.Caption = "Ciudad";
			ultraGridColumn51.Header.VisiblePosition = 7;
			ultraGridColumn51.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn51.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 0);
			ultraGridColumn51.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(115, 15);
			ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
			appearance26.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn52.Header.Appearance = appearance26;
			ultraGridColumn52.Header.Caption = "Depto/Provincia";
			ultraGridColumn52.Header.VisiblePosition = 8;
			ultraGridColumn52.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn52.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
			ultraGridColumn52.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(219, 15);
			ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn52.Width = 99;
			appearance27.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn53.Header.Appearance = appearance27;
			ultraGridColumn53.Header.Caption = "Pais";
			ultraGridColumn53.Header.VisiblePosition = 9;
			ultraGridColumn53.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn53.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(134, 0);
			ultraGridColumn53.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(134, 15);
			ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn53.Width = 411;
			appearance28.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn54.Header.Appearance = appearance28;
			ultraGridColumn54.Header.Caption = "Calle";
			ultraGridColumn54.Header.VisiblePosition = 4;
			ultraGridColumn54.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
			ultraGridColumn54.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(219, 15);
			ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
			appearance29.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn55.Header.Appearance = appearance29;
			ultraGridColumn55.Header.Caption = "Avenida";
			ultraGridColumn55.Header.VisiblePosition = 10;
			ultraGridColumn55.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 0);
			ultraGridColumn55.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(115, 15);
			ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
			appearance30.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn56.Header.Appearance = appearance30;
			ultraGridColumn56.Header.Caption = "Barrio o Colonia";
			ultraGridColumn56.Header.VisiblePosition = 5;
			ultraGridColumn56.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(134, 0);
			ultraGridColumn56.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(134, 15);
			ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn57.Header.Caption = "Zip";
			ultraGridColumn57.Header.VisiblePosition = 6;
			ultraGridColumn57.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
			ultraGridColumn57.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(27, 15);
			ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn57.Width = 312;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn12});
			ultraGridBand24.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
			ultraGridBand24.Override.RowSpacingBefore = 3;
			ultraGridBand24.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
			ultraGridBand24.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdDireccion.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand24});
			appearance31.FontData.BoldAsString = "True";
			appearance31.TextHAlignAsString = "Left";
			this.grdDireccion.DisplayLayout.CaptionAppearance = appearance31;
			this.grdDireccion.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDireccion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDireccion.DisplayLayout.Override.NullText = "";
			this.grdDireccion.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDireccion.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdDireccion.Location = new System.Drawing.Point(0, 188);
			this.grdDireccion.Name = "grdDireccion";
			this.grdDireccion.Size = new System.Drawing.Size(620, 128);
			this.grdDireccion.TabIndex = 56;
			this.grdDireccion.Text = "Direcciones";
			this.grdDireccion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdDireccion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdDireccion.AfterRowActivate += new System.EventHandler(this.grdDireccion_AfterRowActivate);
			this.grdDireccion.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDireccion_AfterRowInsert);
			this.grdDireccion.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDireccion_BeforeCellDeactivate);
			this.grdDireccion.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDireccion_BeforeCellUpdate);
			this.grdDireccion.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdDireccion_Error);
			this.grdDireccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDireccion_KeyDown);
			this.grdDireccion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDireccion_KeyUp);
			this.grdDireccion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDireccion_MouseUp);
			// 
			// grdDatos
			// 
			this.grdDatos.DataMember = "cliente";
			this.grdDatos.DataSource = this.dsCliente1;
			this.grdDatos.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance32.BorderColor = System.Drawing.SystemColors.Control;
			this.grdDatos.DisplayLayout.Appearance = appearance32;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance33.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			ultraGridColumn59.CellAppearance = appearance33;
			ultraGridColumn59.Header.Caption = "Código";
			ultraGridColumn59.Header.VisiblePosition = 0;
			ultraGridColumn59.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn59.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
			ultraGridColumn59.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(74, 15);
			ultraGridColumn59.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn59.TabStop = false;
			ultraGridColumn60.Header.VisiblePosition = 1;
			ultraGridColumn60.Hidden = true;
			appearance34.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn61.Header.Appearance = appearance34;
			ultraGridColumn61.Header.Caption = "Titulo:";
			ultraGridColumn61.Header.VisiblePosition = 2;
			ultraGridColumn61.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn61.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
			ultraGridColumn61.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(74, 15);
			ultraGridColumn61.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn61.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn62.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance35.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn62.Header.Appearance = appearance35;
			ultraGridColumn62.Header.Caption = "Primer Nombre";
			ultraGridColumn62.Header.VisiblePosition = 3;
			ultraGridColumn62.MaxLength = 40;
			ultraGridColumn62.NullText = "";
			ultraGridColumn62.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn62.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(265, 0);
			ultraGridColumn62.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(265, 15);
			ultraGridColumn62.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn62.RowLayoutColumnInfo.SpanY = 2;
			appearance36.BackColorDisabled = System.Drawing.SystemColors.Control;
			ultraGridColumn63.CellAppearance = appearance36;
			ultraGridColumn63.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			ultraGridColumn63.Header.Caption = "Segundo Nombre";
			ultraGridColumn63.Header.VisiblePosition = 4;
			ultraGridColumn63.MaxLength = 40;
			ultraGridColumn63.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn63.RowLayoutColumnInfo.OriginY = 4;
			ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(255, 0);
			ultraGridColumn63.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(255, 15);
			ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn64.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance37.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn64.Header.Appearance = appearance37;
			ultraGridColumn64.Header.Caption = "Primer Apellido";
			ultraGridColumn64.Header.VisiblePosition = 5;
			ultraGridColumn64.MaxLength = 40;
			ultraGridColumn64.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn64.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn64.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(265, 19);
			ultraGridColumn64.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(265, 15);
			ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2;
			appearance38.BackColorDisabled = System.Drawing.SystemColors.Control;
			ultraGridColumn65.CellAppearance = appearance38;
			ultraGridColumn65.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			ultraGridColumn65.Header.Caption = "Segundo Apellido";
			ultraGridColumn65.Header.VisiblePosition = 6;
			ultraGridColumn65.MaxLength = 40;
			ultraGridColumn65.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn65.RowLayoutColumnInfo.OriginY = 6;
			ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(255, 19);
			ultraGridColumn65.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(255, 15);
			ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn66.Header.VisiblePosition = 7;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn66.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn66.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 19);
			ultraGridColumn66.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(245, 15);
			ultraGridColumn66.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn66.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance39.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			ultraGridColumn37.CellAppearance = appearance39;
			ultraGridColumn37.Format = "dd/MMM/yyyy hh:mm:ss tt";
			ultraGridColumn37.Header.Caption = "Fecha";
			ultraGridColumn37.Header.VisiblePosition = 8;
			ultraGridColumn37.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(255, 0);
			ultraGridColumn37.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(255, 15);
			ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.TabStop = false;
			ultraGridColumn69.Header.Caption = "Empresa";
			ultraGridColumn69.Header.VisiblePosition = 9;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn69.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn69.RowLayoutColumnInfo.OriginY = 8;
			ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 19);
			ultraGridColumn69.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(74, 15);
			ultraGridColumn69.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn69.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn70.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance40.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn70.Header.Appearance = appearance40;
			ultraGridColumn70.Header.Caption = "Nombre de Empresa";
			ultraGridColumn70.Header.VisiblePosition = 10;
			ultraGridColumn70.MaxLength = 80;
			ultraGridColumn70.NullText = "";
			ultraGridColumn70.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn70.RowLayoutColumnInfo.OriginY = 8;
			ultraGridColumn70.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(265, 19);
			ultraGridColumn70.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(265, 15);
			ultraGridColumn70.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn70.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn71.Header.VisiblePosition = 11;
			ultraGridColumn72.Header.VisiblePosition = 12;
			ultraGridColumn73.Header.VisiblePosition = 13;
			ultraGridColumn74.Header.VisiblePosition = 14;
			ultraGridColumn75.Header.VisiblePosition = 15;
			ultraGridColumn76.Header.VisiblePosition = 16;
			ultraGridColumn13.Header.VisiblePosition = 17;
			ultraGridColumn77.Header.VisiblePosition = 18;
			ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn37,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn13,
            ultraGridColumn77});
			ultraGridBand26.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
			ultraGridBand26.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn78.Header.VisiblePosition = 0;
			ultraGridColumn79.Header.VisiblePosition = 1;
			ultraGridColumn80.Header.VisiblePosition = 2;
			ultraGridColumn81.Header.VisiblePosition = 3;
			ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81});
			ultraGridColumn82.Header.VisiblePosition = 0;
			ultraGridColumn83.Header.VisiblePosition = 1;
			ultraGridColumn84.Header.VisiblePosition = 2;
			ultraGridColumn85.Header.VisiblePosition = 3;
			ultraGridColumn86.Header.VisiblePosition = 4;
			ultraGridColumn87.Header.VisiblePosition = 5;
			ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
			ultraGridColumn88.Header.VisiblePosition = 0;
			ultraGridColumn89.Header.VisiblePosition = 1;
			ultraGridColumn90.Header.VisiblePosition = 2;
			ultraGridColumn91.Header.VisiblePosition = 3;
			ultraGridColumn92.Header.VisiblePosition = 4;
			ultraGridColumn93.Header.VisiblePosition = 5;
			ultraGridColumn94.Header.VisiblePosition = 6;
			ultraGridColumn95.Header.VisiblePosition = 7;
			ultraGridColumn96.Header.VisiblePosition = 8;
			ultraGridColumn97.Header.VisiblePosition = 9;
			ultraGridColumn98.Header.VisiblePosition = 10;
			ultraGridColumn10.Header.VisiblePosition = 11;
			ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn10});
			ultraGridColumn99.Header.VisiblePosition = 0;
			ultraGridColumn100.Header.VisiblePosition = 1;
			ultraGridColumn101.Header.VisiblePosition = 2;
			ultraGridColumn102.Header.VisiblePosition = 3;
			ultraGridColumn103.Header.VisiblePosition = 4;
			ultraGridColumn104.Header.VisiblePosition = 5;
			ultraGridColumn105.Header.VisiblePosition = 6;
			ultraGridColumn106.Header.VisiblePosition = 7;
			ultraGridColumn107.Header.VisiblePosition = 8;
			ultraGridColumn108.Header.VisiblePosition = 9;
			ultraGridColumn109.Header.VisiblePosition = 10;
			ultraGridColumn110.Header.VisiblePosition = 11;
			ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110});
			this.grdDatos.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand26,
            ultraGridBand28,
            ultraGridBand29,
            ultraGridBand30,
            ultraGridBand31});
			appearance41.FontData.BoldAsString = "True";
			appearance41.TextHAlignAsString = "Left";
			this.grdDatos.DisplayLayout.CaptionAppearance = appearance41;
			this.grdDatos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDatos.DisplayLayout.Override.NullText = "";
			this.grdDatos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grdDatos.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDatos.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdDatos.Location = new System.Drawing.Point(0, 0);
			this.grdDatos.Name = "grdDatos";
			this.grdDatos.Size = new System.Drawing.Size(620, 188);
			this.grdDatos.TabIndex = 0;
			this.grdDatos.Text = "Datos Basicos";
			this.grdDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.grdDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.grdDatos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDatos_AfterCellUpdate);
			this.grdDatos.AfterRowActivate += new System.EventHandler(this.grdDatos_AfterRowActivate);
			this.grdDatos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDatos_AfterRowInsert);
			this.grdDatos.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDatos_BeforeCellActivate);
			this.grdDatos.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDatos_BeforeCellDeactivate);
			this.grdDatos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDatos_BeforeCellUpdate);
			this.grdDatos.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdDatos_Error);
			this.grdDatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDatos_KeyDown);
			this.grdDatos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDatos_KeyUp);
			this.grdDatos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDatos_MouseUp);
			// 
			// frmIngresoCliente
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(628, 626);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmIngresoCliente";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ingreso Clientes Taller";
			this.ultraTabPageControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTiposEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPais)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCiudad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBarrio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSaludo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdContactos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDireccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Fills seven lookup tables in dsClienteUtilidades1, one per dropdown DataMember. Values
        /// come from SELECT DISTINCT over existing rows, so a dropdown lists only values already
        /// stored in the database.
        /// </summary>
        private void CargarTablaPrincipal()
		{
            // Reopens through the pool when the connection is not open, so the fills below always
            // run on a live connection.
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                pscConnection = cpConnections.Open();
            }
            //cliente
            string consultacliente = "SELECT DISTINCT saludo FROM taller.cliente;";
            //clientedireccion
            string consultabarrio = "SELECT DISTINCT barrio FROM taller.clientedireccion;";
            string consultaciudad = "SELECT DISTINCT ciudad FROM taller.clientedireccion;";
            string consultaestado = "SELECT DISTINCT estado FROM taller.clientedireccion;";
            string consultapais = "SELECT DISTINCT pais FROM taller.clientedireccion;";
            //clientetelefonos
            string consultatiposclemail = "SELECT DISTINCT tipo FROM taller.clientetelefonos;";
            //clientecorreoelectronico
            string consultatiposcleref = "SELECT tipo FROM taller.tipocorreo UNION SELECT tipo FROM taller.clientecorreoelectronico;";
            // One adapter serves every query: only CommandText changes between Fill calls, and
            // each Fill names the table that the matching dropdown is bound to.
            PgSqlDataAdapter adapterUtilidades = new PgSqlDataAdapter(consultacliente, pscConnection);

            adapterUtilidades.Fill(dsClienteUtilidades1, "cliente");
            adapterUtilidades.SelectCommand.CommandText = consultabarrio;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientedireccion_barrio");
            adapterUtilidades.SelectCommand.CommandText = consultaciudad;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientedireccion_ciudad");
            adapterUtilidades.SelectCommand.CommandText = consultaestado;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientedireccion_estado");
            adapterUtilidades.SelectCommand.CommandText = consultapais;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientedireccion_pais");
            // Phone types are the distinct types already in use on stored phones.
            adapterUtilidades.SelectCommand.CommandText = consultatiposclemail;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientetelefonos_tipo");
            // UNION merges the types in taller.tipocorreo with the types already used on stored
            // e-mails and drops duplicates, so each type appears once.
            adapterUtilidades.SelectCommand.CommandText = consultatiposcleref;
            adapterUtilidades.Fill(dsClienteUtilidades1, "clientecorreoelectronico_tipo");
		}

		/// <summary>
		/// Saves every section in one transaction. Each Save step rolls back and reports on its own
		/// failure and returns false, so the chain stops at the first failure and Commit runs only
		/// when all five succeed. If an exception escapes a step, the transaction is rolled back
		/// here and the error is reported.
		/// </summary>
		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			// One transaction on the form's connection is shared by every Save step; a step that
			// fails calls Rollback on this same object.
			PgSqlTransaction pstTrans = pscConnection.BeginTransaction();
			try
			{
				// The order matters: SaveCliente sets cCliente and sCliente, which the phone and
				// e-mail steps pass on and the caller later reads.
				if(SaveCliente(pstTrans))
				if(SaveDirecciones(pstTrans))
				if(SaveTelefonos(pstTrans))
				if(SaveEmail(pstTrans))
				if(SaveContactos(pstTrans))
				{
					pstTrans.Commit();
					AlertasSistema.Saved();
					// In dialog mode the form closes only after a successful Commit; a failed save
					// leaves it open with the edits intact.
					if(isDialog)
					{
						DialogResult = System.Windows.Forms.DialogResult.OK;
						Close();
					}
				}
			}
			catch(Exception ex)
			{
				pstTrans.Rollback();
				AlertasSistema.Error(ex.Message);
			}
		}
		
		private bool SaveCliente(PgSqlTransaction pstTrans)
		{
			// A new mapper on every save so fields from a previous attempt cannot leak into this
			// one.
			cCliente = new Cliente(pscConnection);
			
			// Assumes exactly one customer row, at index 0. With an empty table (no Nuevo and no
			// CargarCliente) the save is rolled back and false is returned.
			if(dsCliente1.cliente.Rows.Count == 0)
			{
				pstTrans.Rollback();
				AlertasSistema.Error("No hay datos del cliente para guardar.");
				return false;
			}
			// Only the first customer row is saved; dsCliente1 holds one customer at a time
			// because Nuevo and CargarCliente both clear it first.
			Galnelin.WorkShop.DataSets.dsCliente.clienteRow crRow = (Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0];
			// clienteid was filled by grdDatos_AfterCellUpdate from the stored function when
			// apellido1 or nombre_empresa was entered.
			cCliente.Codigo = crRow.clienteid;
			cCliente.Saludo = crRow.saludo;
			// The branch comes from the form, not from the row, so it follows whichever branch the
			// form was opened with.
			cCliente.Sucursal = sSucursal;
			cCliente.FechaIngreso = crRow.fechaingreso;
			// Null name columns become empty strings; a company has no personal names and a person
			// has no company name, so one group is usually null.
			if(crRow.Isnombre1Null())
			{
				cCliente.Nombre1 = "";
			}
			else
			{
				cCliente.Nombre1 = crRow.nombre1;
			}
			if(crRow.Isnombre2Null())
			{
				cCliente.Nombre2 = "";
			}
			else
			{
				cCliente.Nombre2 = crRow.nombre2;
			}
			
			if(crRow.Isapellido1Null())
			{
				cCliente.Apellido1 = "";
			}
			else
			{
				cCliente.Apellido1 = crRow.apellido1;
			}
			if(crRow.Isapellido2Null())
			{
				cCliente.Apellido2 = "";
			}
			else
			{
				cCliente.Apellido2 = crRow.apellido2;
			}
			if(crRow.Isnombre_empresaNull())
			{
				cCliente.NombreEmpresa = "";
			}
			else
			{
				cCliente.NombreEmpresa = crRow.nombre_empresa;
			}
			cCliente.Es_Empresa = crRow.es_empresa;
			
			// Row state picks the SQL operation: Added gives Insercion, Unchanged gives Reporte,
			// and every other state (Modified) gives Actualizacion. Rows loaded by CargarCliente
			// start as Unchanged because Fill accepts its changes.
			if(crRow.RowState == DataRowState.Added)
			{
				cCliente.OperacionSql = OperacionSql.Insercion;
			}
			else if(crRow.RowState == DataRowState.Unchanged)
			{
				cCliente.OperacionSql = OperacionSql.Reporte;
			}
			else
			{
				cCliente.OperacionSql = OperacionSql.Actualizacion;
			}
			
			// On failure the step rolls back itself and returns false, so cmdGuardar_Click stops
			// the chain without reaching its catch.
			if(!cCliente.SalvarBaseDatos(pstTrans))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(cCliente.Message);
				return false;
			}
			
			// Recorded before the remaining steps run; it is the code the caller reads through
			// Cliente after the form closes with OK.
			sCliente = cCliente.Codigo;
			return true;
		}
		private bool SaveDirecciones(PgSqlTransaction pstTrans)
		{
			// Deleted rows throw DeletedRowInaccessibleException on the first column read; the catch
			// deletes them by their original direccionid (a deleted new row has already left the table).
			foreach(Galnelin.WorkShop.DataSets.dsCliente.clientedireccionRow cdrRow in dsCliente1.clientedireccion.Rows)
			{
				try
				{
					// An address missing any of the six required columns is skipped with a
					// warning, one warning per skipped row, while the other addresses are still
					// saved. Zip and both reference lines are optional and become empty strings.
					if(cdrRow.IscalleNull() || cdrRow.IsavenidaNull() || cdrRow.IsbarrioNull() || cdrRow.IsestadoNull() ||
					   cdrRow.IsciudadNull() || cdrRow.IspaisNull())
					{
						AlertasSistema.Warning("Existen direcciones que contienen errores, no se han ingresado todos los campos requeridos, estas no se guardaran.");
						continue;
					}
					ClienteDireccion cdir = new ClienteDireccion(pscConnection);
					
					cdir.Codigo = cdrRow.direccionid;
					// clienteid was copied from the customer row when the address row was
					// inserted.
					cdir.Cliente = cdrRow.clienteid;
					
					cdir.Calle = cdrRow.calle;
					cdir.Avenida = cdrRow.avenida;
					cdir.Barrio = cdrRow.barrio;
					
					if(cdrRow.IszipNull())
					{
						cdir.Zip = "";
					}
					else
					{
						cdir.Zip = cdrRow.zip;
					}
					if(cdrRow.Isdireccion1Null())
					{
						cdir.Direccion1 = "";
					}
					else
					{
						cdir.Direccion1 = cdrRow.direccion1;
					}
					if(cdrRow.Isdireccion2Null())
					{
						cdir.Direccion2 = "";
					}
					else
					{
						cdir.Direccion2 = cdrRow.direccion2;
					}
					
					cdir.Estado = cdrRow.estado;
					cdir.Ciudad = cdrRow.ciudad;
					cdir.Pais = cdrRow.pais;
					
					// Same state mapping as for the customer: Added inserts, Unchanged reports,
					// anything else updates.
					if(cdrRow.RowState == DataRowState.Added)
					{
						cdir.OperacionSql = OperacionSql.Insercion;
					}
					else if(cdrRow.RowState == DataRowState.Unchanged)
					{
						cdir.OperacionSql = OperacionSql.Reporte;
					}
					else
					{
						cdir.OperacionSql = OperacionSql.Actualizacion;
					}
					
					if(!cdir.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						AlertasSistema.Error(cdir.Message);
						return false;
					}
				}
				catch(DeletedRowInaccessibleException)
				{
					ClienteDireccion cdir = new ClienteDireccion(pscConnection);
					// A deleted row still keeps its Original version, so the id it was loaded with
					// can be read for the delete.
					cdir.Codigo = (int)cdrRow["direccionid", DataRowVersion.Original];
					cdir.BorrarRegistro();
					if(!cdir.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						AlertasSistema.Error(cdir.Message);
						return false;
					}
				}
			}
			return true;
		}
		private bool SaveTelefonos(PgSqlTransaction pstTrans)
		{
			// Every current phone row is added to one mapper and the set is saved together against
			// cCliente; row states are not passed on. Deleted rows throw on the first read and are
			// skipped by the catch.
			ctMapper = new ClienteTelefonos(pscConnection);
			foreach(Galnelin.WorkShop.DataSets.dsCliente.clientetelefonosRow ctRow in dsCliente1.clientetelefonos.Rows)
			{
				try
				{
					Telefono ct = new Telefono();
					ct.Numero = ctRow.telefono;
					ct.Tipo = ctRow.tipo;
					ctMapper.Add(ct);
				}
				catch(DeletedRowInaccessibleException)
				{
					continue;
				}
			}
			// Called even when no phone rows remain, so the mapper always sees the full current
			// list for this customer.
			if(!ctMapper.SalvarBaseDatos(pstTrans, cCliente))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(ctMapper.Message);
				return false;
			}
			return true;
		}
		private bool SaveEmail(PgSqlTransaction pstTrans)
		{
			// Same pattern as the phones: all current e-mail rows go to one mapper, deleted rows
			// are skipped, and the whole list is saved against cCliente.
			cceMapper = new ClienteCorreoElectronico(pscConnection);
			foreach(Galnelin.WorkShop.DataSets.dsCliente.clientecorreoelectronicoRow cceRow in dsCliente1.clientecorreoelectronico.Rows)
			{
				try
				{
					CorreoElectronico cc = new CorreoElectronico();
					cc.Correo = cceRow.correoelectronico;
					cc.Tipo = cceRow.tipo;
					cceMapper.Add(cc);
				}
				catch(DeletedRowInaccessibleException)
				{
					continue;
				}
			}
			if(!cceMapper.SalvarBaseDatos(pstTrans, cCliente))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(cceMapper.Message);
				return false;
			}
			return true;
		}
		private bool SaveContactos(PgSqlTransaction pstTrans)
		{
			// Contacts are saved one row at a time, each with its own operation, unlike phones and
			// e-mails which are saved as a set.
			foreach(Galnelin.WorkShop.DataSets.dsCliente.contactoRow contRow in dsCliente1.contacto.Rows)
			{
				try
				{
					// Only contactoid (the row an update changes), clienteid, the names and the phones
					// are copied. The other contact columns are not passed to the mapper.
					Contacto mcont = new Contacto(pscConnection);
					mcont.Codigo = contRow.contactoid;
					mcont.CodigoCliente = contRow.clienteid;
					mcont.Nombre = contRow.nombre;
					mcont.Apellido = contRow.apellido;
					if(contRow.IstelefonoNull())
					{
						mcont.Telefono = "";
					}
					else
					{
						mcont.Telefono = contRow.telefono;
					}
					if(contRow.IscelularNull())
					{
						mcont.Celular = "";
					}
					else
					{
						mcont.Celular = contRow.celular;
					}
					
					// Added rows insert, Unchanged rows report, other states update.
					if(contRow.RowState == DataRowState.Added)
					{
						mcont.OperacionSql = OperacionSql.Insercion;
					}
					else if(contRow.RowState == DataRowState.Unchanged)
					{
						mcont.OperacionSql = OperacionSql.Reporte;
					}
					else
					{
						mcont.OperacionSql = OperacionSql.Actualizacion;
					}
					
					if(!mcont.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						AlertasSistema.Error(mcont.Message);
						return false;
					}
				}
				catch(DeletedRowInaccessibleException)
				{
					// A deleted row (read from the database; a deleted new row has left the table)
					// is deleted there by its original contactoid.
					Contacto mcont = new Contacto(pscConnection);
					mcont.Codigo = (int)contRow["contactoid", DataRowVersion.Original];
					mcont.BorrarRegistro();
					if(!mcont.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						AlertasSistema.Error(mcont.Message);
						return false;
					}
				}
			}

			return true;
		}

		private void cmdNuevo_Click(object sender, EventArgs e)
		{
			// Only dsCliente1 is cleared; the lookup lists in dsClienteUtilidades1 stay loaded.
			dsCliente1.Clear();
			// AddNew raises grdDatos_AfterRowInsert, which fills the date, branch and es_empresa
			// and opens the title dropdown.
			grdDatos.DisplayLayout.Bands[0].AddNew();
			cmdBorrar.Enabled = false;
			
		}
		private void CargarContactos()
		{
		}
		
		private void grdContactos_DoubleClick(object sender, System.EventArgs e)
		{
			UltraGridRow ugrActiveRow = grdContactos.ActiveRow;
		}

		/// <summary>
		/// Sets Cancel explicitly as well, so a caller that checks DialogResult after ShowDialog
		/// sees Cancel however the button was reached.
		/// </summary>
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// Customer code written by the last save; callers read it after the dialog returns OK.
		/// </summary>
		public string Cliente
		{
			get{return sCliente;}
		}
		/// <summary>
		/// Entry point for callers that want the form to start on a blank customer, same as
		/// pressing Nuevo.
		/// </summary>
		public void CrearCliente()
		{
			this.cmdNuevo_Click(this, EventArgs.Empty);
		}
		/// <summary>
		/// Clears the form, then fills the customer and its four child tables. Every query uses the
		/// same :clienteid parameter, so it is added once and only CommandText changes between Fill
		/// calls. An unknown code leaves all five tables empty.
		/// </summary>
		public void CargarCliente(string pCliente)
		{
			dsCliente1.Clear();
			string consultaCliente = "SELECT * FROM taller.cliente WHERE clienteid = :clienteid;";
			string consultaDataDireccion = "SELECT * FROM taller.clientedireccion WHERE clienteid = :clienteid";
			string consultaDataTelefonos = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :clienteid";
			string consultaDataEmail = "SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid";
			string consultaDataContactos = "SELECT * FROM taller.contacto WHERE clienteid = :clienteid";

			PgSqlDataAdapter adapterCliente = new PgSqlDataAdapter(consultaCliente, pscConnection);
			adapterCliente.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente;
			adapterCliente.Fill(dsCliente1, "cliente");
			adapterCliente.SelectCommand.CommandText = consultaDataDireccion;
			adapterCliente.Fill(dsCliente1, "clientedireccion");
			adapterCliente.SelectCommand.CommandText = consultaDataTelefonos;
			adapterCliente.Fill(dsCliente1, "clientetelefonos");
			adapterCliente.SelectCommand.CommandText = consultaDataEmail;
			adapterCliente.Fill(dsCliente1, "clientecorreoelectronico");
			adapterCliente.SelectCommand.CommandText = consultaDataContactos;
			adapterCliente.Fill(dsCliente1, "contacto");
			
		}
		
		/// <summary>
		/// Whenever the customer row becomes active, focus goes to the title cell in edit mode, so
		/// typing starts at the first field.
		/// </summary>
		private void grdDatos_AfterRowActivate(object sender, System.EventArgs e)
		{
			grdDatos.ActiveCell = grdDatos.ActiveRow.Cells["saludo"];
			grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// Enter moves to the next cell like Tab. On apellido2 or nombre_empresa, the last person
		/// field or the company field, it commits the row and starts the first address.
		/// </summary>
		private void grdDatos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return && grdDatos.ActiveCell != null)
			{
				if(grdDatos.ActiveCell.Column.Key == "apellido2" || grdDatos.ActiveCell.Column.Key == "nombre_empresa")
				{
					grdDatos.ActiveRow.Update();
					// IsAddRow still being true after Update means the commit was refused, so the
					// required cells are reported instead of moving on.
					if(!grdDatos.ActiveRow.IsAddRow)
					{
						grdDireccion.DisplayLayout.Bands[0].AddNew();
					}
					else
					{
						AlertasSistema.Error("El registro que se quiere actualizar contiene errores.\nRevise que las celdas requeridas esten llenas.");
					}
				}
				else
				{
					grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
				}
			}
		}
		private void grdDatos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// The entry date comes from the database through Tools.Now, not from the local clock.
			e.Row.Cells["fechaingreso"].Value = Tools.Now(pscConnection);
			e.Row.Cells["sucursal"].Value = sSucursal;
			// New customers start as persons; choosing the title Srs. switches the row to company
			// mode.
			e.Row.Cells["es_empresa"].Value = false;
			grdDatos.ActiveRow = e.Row;
			grdDatos.ActiveCell = e.Row.Cells["saludo"];
			// Opens the title dropdown at once so the first choice is the title.
			grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CellListSelect);
		}

		/// <summary>
		/// Two rules run after a cell is committed. The title Srs. disables the four name cells,
		/// enables nombre_empresa and sets es_empresa; any other title does the reverse. A
		/// non-empty apellido1 or nombre_empresa asks taller.core_sp_insert_cliente_pk for a
		/// customer code built from that value and stores it in clienteid.
		/// </summary>
		private void grdDatos_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			
			if(e.Cell.Column.Key == "saludo")
			{
				if(((string)e.Cell.Value) == "Srs.")
				{
					e.Cell.Row.Cells["nombre1"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					e.Cell.Row.Cells["nombre2"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					e.Cell.Row.Cells["apellido1"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					e.Cell.Row.Cells["apellido2"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					
					e.Cell.Row.Cells["nombre_empresa"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					e.Cell.Row.Cells["es_empresa"].Value = true;
				}
				else
				{
					e.Cell.Row.Cells["nombre1"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					e.Cell.Row.Cells["nombre2"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					e.Cell.Row.Cells["apellido1"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					e.Cell.Row.Cells["apellido2"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					
					e.Cell.Row.Cells["nombre_empresa"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					e.Cell.Row.Cells["es_empresa"].Value = false;
				}
			}
			if(e.Cell.Column.Key == "apellido1" || e.Cell.Column.Key == "nombre_empresa")
			{
				if((string)e.Cell.Value != "")
				{
					PgSqlCommand pscGenerarClienteID = new PgSqlCommand("SELECT * FROM taller.core_sp_insert_cliente_pk(:nombre);", pscConnection);
					pscGenerarClienteID.Parameters.Add("nombre", (string)e.Cell.Value);
					// The function's scalar result is taken as text, so clienteid holds whatever
					// code the database returns; each such edit calls the function again and
					// replaces the code.
					string idCliente = Convert.ToString(pscGenerarClienteID.ExecuteScalar());
					e.Cell.Row.Cells["clienteid"].Value = idCliente;
				}
			}
		}

		/// <summary>
		/// In company mode nombre1 is disabled, so reaching it moves the user to nombre_empresa in
		/// edit mode instead.
		/// </summary>
		private void grdDatos_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			if(e.Cell.Column.Key == "nombre1" && e.Cell.Activation == Infragistics.Win.UltraWinGrid.Activation.Disabled)
			{
				grdDatos.ActiveCell = e.Cell.Row.Cells["nombre_empresa"];
				grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
		}
		/// <summary>
		/// Each name cell must be non-empty and one word long: "JUAN" passes, while "JUAN CARLOS"
		/// splits into 2 words and fails. The update is not cancelled; the value is kept and
		/// _ErrorCell makes the next deactivate, key-up or mouse-up return the user to the cell.
		/// </summary>
		private void grdDatos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			switch(e.Cell.Column.Key)
			{
				case "nombre1":
					if(!ValidarNombre((string)e.NewValue, true, 1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El Primer nombre del cliente es un campo requerido y puede tener unicamente una palabra, \nPor Favor Ingrese el nombre del Cliente.");
					}
					break;
				// nombre2 and apellido2 are checked with the same required and one-word settings
				// as the first names, so an emptied cell is flagged as well.
				case "nombre2":
					if(!ValidarNombre((string)e.NewValue, true, 1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El Segundo nombre puede tener unicamente una palabra, \nPor Favor arregle el nombre del Cliente.");
					}
					break;
				case "apellido1":
					if(!ValidarNombre((string)e.NewValue, true, 1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El Primer apellido del cliente es un campo requerido y puede tener unicamente una palabra, \nPor Favor Ingrese un apellido para el Cliente.");
					}
					break;
				case "apellido2":
					if(!ValidarNombre((string)e.NewValue, true, 1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El Segundo apellido puede tener unicamente una palabra, \nPor Favor arregle el apellido del Cliente.");
					}
					break;
				case "nombre_empresa":
					if(!ValidarNombre((string)e.NewValue, true, 1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El Nombre de la empresa es un campo requerido, \nPor Favor Ingrese el nombre de la empresa.");
					}
					break;
			}
		}
		/// <summary>
		/// Blocks leaving a cell that failed its check, puts it back into edit mode and clears
		/// _ErrorCell so the return happens only once.
		/// </summary>
		private void grdDatos_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Cancel = true;
				grdDatos.ActiveCell = _ErrorCell;
				grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		/// <summary>
		/// Same recovery when the failed check is followed by a key-up; whichever handler runs
		/// first clears _ErrorCell and the others do nothing.
		/// </summary>
		private void grdDatos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Handled = true;
				grdDatos.ActiveCell = _ErrorCell;
				grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdDatos_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ErrorCell != null)
			{
				grdDatos.ActiveCell = _ErrorCell;
				grdDatos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		/// <summary>
		/// Only data errors get the custom text; other grid errors keep the grid's message.
		/// </summary>
		private void grdDatos_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if(e.ErrorType == ErrorType.Data)
			{
				e.ErrorText = "No se puede actualizar el registro, revise que todos los campos requeridos hayan sido ingresados.\nSeleccione el registro y presione la tecla Esc para cancelar la edicion del mismo.";
			}
		}
		//
		//
		//
		private void grdDireccion_AfterRowActivate(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// New address ids step by 10 from the highest current id: with rows 10 and 20 the new row
		/// gets 30, and an empty table starts at 10. clienteid comes from the customer row, so a
		/// customer row must exist before an address is added.
		/// </summary>
		private void grdDireccion_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["clienteid"].Value = ((Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
			// The filter keeps the rows whose id equals the maximum over current rows, so rows[0]
			// holds the highest id; deleted rows are excluded by DataViewRowState.CurrentRows.
			DataRow[] rows = dsCliente1.clientedireccion.Select("direccionid = max(direccionid)", "direccionid", DataViewRowState.CurrentRows);
			if(rows.Length > 0)
			{
				Galnelin.WorkShop.DataSets.dsCliente.clientedireccionRow dRow = (Galnelin.WorkShop.DataSets.dsCliente.clientedireccionRow)rows[0];
				e.Row.Cells["direccionid"].Value = (dRow.direccionid + 10);
			}
			else
			{
				e.Row.Cells["direccionid"].Value = 10;
			}
			grdDireccion.ActiveCell = e.Row.Cells["calle"];
			grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// Enter on pais commits the address, then Ctrl+Enter moves to phones and Enter adds
		/// another address. On any other cell Ctrl+Enter drops the pending edits of the row and
		/// moves to phones, and plain Enter acts as Tab.
		/// </summary>
		private void grdDireccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && grdDireccion.ActiveCell != null)
			{
				if(grdDireccion.ActiveCell.Column.Key == "pais")
				{
					grdDireccion.ActiveRow.Update();
					if(!grdDireccion.ActiveRow.IsAddRow)
					{
						if(e.Control)
						{
							grdTelefonos.DisplayLayout.Bands[0].AddNew();
						}
						else
						{
							grdDireccion.DisplayLayout.Bands[0].AddNew();
						}
					}
					else
					{
						AlertasSistema.Error("El registro que se quiere actualizar contiene errores.\nRevise que las celdas requeridas esten llenas.");
					}
				}
				else
				{
					if(e.Control)
					{
						grdDireccion.ActiveRow.CancelUpdate();
						grdTelefonos.DisplayLayout.Bands[0].AddNew();
					}
					else
					{
						grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
					}
				}
			}
		}
		/// <summary>
		/// Required address parts must be non-empty but have no word limit, because maxWords is -1.
		/// </summary>
		private void grdDireccion_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			switch(e.Cell.Column.Key)
			{
				case "calle":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("La calle es una parte importante de la direccion " +
						                       "ademas es un campo requerido, Ingrese la calle de la direccion del cliente.");
					}
					break;
				case "avenida":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("La avenida es una parte importante de la direccion " +
						                       "ademas es un campo requerido, Ingrese la avenida de la direccion del cliente.");
					}
					break;
				case "barrio":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El barrio o colonia es una parte importante de la direccion " +
						                       "ademas es un campo requerido, " +
						                       "Ingrese el barrio o colonia de la direccion del cliente.");
					}
					break;
				case "zip":
					if(!ValidarNombre((string)e.NewValue, false, -1))
					{
						_ErrorCell = e.Cell;
					}
					break;
				case "direccion1":
					if(!ValidarNombre((string)e.NewValue, false, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("Ingrese una referencia de la direccion de cliente.");
					}
					break;
				case "estado":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("Ingrese o Seleccione el departamento o Provincia de la direccion del cliente.");
					}
					break;
				case "ciudad":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("Ingrese o Seleccione la Ciudad de la direccion del cliente.");
					}
					break;
				case "pais":
					if(!ValidarNombre((string)e.NewValue, true, -1))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("Ingrese o Seleccione el Pais de la direccion del cliente.");
					}
					break;
			}
		}
		private void grdDireccion_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Cancel = true;
				grdDireccion.ActiveCell = _ErrorCell;
				grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
				return;
			}
			// A second check when leaving a cell: a required address cell that is still empty
			// cannot be left, even if no update ran for it.
			string key = grdDireccion.ActiveCell.Column.Key;
			if(key == "calle" || key == "avenida" || key == "barrio" || key == "estado" || key == "ciudad" || key == "pais")
			{

				// null, DBNull and an empty string all count as empty.
				if(grdDireccion.ActiveCell.Value == null ||
				   grdDireccion.ActiveCell.Value is DBNull || ((string)grdDireccion.ActiveCell.Value) == "")
				{
					AlertasSistema.Warning("Este campo es requerido, ingreselo por favor.");
					grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
					e.Cancel = true;
				}
			}
		}
		private void grdDireccion_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Handled = true;
				grdDireccion.ActiveCell = _ErrorCell;
				grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdDireccion_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ErrorCell != null)
			{
				grdDireccion.ActiveCell = _ErrorCell;
				grdDireccion.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdDireccion_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if(e.ErrorType == ErrorType.Data)
			{
				e.ErrorText = "No se puede actualizar el registro, revise que todos los campos requeridos hayan sido ingresados.\nSeleccione el registro y presione la tecla Esc para cancelar la edicion del mismo.";
			}
		}
		//
		//
		//
		private void grdTelefonos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Links the new phone to the current customer through its clienteid.
			e.Row.Cells["clienteid"].Value = ((Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
			grdTelefonos.ActiveCell = e.Row.Cells["telefono"];
			grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}
		private void grdTelefonos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return && e.Control)
			{
				// Ctrl+Enter ends phone entry. A trailing row with an empty number is cancelled
				// first so it does not block moving on to e-mails. An empty grid skips that step.
				if(grdTelefonos.Rows.Count > 0)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow ulastRow = grdTelefonos.Rows[grdTelefonos.Rows.Count - 1];
					if(((ulastRow.Cells["telefono"].Value).ToString() == ""))
					{
						ulastRow.CancelUpdate();
					}
				}
				grdEmail.DisplayLayout.Bands[0].AddNew();
			}
			else if (e.KeyCode == Keys.Return && grdTelefonos.ActiveCell != null)
			{
				Infragistics.Win.UltraWinGrid.UltraGridCell ugc = grdTelefonos.ActiveCell;
				// Enter on the type of the last row adds another phone, but only after that row
				// has a number; in other positions Enter acts as Tab.
				if(ugc.Column.Key == "tipo" && ugc.Row.Index == (grdTelefonos.Rows.Count - 1) )
				{
					if(ugc.Row.Cells["telefono"].Value.GetType() == typeof(DBNull))
					{
						AlertasSistema.Error("Debe ingresar un numero de telefono para continuar.\nSi no desea agregar otro telefono presione la combinacion de teclas Ctrl + Enter.");
					}
					else
					{
						grdTelefonos.DisplayLayout.Bands[0].AddNew();
					}
				}
				else
				{
					grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
				}
			}
		}
		/// <summary>
		/// The custom text replaces the grid's message only when the phone number is empty; other
		/// data errors keep the default text.
		/// </summary>
		private void grdTelefonos_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if(e.ErrorType == ErrorType.Data)
			{
				if(grdTelefonos.ActiveRow.Cells["telefono"].Value.GetType() == typeof(DBNull))
				{
					e.ErrorText = "La celda debe contener un numero de telefono, este campo no puede quedar vacio.\nSi desea terminar de editar seleccione la celda y presione la tecla 'Esc' hasta que la celda haya sido borrada \no la combinacion de Ctrl + Enter para terminar de editar los telefonos.";
				}
			}
		}
		/// <summary>
		/// Number and type are both required; an empty new value is warned about and recorded in
		/// _ErrorCell without cancelling the update.
		/// </summary>
		private void grdTelefonos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if(key == "telefono" || key == "tipo")
			{
				if(e.NewValue == null || e.NewValue is DBNull || ((string)e.NewValue) == "")
				{
					AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un numero de telefono.");
					_ErrorCell = e.Cell;
				}
			}
		}
		/// <summary>
		/// Blocks leaving an empty number or type cell, so a phone row is complete before focus
		/// moves elsewhere.
		/// </summary>
		private void grdTelefonos_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Cancel = true;
				grdTelefonos.ActiveCell = _ErrorCell;
				grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
				return;
			}
			string key = grdTelefonos.ActiveCell.Column.Key;
			if(key == "telefono" || key == "tipo")
			{
				if(grdTelefonos.ActiveCell.Value == null ||
				   grdTelefonos.ActiveCell.Value is DBNull || ((string)grdTelefonos.ActiveCell.Value) == "")
				{
					AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un numero de telefono.");
					e.Cancel = true;
					grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				}
			}
		}
		private void grdTelefonos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Handled = true;
				grdTelefonos.ActiveCell = _ErrorCell;
				grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdTelefonos_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ErrorCell != null)
			{
				grdTelefonos.ActiveCell = _ErrorCell;
				grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		//
		//
		//
		private void grdEmail_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Links the new e-mail to the current customer through its clienteid.
			e.Row.Cells["clienteid"].Value = ((Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
			grdEmail.ActiveCell = e.Row.Cells["correoelectronico"];
			grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// Same flow as the phones: Ctrl+Enter drops a trailing row with an empty address and
		/// starts the first contact, and Enter on the type of the last row adds another e-mail.
		/// </summary>
		private void grdEmail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return && e.Control)
			{
				if(grdEmail.Rows.Count > 0)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow ulastRow = grdEmail.Rows[grdEmail.Rows.Count - 1];
					if(((ulastRow.Cells["correoelectronico"].Value).ToString() == ""))
					{
						ulastRow.CancelUpdate();
					}
				}
				grdContactos.DisplayLayout.Bands[0].AddNew();
			}
			else if (e.KeyCode == Keys.Return && grdEmail.ActiveCell != null)
			{
				Infragistics.Win.UltraWinGrid.UltraGridCell ugc = grdEmail.ActiveCell;
				if(ugc.Column.Key == "tipo" && ugc.Row.Index == (grdEmail.Rows.Count - 1) )
				{
					if(ugc.Row.Cells["correoelectronico"].Value.GetType() == typeof(DBNull))
					{
						AlertasSistema.Error("Debe ingresar un correo para continuar.\nSi no desea agregar otro correo presione la combinacion de teclas Ctrl + Enter.");
					}
					else
					{
						grdEmail.DisplayLayout.Bands[0].AddNew();
					}
				}
				else
				{
					grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
				}
			}
		}
		private void grdEmail_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if(e.ErrorType == ErrorType.Data)
			{
				if(grdEmail.ActiveRow.Cells["correoelectronico"].Value.GetType() == typeof(DBNull))
				{
					e.ErrorText = "La celda debe contener un correo, este campo no puede quedar vacio.\nSi desea terminar de editar seleccione la celda y presione la tecla 'Esc' hasta que la celda haya sido borrada \no la combinacion de Ctrl + Enter para terminar de editar los correos electronicos.";
				}
			}
		}
		/// <summary>
		/// Address and type are both required; an empty value is warned about and recorded in
		/// _ErrorCell.
		/// </summary>
		private void grdEmail_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if(key == "correoelectronico" || key == "tipo")
			{
				if(e.NewValue == null || e.NewValue is DBNull || ((string)e.NewValue) == "")
				{
					AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un correo electronico.");
					_ErrorCell = e.Cell;
				}
			}
		}
		/// <summary>
		/// Blocks leaving an empty e-mail or type cell, returning the user to it in edit mode.
		/// </summary>
		private void grdEmail_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Cancel = true;
				grdEmail.ActiveCell = _ErrorCell;
				grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
				return;
			}
			string key = grdEmail.ActiveCell.Column.Key;
			if(key == "correoelectronico" || key == "tipo")
			{
				if(grdEmail.ActiveCell.Value == null ||
				   grdEmail.ActiveCell.Value is DBNull || ((string)grdEmail.ActiveCell.Value) == "")
				{
					AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un correo electronico.");
					e.Cancel = true;
					grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				}
			}
		}
		private void grdEmail_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Handled = true;
				grdEmail.ActiveCell = _ErrorCell;
				grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdEmail_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ErrorCell != null)
			{
				grdEmail.ActiveCell = _ErrorCell;
				grdEmail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		//
		//
		//
		private void grdContactos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// The id is iContacto + 1, i.e. 100001, and SaveContactos sends it as the contact's
			// Codigo.
			e.Row.Cells["clienteid"].Value = ((Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
			e.Row.Cells["contactoid"].Value = (iContacto + 1);
			grdContactos.ActiveCell = e.Row.Cells["nombre"];
			grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}
		/// <summary>
		/// Enter on celular commits the contact, then Ctrl+Enter focuses Guardar and Enter adds
		/// another contact. Elsewhere Ctrl+Enter drops the pending row edits and focuses Guardar,
		/// and Enter acts as Tab.
		/// </summary>
		private void grdContactos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && grdContactos.ActiveCell != null)
			{
				if(grdContactos.ActiveCell.Column.Key == "celular")
				{
					grdContactos.ActiveRow.Update();
					if(!grdContactos.ActiveRow.IsAddRow)
					{
						if(e.Control)
						{
							cmdGuardar.Focus();
						}
						else
						{
							grdContactos.DisplayLayout.Bands[0].AddNew();
						}
					}
					else
					{
						AlertasSistema.Error("El registro que se quiere actualizar contiene errores.\nRevise que las celdas requeridas esten llenas.");
					}
				}
				else
				{
					if(e.Control)
					{
						grdContactos.ActiveRow.CancelUpdate();
						cmdGuardar.Focus();
					}
					else
					{
						grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
					}
				}
			}
		}
		/// <summary>
		/// Contact names allow up to two words: "ANA MARIA" passes, "ANA MARIA JOSE" splits into 3
		/// and fails. Phone and mobile are optional and have no word limit.
		/// </summary>
		private void grdContactos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			switch(e.Cell.Column.Key)
			{
				case "nombre":
					if(!ValidarNombre((string)e.NewValue, true, 2))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El nombre del contacto es un campo requerido, no puede contener mas de dos palabras.");
					}
					break;
				case "apellido":
					if(!ValidarNombre((string)e.NewValue, true, 2))
					{
						_ErrorCell = e.Cell;
						AlertasSistema.Warning("El apellido del contacto es un campo requerido, no puede contener mas de dos palabras.");
					}
					break;
				case "telefono":
					if(!ValidarNombre((string)e.NewValue, false, -1))
					{
						_ErrorCell = e.Cell;
					}
					break;
				case "celular":
					if(!ValidarNombre((string)e.NewValue, false, -1))
					{
						_ErrorCell = e.Cell;
					}
					break;
			}
		}
		/// <summary>
		/// Re-checks the active cell on leaving: name and surname must be non-empty and at most two
		/// words. Phone and mobile are checked only when they hold a value.
		/// </summary>
		private void grdContactos_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Cancel = true;
				grdContactos.ActiveCell = _ErrorCell;
				grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
				return;
			}
			string key = grdContactos.ActiveCell.Column.Key;
			switch(key)
			{
				case "nombre":
					if(grdContactos.ActiveCell.Value == null ||
					   grdContactos.ActiveCell.Value is DBNull ||
					   !ValidarNombre((string)grdContactos.ActiveCell.Value, true, 2))
					{
						AlertasSistema.Warning("El nombre del contacto es un campo requerido, no puede contener mas de dos palabras.");
						e.Cancel = true;
						grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
					}
					break;
				case "apellido":
					if(grdContactos.ActiveCell.Value == null ||
					   grdContactos.ActiveCell.Value is DBNull ||
					   !ValidarNombre((string)grdContactos.ActiveCell.Value, true, 2))
					{
						AlertasSistema.Warning("El apellido del contacto es un campo requerido, no puede contener mas de dos palabras.");
						e.Cancel = true;
						grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
					}
					break;
				case "telefono":
					if(grdContactos.ActiveCell.Value != null &&
					   !(grdContactos.ActiveCell.Value is DBNull) &&
					   !ValidarNombre((string)grdContactos.ActiveCell.Value, false, -1))
					{
						e.Cancel = true;
						grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
					}
					break;
				case "celular":
					if(grdContactos.ActiveCell.Value != null &&
					   !(grdContactos.ActiveCell.Value is DBNull) &&
					   !ValidarNombre((string)grdContactos.ActiveCell.Value, false, -1))
					{
						e.Cancel = true;
						grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
					}
					break;
			}
		}
		private void grdContactos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(_ErrorCell != null)
			{
				e.Handled = true;
				grdContactos.ActiveCell = _ErrorCell;
				grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdContactos_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_ErrorCell != null)
			{
				grdContactos.ActiveCell = _ErrorCell;
				grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdContactos_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if(e.ErrorType == ErrorType.Data)
			{
				e.ErrorText = "No se puede actualizar el registro, revise que todos los campos requeridos hayan sido ingresados.\nSeleccione el registro y presione la tecla Esc para cancelar la edicion del mismo.";
			}
		}
		/// <summary>
		/// Returns false when a required value is null or empty. With maxWords above zero the text
		/// is split on single spaces and the piece count is compared: "JUAN  PEREZ" with two spaces
		/// gives 3 pieces, so it fails a 2-word limit. maxWords of zero or less sets no limit.
		/// </summary>
		private bool ValidarNombre(string sNombre, bool esRequerido, int maxWords)
		{
			if(esRequerido)
			{
				if(sNombre == null || sNombre == "")
				{
					return false;
				}
			}
			if(maxWords > 0)
			{
				if(sNombre.Split(' ').Length > maxWords)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Opens the search form on the same connection and branch; only an OK result replaces the
		/// current data with the chosen customer.
		/// </summary>
		private void cmdRecuperar_Click(object sender, EventArgs e)
		{
			frmClienteBuscar fcb = new frmClienteBuscar(pscConnection, sSucursal, sUser);
			if(fcb.ShowDialog() == DialogResult.OK)
			{
				CargarCliente(fcb.Cliente);
			}
		}
		private void cmdBorrar_Click(object sender, EventArgs e)
		{
		}
    }
}
