/*
 * Maintains vehicle specification records in the taller schema through three tabs: a filterable
 * list, an add/modify form, and the maintenance templates linked to the selected specification.
 * Both constructors set pscConnection first. They then fill the free-text combos with values
 * already in use and load the typed dataset that backs the grid and the lookup combos. Switching
 * tabs drives the shared eEspecificacion object: "listado" replaces it, "agregar_modificar" loads
 * it from the active grid row, and "plantillas" loads the link rows for that row. The Guardar
 * button acts on whichever tab is selected, commits through a PgSqlTransaction, then reloads the
 * data and returns to the list. eEspecificacion, iEspecificacion and pscConnection are shared by
 * all handlers, so their order of use matters.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data.Common;

using Galnelin.Bodega;

using Galnelin.Core.Taller;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// The form owns pscConnection only when it came from the pool (usaPool), and returns it in
	/// Dispose.
	/// </summary>
	public class frmEspecificacionMantenimiento : System.Windows.Forms.Form
	{
		#region Declaraciones
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip tTool;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxChasis;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxMotor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPeso;
		private System.ComponentModel.IContainer components;
		private PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpConnections; 
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private System.Windows.Forms.Panel panel6;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxDireccion;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxSuspencion_D;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxSuspencion_T;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxTren;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxTransmision;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxInyeccion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxTraccion;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxFrenos;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddInspecciones;
		private System.Data.DataView dvView;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdEspecs;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxModelo;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEnergia;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtModelo_P;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEspecificacion_P;
		private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillas1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddPlantillas;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdPlantillas;
		/// <summary>
		/// Business object for the specification being edited or deleted. It is replaced by a fresh
		/// instance on Nuevo and each time the "listado" tab is selected.
		/// </summary>
		private Galnelin.Core.Taller.Especificacion eEspecificacion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxMarca;
		/// <summary>
		/// Gates LoadEspecificaciones: while unchecked, reloads leave the dataset and grid as they
		/// are.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxLoadData;
		/// <summary>
		/// Code of the specification shown on the "plantillas" tab. It is stamped into new link
		/// rows and used as the owner when those rows are saved.
		/// </summary>
		private int iEspecificacion;
		/// <summary>
		/// True when pscConnection was taken from cpConnections, so Dispose must hand it back;
		/// false when the caller supplied and still owns the connection.
		/// </summary>
		private bool usaPool;
		#endregion

		#region Inicializacion y limpieza 
		public frmEspecificacionMantenimiento(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The pool is looked up by connection string and an open connection is taken from it
			// before any query runs, because both loaders below use pscConnection directly.
			cpConnections = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpConnections.Open();
			usaPool = true;
            // Combos are filled before the dataset, and eEspecificacion is created last with the
            // same connection so all reads and saves share one session.
            CargarTablaPrincipal();
			LoadEspecificaciones();
            eEspecificacion = new Galnelin.Core.Taller.Especificacion(pscConnection);
        }

        public frmEspecificacionMantenimiento(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The caller's connection is used as is; with usaPool false, Dispose leaves it open
            // for the caller.
            pscConnection = pConnection;
            usaPool = false;
            CargarTablaPrincipal();
			LoadEspecificaciones();
			eEspecificacion = new Galnelin.Core.Taller.Especificacion(pscConnection);
        }
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pooled connection goes back to the pool even when disposing is false, and before
			// the components and base form are released.
			if( usaPool )
			{
				cpConnections.Close(pscConnection);
				pscConnection = null;
			}
		
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Diseñador
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificacion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantilla", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometros");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("meses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("millas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_especificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_servicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_especificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_vehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_suspencion_t");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_suspencion_d");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_frenos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_direccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_trenmanejo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_inyeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_transmision");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_suspencion_t", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_suspencion_d", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_frenos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_direccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_trenmanejo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_inyeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_transmision", 0);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEspecificacionMantenimiento));
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marca", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechacreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcamodelo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcamodelo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modelo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estilo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("versionorigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculoinyeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoinyeccionespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoinyecciont_inspeccion_inyeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculoinyeccionespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculoinyecciont_inspeccion_inyeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotransmision", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculotransmisionespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculotransmisiont_inspeccion_transmision");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotransmisionespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotransmisiont_inspeccion_transmision", 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculofrenos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculofrenosespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculofrenost_inspeccion_frenos");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculofrenosespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculofrenost_inspeccion_frenos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotrenmanejo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculotrenmanejoespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculotrenmanejot_inspeccion_trenmanejo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotrenmanejoespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculotrenmanejot_inspeccion_trenmanejo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_t", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculosuspencion_tespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculosuspencion_tt_inspeccion_vehiculosuspencion_t");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_tespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_tt_inspeccion_vehiculosuspencion_t", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_d", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculosuspencion_despecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculosuspencion_dt_inspeccion_vehiculosuspencion_d");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_despecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculosuspencion_dt_inspeccion_vehiculosuspencion_d", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculodireccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculodireccionespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculodirecciont_inspeccion_direccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculodireccionespecificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand39 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculodirecciont_inspeccion_direccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand40 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_plantilla_especificacion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid", -1, "ddPlantillas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdEspecs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxLoadData = new System.Windows.Forms.CheckBox();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ddPlantillas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsPlantillas1 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.ddInspecciones = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbxMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxModelo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxEnergia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTraccion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxChasis = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxInyeccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxTransmision = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxFrenos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxTren = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtPeso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxSuspencion_T = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxSuspencion_D = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxDireccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxMotor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdPlantillas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtEspecificacion_P = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtModelo_P = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.dvView = new System.Data.DataView();
            this.tTool = new System.Windows.Forms.ToolTip(this.components);
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEspecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEnergia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTraccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxChasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInyeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTransmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFrenos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSuspencion_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSuspencion_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMotor)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlantillas)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grdEspecs);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Controls.Add(this.panel6);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(466, 541);
            // 
            // grdEspecs
            // 
            this.grdEspecs.DataMember = "especificacion";
            this.grdEspecs.DataSource = this.dsVehiculoEspecificacion1;
            this.grdEspecs.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdEspecs.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Especificaciones";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(313, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Modelo";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Especificaciones";
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(318, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Hidden = true;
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
            ultraGridColumn26});
            ultraGridBand1.UseRowLayout = true;
            this.grdEspecs.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdEspecs.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdEspecs.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEspecs.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEspecs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEspecs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdEspecs.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdEspecs.DisplayLayout.Override.NullText = "";
            this.grdEspecs.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdEspecs.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdEspecs.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdEspecs.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdEspecs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEspecs.Location = new System.Drawing.Point(0, 56);
            this.grdEspecs.Name = "grdEspecs";
            this.grdEspecs.Size = new System.Drawing.Size(466, 439);
            this.grdEspecs.TabIndex = 23;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxLoadData);
            this.panel1.Controls.Add(this.txtFiltro);
            this.panel1.Controls.Add(this.osOption);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 56);
            this.panel1.TabIndex = 22;
            // 
            // cbxLoadData
            // 
            this.cbxLoadData.Checked = true;
            this.cbxLoadData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLoadData.Location = new System.Drawing.Point(196, 12);
            this.cbxLoadData.Name = "cbxLoadData";
            this.cbxLoadData.Size = new System.Drawing.Size(88, 16);
            this.cbxLoadData.TabIndex = 3;
            this.cbxLoadData.Text = "Load Data";
            // 
            // txtFiltro
            // 
            this.txtFiltro.AutoSize = true;
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFiltro.Location = new System.Drawing.Point(0, 32);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(466, 22);
            this.txtFiltro.TabIndex = 2;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.osOption.ItemAppearance = appearance30;
            valueListItem1.DataValue = "modelo";
            valueListItem1.DisplayText = "Modelo";
            valueListItem2.DataValue = "especificacion";
            valueListItem2.DisplayText = "Especificación";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.osOption.ItemSpacingHorizontal = 10;
            this.osOption.Location = new System.Drawing.Point(0, 16);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(466, 16);
            this.osOption.TabIndex = 1;
            this.osOption.Text = "Modelo";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(466, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Buscar por:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ddPlantillas);
            this.panel6.Controls.Add(this.ddInspecciones);
            this.panel6.Controls.Add(this.cmdNuevo);
            this.panel6.Controls.Add(this.cmdCerrar);
            this.panel6.Controls.Add(this.cmdBorrar);
            this.panel6.Controls.Add(this.cmdGuardar);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 495);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(466, 46);
            this.panel6.TabIndex = 21;
            // 
            // ddPlantillas
            // 
            this.ddPlantillas.DataMember = "plantilla";
            this.ddPlantillas.DataSource = this.dsPlantillas1;
            this.ddPlantillas.DisplayLayout.AutoFitColumns = true;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridBand2.UseRowLayout = true;
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddPlantillas.DisplayMember = "nombre";
            this.ddPlantillas.Location = new System.Drawing.Point(4, 4);
            this.ddPlantillas.Name = "ddPlantillas";
            this.ddPlantillas.Size = new System.Drawing.Size(36, 24);
            this.ddPlantillas.TabIndex = 9;
            this.ddPlantillas.ValueMember = "plantillaid";
            this.ddPlantillas.Visible = false;
            // 
            // dsPlantillas1
            // 
            this.dsPlantillas1.DataSetName = "dsPlantillas";
            this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPlantillas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddInspecciones
            // 
            this.ddInspecciones.DataMember = "inspeccion";
            this.ddInspecciones.DataSource = this.dsVehiculoEspecificacion1;
            this.ddInspecciones.DisplayLayout.AutoFitColumns = true;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 9;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridBand6.UseRowLayout = true;
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ddInspecciones.DisplayMember = "descripcion";
            this.ddInspecciones.DropDownWidth = 395;
            this.ddInspecciones.Location = new System.Drawing.Point(444, 20);
            this.ddInspecciones.Name = "ddInspecciones";
            this.ddInspecciones.Size = new System.Drawing.Size(16, 20);
            this.ddInspecciones.TabIndex = 8;
            this.ddInspecciones.ValueMember = "inspeccionid";
            this.ddInspecciones.Visible = false;
            // 
            // cmdNuevo
            // 
            appearance31.Image = 3;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance31;
            this.cmdNuevo.ImageList = this.imageList1;
            this.cmdNuevo.Location = new System.Drawing.Point(72, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
            this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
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
            // cmdCerrar
            // 
            appearance32.Image = 0;
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance32;
            this.cmdCerrar.ImageList = this.imageList1;
            this.cmdCerrar.Location = new System.Drawing.Point(324, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance1.Image = 1;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance1;
            this.cmdBorrar.ImageList = this.imageList1;
            this.cmdBorrar.Location = new System.Drawing.Point(240, 4);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
            this.cmdBorrar.TabIndex = 6;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdGuardar
            // 
            appearance2.Image = 2;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance2;
            this.cmdGuardar.ImageList = this.imageList1;
            this.cmdGuardar.Location = new System.Drawing.Point(156, 4);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cbxMarca);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl4.Controls.Add(this.cbxModelo);
            this.ultraTabPageControl4.Controls.Add(this.txtDescripcion);
            this.ultraTabPageControl4.Controls.Add(this.cbxEnergia);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl4.Controls.Add(this.cbxTraccion);
            this.ultraTabPageControl4.Controls.Add(this.cbxChasis);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.cbxInyeccion);
            this.ultraTabPageControl4.Controls.Add(this.cbxTransmision);
            this.ultraTabPageControl4.Controls.Add(this.txtCodigo);
            this.ultraTabPageControl4.Controls.Add(this.cbxFrenos);
            this.ultraTabPageControl4.Controls.Add(this.cbxTren);
            this.ultraTabPageControl4.Controls.Add(this.txtPeso);
            this.ultraTabPageControl4.Controls.Add(this.cbxSuspencion_T);
            this.ultraTabPageControl4.Controls.Add(this.cbxSuspencion_D);
            this.ultraTabPageControl4.Controls.Add(this.cbxDireccion);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl4.Controls.Add(this.cbxMotor);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(466, 541);
            // 
            // cbxMarca
            // 
            this.cbxMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxMarca.DataMember = "marca";
            this.cbxMarca.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxMarca.DisplayLayout.AutoFitColumns = true;
            ultraGridBand14.AddButtonCaption = "modelo";
            ultraGridBand14.ColHeadersVisible = false;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridBand14.UseRowLayout = true;
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.cbxMarca.DisplayMember = "marca_desc";
            this.cbxMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxMarca.Location = new System.Drawing.Point(84, 44);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Size = new System.Drawing.Size(264, 22);
            this.cbxMarca.TabIndex = 98;
            this.cbxMarca.ValueMember = "marcaid";
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxMarca_ValueChanged);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel19.TabIndex = 97;
            this.ultraLabel19.Text = "Marca:";
            // 
            // cbxModelo
            // 
            this.cbxModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxModelo.DataMember = "modelo";
            this.cbxModelo.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxModelo.DisplayLayout.AutoFitColumns = true;
            ultraGridBand17.ColHeadersVisible = false;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.Width = 12;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.Width = 51;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn54.Width = 51;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Width = 89;
            ultraGridColumn56.Header.VisiblePosition = 5;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.Width = 12;
            ultraGridColumn57.Header.VisiblePosition = 7;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.Width = 12;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn58.Width = 90;
            ultraGridColumn59.Header.VisiblePosition = 8;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridBand17.UseRowLayout = true;
            this.cbxModelo.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.cbxModelo.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.cbxModelo.DisplayMember = "modelo_desc";
            this.cbxModelo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxModelo.Location = new System.Drawing.Point(84, 72);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Size = new System.Drawing.Size(336, 22);
            this.cbxModelo.TabIndex = 0;
            this.cbxModelo.ValueMember = "modeloid";
            this.cbxModelo.ValueChanged += new System.EventHandler(this.cbxModelo_ValueChanged);
            this.cbxModelo.Validating += new System.ComponentModel.CancelEventHandler(this.cbxModelo_Validating);
            this.cbxModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxModelo_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoSize = true;
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDescripcion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Location = new System.Drawing.Point(84, 464);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(336, 22);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.TabStop = false;
            // 
            // cbxEnergia
            // 
            this.cbxEnergia.AutoComplete = true;
            this.cbxEnergia.AutoSize = true;
            this.cbxEnergia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxEnergia.Location = new System.Drawing.Point(84, 304);
            this.cbxEnergia.Name = "cbxEnergia";
            this.cbxEnergia.Size = new System.Drawing.Size(264, 22);
            this.cbxEnergia.TabIndex = 8;
            this.cbxEnergia.Text = null;
            this.cbxEnergia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxEnergia_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 75;
            this.ultraLabel2.Text = "Código:";
            // 
            // cbxTraccion
            // 
            this.cbxTraccion.AutoComplete = true;
            this.cbxTraccion.AutoSize = true;
            this.cbxTraccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxTraccion.Location = new System.Drawing.Point(84, 244);
            this.cbxTraccion.Name = "cbxTraccion";
            this.cbxTraccion.Size = new System.Drawing.Size(264, 22);
            this.cbxTraccion.TabIndex = 6;
            this.cbxTraccion.Text = null;
            this.cbxTraccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTraccion_KeyDown);
            // 
            // cbxChasis
            // 
            this.cbxChasis.AutoComplete = true;
            this.cbxChasis.AutoSize = true;
            this.cbxChasis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxChasis.Location = new System.Drawing.Point(84, 100);
            this.cbxChasis.Name = "cbxChasis";
            this.cbxChasis.Size = new System.Drawing.Size(264, 22);
            this.cbxChasis.TabIndex = 1;
            this.cbxChasis.Text = null;
            this.cbxChasis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxChasis_KeyDown);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(12, 248);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel16.TabIndex = 96;
            this.ultraLabel16.Text = "Tracción:";
            // 
            // cbxInyeccion
            // 
            this.cbxInyeccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxInyeccion.DataMember = "vehiculoinyeccion";
            this.cbxInyeccion.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxInyeccion.DisplayLayout.AutoFitColumns = true;
            ultraGridBand19.ColHeadersVisible = false;
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn61.Width = 72;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn62.Width = 77;
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.Width = 96;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65});
            ultraGridBand19.UseRowLayout = true;
            this.cbxInyeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.cbxInyeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.cbxInyeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.cbxInyeccion.DisplayMember = "descripcion";
            this.cbxInyeccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxInyeccion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxInyeccion.Location = new System.Drawing.Point(84, 432);
            this.cbxInyeccion.Name = "cbxInyeccion";
            this.cbxInyeccion.Size = new System.Drawing.Size(264, 22);
            this.cbxInyeccion.TabIndex = 12;
            this.cbxInyeccion.ValueMember = "inyeccionid";
            this.cbxInyeccion.Validating += new System.ComponentModel.CancelEventHandler(this.cbxInyeccion_Validating);
            this.cbxInyeccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxInyeccion_KeyDown);
            // 
            // cbxTransmision
            // 
            this.cbxTransmision.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxTransmision.DataMember = "vehiculotransmision";
            this.cbxTransmision.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxTransmision.DisplayLayout.AutoFitColumns = true;
            ultraGridBand22.ColHeadersVisible = false;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(143, 0);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn68.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn68.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn68.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn68.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridColumn70.Header.VisiblePosition = 3;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            ultraGridBand22.UseRowLayout = true;
            this.cbxTransmision.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.cbxTransmision.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.cbxTransmision.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.cbxTransmision.DisplayMember = "descripcion";
            this.cbxTransmision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxTransmision.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxTransmision.Location = new System.Drawing.Point(84, 128);
            this.cbxTransmision.Name = "cbxTransmision";
            this.cbxTransmision.Size = new System.Drawing.Size(264, 22);
            this.cbxTransmision.TabIndex = 2;
            this.cbxTransmision.ValueMember = "transmisionid";
            this.cbxTransmision.Validating += new System.ComponentModel.CancelEventHandler(this.cbxTransmision_Validating);
            this.cbxTransmision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTransmision_KeyDown);
            // 
            // txtCodigo
            // 
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigo.Appearance = appearance13;
            this.txtCodigo.AutoSize = true;
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(84, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(264, 22);
            this.txtCodigo.TabIndex = 20;
            // 
            // cbxFrenos
            // 
            this.cbxFrenos.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxFrenos.DataMember = "vehiculofrenos";
            this.cbxFrenos.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxFrenos.DisplayLayout.AutoFitColumns = true;
            ultraGridBand25.ColHeadersVisible = false;
            ultraGridColumn71.Header.VisiblePosition = 4;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.Width = 65;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn72.Width = 82;
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.Width = 98;
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridColumn75.Header.VisiblePosition = 2;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            ultraGridBand25.UseRowLayout = true;
            this.cbxFrenos.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.cbxFrenos.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.cbxFrenos.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.cbxFrenos.DisplayMember = "descripcion";
            this.cbxFrenos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxFrenos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxFrenos.Location = new System.Drawing.Point(84, 272);
            this.cbxFrenos.Name = "cbxFrenos";
            this.cbxFrenos.Size = new System.Drawing.Size(264, 22);
            this.cbxFrenos.TabIndex = 7;
            this.cbxFrenos.ValueMember = "frenosid";
            this.cbxFrenos.Validating += new System.ComponentModel.CancelEventHandler(this.cbxFrenos_Validating);
            this.cbxFrenos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFrenos_KeyDown);
            // 
            // cbxTren
            // 
            this.cbxTren.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxTren.DataMember = "vehiculotrenmanejo";
            this.cbxTren.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxTren.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn76.Header.VisiblePosition = 4;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 3;
            ultraGridColumn77.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn77.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(319, 0);
            ultraGridColumn77.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn77.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn78.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn78.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn78.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(181, 0);
            ultraGridColumn78.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn78.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80});
            ultraGridBand28.GroupHeadersVisible = false;
            ultraGridBand28.UseRowLayout = true;
            this.cbxTren.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.cbxTren.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.cbxTren.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.cbxTren.DisplayMember = "descripcion";
            this.cbxTren.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxTren.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxTren.Location = new System.Drawing.Point(84, 216);
            this.cbxTren.Name = "cbxTren";
            this.cbxTren.Size = new System.Drawing.Size(264, 22);
            this.cbxTren.TabIndex = 5;
            this.cbxTren.ValueMember = "trenmanejoid";
            this.cbxTren.Validating += new System.ComponentModel.CancelEventHandler(this.cbxTren_Validating);
            this.cbxTren.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTren_KeyDown);
            // 
            // txtPeso
            // 
            this.txtPeso.AutoSize = true;
            this.txtPeso.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPeso.Location = new System.Drawing.Point(84, 156);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(264, 22);
            this.txtPeso.TabIndex = 3;
            this.txtPeso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPeso_KeyDown);
            // 
            // cbxSuspencion_T
            // 
            this.cbxSuspencion_T.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxSuspencion_T.DataMember = "vehiculosuspencion_t";
            this.cbxSuspencion_T.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxSuspencion_T.DisplayLayout.AutoFitColumns = true;
            ultraGridBand31.ColHeadersVisible = false;
            ultraGridColumn81.Header.VisiblePosition = 4;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn81.Width = 87;
            ultraGridColumn82.Header.VisiblePosition = 3;
            ultraGridColumn82.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn82.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn82.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn82.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn82.Width = 72;
            ultraGridColumn83.Header.VisiblePosition = 0;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn83.Width = 86;
            ultraGridColumn84.Header.VisiblePosition = 1;
            ultraGridColumn85.Header.VisiblePosition = 2;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridBand31.UseRowLayout = true;
            this.cbxSuspencion_T.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.cbxSuspencion_T.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.cbxSuspencion_T.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.cbxSuspencion_T.DisplayMember = "descripcion";
            this.cbxSuspencion_T.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxSuspencion_T.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxSuspencion_T.Location = new System.Drawing.Point(84, 368);
            this.cbxSuspencion_T.Name = "cbxSuspencion_T";
            this.cbxSuspencion_T.Size = new System.Drawing.Size(264, 22);
            this.cbxSuspencion_T.TabIndex = 10;
            this.cbxSuspencion_T.ValueMember = "suspencion_tid";
            this.cbxSuspencion_T.Validating += new System.ComponentModel.CancelEventHandler(this.cbxSuspencion_T_Validating);
            this.cbxSuspencion_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSuspencion_T_KeyDown);
            // 
            // cbxSuspencion_D
            // 
            this.cbxSuspencion_D.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxSuspencion_D.DataMember = "vehiculosuspencion_d";
            this.cbxSuspencion_D.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxSuspencion_D.DisplayLayout.AutoFitColumns = true;
            ultraGridBand34.ColHeadersVisible = false;
            ultraGridColumn86.Header.VisiblePosition = 4;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn86.Width = 87;
            ultraGridColumn87.Header.VisiblePosition = 3;
            ultraGridColumn87.Width = 72;
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Width = 86;
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridColumn90.Header.VisiblePosition = 2;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            ultraGridBand34.UseRowLayout = true;
            this.cbxSuspencion_D.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.cbxSuspencion_D.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.cbxSuspencion_D.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.cbxSuspencion_D.DisplayMember = "descripcion";
            this.cbxSuspencion_D.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxSuspencion_D.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxSuspencion_D.Location = new System.Drawing.Point(84, 336);
            this.cbxSuspencion_D.Name = "cbxSuspencion_D";
            this.cbxSuspencion_D.Size = new System.Drawing.Size(264, 22);
            this.cbxSuspencion_D.TabIndex = 9;
            this.cbxSuspencion_D.ValueMember = "suspencion_did";
            this.cbxSuspencion_D.Validating += new System.ComponentModel.CancelEventHandler(this.cbxSuspencion_D_Validating);
            this.cbxSuspencion_D.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSuspencion_D_KeyDown);
            // 
            // cbxDireccion
            // 
            this.cbxDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxDireccion.DataMember = "vehiculodireccion";
            this.cbxDireccion.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxDireccion.DisplayLayout.AutoFitColumns = true;
            ultraGridBand37.ColHeadersVisible = false;
            ultraGridColumn91.Header.VisiblePosition = 4;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.Width = 70;
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn92.Width = 96;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.Width = 79;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridBand37.UseRowLayout = true;
            this.cbxDireccion.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.cbxDireccion.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.cbxDireccion.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.cbxDireccion.DisplayMember = "descripcion";
            this.cbxDireccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxDireccion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxDireccion.Location = new System.Drawing.Point(84, 400);
            this.cbxDireccion.Name = "cbxDireccion";
            this.cbxDireccion.Size = new System.Drawing.Size(264, 22);
            this.cbxDireccion.TabIndex = 11;
            this.cbxDireccion.ValueMember = "direccionid";
            this.cbxDireccion.Validating += new System.ComponentModel.CancelEventHandler(this.cbxDireccion_Validating);
            this.cbxDireccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxDireccion_KeyDown);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(12, 364);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel15.TabIndex = 88;
            this.ultraLabel15.Text = "Suspención Trasera:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(12, 332);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel14.TabIndex = 87;
            this.ultraLabel14.Text = "Suspención Delantera:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(12, 404);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel13.TabIndex = 86;
            this.ultraLabel13.Text = "Dirección:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(12, 468);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel12.TabIndex = 85;
            this.ultraLabel12.Text = "Descripción:";
            // 
            // cbxMotor
            // 
            this.cbxMotor.AutoComplete = true;
            this.cbxMotor.AutoSize = true;
            this.cbxMotor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxMotor.Location = new System.Drawing.Point(84, 184);
            this.cbxMotor.Name = "cbxMotor";
            this.cbxMotor.Size = new System.Drawing.Size(264, 22);
            this.cbxMotor.TabIndex = 4;
            this.cbxMotor.Text = null;
            this.cbxMotor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMotor_KeyDown);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(12, 308);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel11.TabIndex = 84;
            this.ultraLabel11.Text = "Energia:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(12, 276);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel10.TabIndex = 83;
            this.ultraLabel10.Text = "Frenos:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(12, 212);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(68, 28);
            this.ultraLabel9.TabIndex = 82;
            this.ultraLabel9.Text = "Tren de Manejo:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(12, 188);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel8.TabIndex = 81;
            this.ultraLabel8.Text = "Motor:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(12, 160);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel7.TabIndex = 80;
            this.ultraLabel7.Text = "Peso:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 436);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel6.TabIndex = 79;
            this.ultraLabel6.Text = "Inyección:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 132);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel5.TabIndex = 78;
            this.ultraLabel5.Text = "Transmisión:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 77;
            this.ultraLabel4.Text = "Chasis:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 76;
            this.ultraLabel3.Text = "Modelo:";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.grdPlantillas);
            this.ultraTabPageControl5.Controls.Add(this.panel2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(466, 541);
            // 
            // grdPlantillas
            // 
            this.grdPlantillas.DataMember = "t_plantilla_especificacion";
            this.grdPlantillas.DataSource = this.dsPlantillas1;
            this.grdPlantillas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdPlantillas.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn96.Header.Caption = "Plantillas";
            ultraGridColumn96.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn96.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(304, 0);
            ultraGridColumn96.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn96.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn96.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn97.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn97.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn97.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn97.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand40.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridBand40.UseRowLayout = true;
            this.grdPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.grdPlantillas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdPlantillas.DisplayLayout.MaxColScrollRegions = 1;
            this.grdPlantillas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdPlantillas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPlantillas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdPlantillas.DisplayLayout.Override.NullText = "";
            this.grdPlantillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPlantillas.Location = new System.Drawing.Point(0, 56);
            this.grdPlantillas.Name = "grdPlantillas";
            this.grdPlantillas.Size = new System.Drawing.Size(466, 485);
            this.grdPlantillas.TabIndex = 24;
            this.grdPlantillas.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdPlantillas_AfterRowInsert);
            this.grdPlantillas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPlantillas_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtEspecificacion_P);
            this.panel2.Controls.Add(this.txtModelo_P);
            this.panel2.Controls.Add(this.ultraLabel18);
            this.panel2.Controls.Add(this.ultraLabel17);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 56);
            this.panel2.TabIndex = 23;
            // 
            // txtEspecificacion_P
            // 
            this.txtEspecificacion_P.AutoSize = true;
            this.txtEspecificacion_P.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtEspecificacion_P.Location = new System.Drawing.Point(100, 28);
            this.txtEspecificacion_P.Name = "txtEspecificacion_P";
            this.txtEspecificacion_P.Size = new System.Drawing.Size(360, 22);
            this.txtEspecificacion_P.TabIndex = 3;
            // 
            // txtModelo_P
            // 
            this.txtModelo_P.AutoSize = true;
            this.txtModelo_P.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtModelo_P.Location = new System.Drawing.Point(100, 4);
            this.txtModelo_P.Name = "txtModelo_P";
            this.txtModelo_P.Size = new System.Drawing.Size(360, 22);
            this.txtModelo_P.TabIndex = 2;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel18.TabIndex = 1;
            this.ultraLabel18.Text = "Modelo:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel17.TabIndex = 0;
            this.ultraLabel17.Text = "Especificaciones:";
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Controls.Add(this.ultraTabPageControl4);
            this.utTab.Controls.Add(this.ultraTabPageControl5);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 0);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel6});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utTab.Size = new System.Drawing.Size(468, 562);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.utTab.TabIndex = 22;
            ultraTab1.Key = "listado";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Especificaciones";
            ultraTab2.Key = "agregar_modificar";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Agregar/Modificar";
            ultraTab3.Key = "plantillas";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Plantillas de Mantenimiento";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTabEspecificaciones_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.panel6);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(466, 541);
            // 
            // frmEspecificacionMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(468, 562);
            this.Controls.Add(this.utTab);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmEspecificacionMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Especificaciones";
            this.Load += new System.EventHandler(this.frmEspecificacionMantenimiento_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEspecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEnergia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTraccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxChasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInyeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTransmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFrenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSuspencion_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSuspencion_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMotor)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlantillas)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Acciones

        /// <summary>
        /// Fills the four free-text combos (motor, fuel, traction, chassis) with the distinct
        /// values already stored in taller.especificacion, sorted by the query. Users can pick an
        /// existing value or type a new one.
        /// </summary>
        private void CargarTablaPrincipal()
        {
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                pscConnection = cpConnections.Open();
            }

            // One command object is reused; only CommandText changes between the four queries.
            string sql = "SELECT DISTINCT motor FROM taller.especificacion ORDER BY motor;";
            PgSqlCommand psqlCommand;
            PgSqlDataReader psqlReader;

            psqlCommand = new PgSqlCommand(sql, pscConnection);
            psqlReader = psqlCommand.ExecuteReader();

            // Items are cleared first because this runs again after every save or delete, so the
            // lists are rebuilt rather than appended to.
            cbxMotor.Items.Clear();
            while (psqlReader.Read())
            {
                cbxMotor.Items.Add(psqlReader.GetString(0));
            }
            // The reader is closed before the next ExecuteReader on the same connection and
            // command.
            psqlReader.Close();

            sql = "SELECT DISTINCT combustible FROM taller.especificacion ORDER BY combustible;";
            psqlCommand.CommandText = sql;
            psqlReader = psqlCommand.ExecuteReader();
            cbxEnergia.Items.Clear();
            while (psqlReader.Read())
            {
                cbxEnergia.Items.Add(psqlReader.GetString(0));
            }
            psqlReader.Close();

            sql = "SELECT DISTINCT traccion FROM taller.especificacion ORDER BY traccion;";
            psqlCommand.CommandText = sql;
            psqlReader = psqlCommand.ExecuteReader();
            cbxTraccion.Items.Clear();
            while (psqlReader.Read())
            {
                cbxTraccion.Items.Add(psqlReader.GetString(0));
            }
            psqlReader.Close();

            sql = "SELECT DISTINCT chasis FROM taller.especificacion ORDER BY chasis;";
            psqlCommand.CommandText = sql;
            psqlReader = psqlCommand.ExecuteReader();
            cbxChasis.Items.Clear();
            while (psqlReader.Read())
            {
                cbxChasis.Items.Add(psqlReader.GetString(0));
            }
            psqlReader.Close();
        }

        private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
            // Dispatches on the selected tab's Key. On the "listado" tab the button does nothing.
            if ((string)utTab.SelectedTab.Key == "agregar_modificar")
            {
                // Every combo value is cast straight to int below. Validating checks only the combo
                // being left, so an empty one (Nuevo empties them all) is refused here.
                foreach (UltraCombo cbx in new UltraCombo[] { cbxModelo, cbxTransmision, cbxTren, cbxFrenos, cbxSuspencion_D, cbxSuspencion_T, cbxDireccion, cbxInyeccion })
                {
                    if (cbx.Value == null || cbx.Value is DBNull)
                    {
                        AlertasSistema.Error("Existen campos sin seleccionar, debe seleccionar un valor valido en cada uno.");
                        return;
                    }
                }
                // With every combo checked non-null, the unboxing casts below get a value. The
                // model is loaded by its id, while the free-text fields are copied as typed.
                eEspecificacion.Modelo.RecuperarRegistro((int)cbxModelo.Value);
                eEspecificacion.Chasis = cbxChasis.Text;
                eEspecificacion.Combustible = cbxEnergia.Text;
                eEspecificacion.Peso = txtPeso.Text;
                eEspecificacion.Motor = cbxMotor.Text;
                eEspecificacion.Traccion = cbxTraccion.Text;
                eEspecificacion.FrenosId = (int)cbxFrenos.Value;
                eEspecificacion.InyeccionId = (int)cbxInyeccion.Value;
                eEspecificacion.TransmisionId = (int)cbxTransmision.Value;
                eEspecificacion.TrenManejoId = (int)cbxTren.Value;
                eEspecificacion.DireccionId = (int)cbxDireccion.Value;
                eEspecificacion.Susp_dId = (int)cbxSuspencion_D.Value;
                eEspecificacion.Susp_tId = (int)cbxSuspencion_T.Value;
                // The description is built from the values just set and shown in the read-only
                // txtDescripcion before the save.
                txtDescripcion.Text = eEspecificacion.SetDescripcion();

                // The entity's Commit or Rollback always runs alongside the database
                // transaction's, so the object and the database end in step.
                PgSqlTransaction transaccion = pscConnection.BeginTransaction();
                if (eEspecificacion.SalvarBaseDatos(transaccion))
                {
                    eEspecificacion.Commit();
                    transaccion.Commit();
                    AlertasSistema.Saved();
                    // A save may add a new motor, chassis, fuel or traction value, so the distinct
                    // lists are rebuilt. The dataset is reloaded so the grid shows the change, and
                    // returning to "listado" replaces eEspecificacion.
                    CargarTablaPrincipal();
                    LoadEspecificaciones();
                    utTab.SelectedTab = utTab.Tabs["listado"];
                }
                else
                {
                    eEspecificacion.Rollback();
                    transaccion.Rollback();
                    AlertasSistema.NotSaved(eEspecificacion.Message);
                }
            }
            else if ((string)utTab.SelectedTab.Key == "plantillas")
            {
                // This local shadows the field. It only carries iEspecificacion as Codigo, to tell
                // the mapper which specification owns the template links.
                Galnelin.Core.Taller.Especificacion eEspecificacion = new Galnelin.Core.Taller.Especificacion(pscConnection);
                eEspecificacion.Codigo = iEspecificacion;

                Plantilla_EspecificacionMapper mapper = new Plantilla_EspecificacionMapper(pscConnection);
                // Every row currently in the grid table is queued, so the saved set matches the
                // grid's contents. Rows deleted in the grid are left out (their values cannot be read).
                foreach(dsPlantillas.t_plantilla_especificacionRow row in dsPlantillas1.t_plantilla_especificacion.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mapper.Add(row.plantillaid);
                    }
                }

                PgSqlTransaction transaccion = pscConnection.BeginTransaction();
                // The mapper writes the queued plantillaid values for that specification inside
                // the transaction. On failure its Message is shown and nothing is committed.
                if (mapper.SalvarBaseDatos(transaccion, eEspecificacion))
                {
                    transaccion.Commit();
                    AlertasSistema.Saved();
                    // The template rows are not reloaded here; they are refilled from the database
                    // the next time the "plantillas" tab is selected.
                    utTab.SelectedTab = utTab.Tabs["listado"];
                }
                else
                {
                    transaccion.Rollback();
                    AlertasSistema.NotSaved(mapper.Message);
                }
            }
		}

		/// <summary>
		/// Deletes the specification in eEspecificacion. If it has not been loaded yet, the active
		/// grid row's especificacionid is loaded first.
		/// </summary>
		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if (!eEspecificacion.Recuperado)
			{
				try
				{
					// With no active row, ActiveRow is null and the NullReferenceException caught
					// below ends the method silently, without asking or deleting.
					if (!eEspecificacion.RecuperarRegistro(Convert.ToInt32(grdEspecs.ActiveRow.Cells["especificacionid"].Value)))
					{
						AlertasSistema.Error(eEspecificacion.Message);
						return;
					}
				}
				catch(IndexOutOfRangeException)
				{
					return;
				}
				catch(NullReferenceException)
				{
					return;
				}
			}

			// Nothing is changed unless the user answers Yes.
			if(AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == System.Windows.Forms.DialogResult.Yes)
			{
				// BorrarRegistro is followed by the same SalvarBaseDatos, Commit/Rollback pairing
				// and reload sequence as the save path in cmdGuardar_Click.
				eEspecificacion.BorrarRegistro();

				PgSqlTransaction transaccion = pscConnection.BeginTransaction();
				if(eEspecificacion.SalvarBaseDatos(transaccion))
				{
					eEspecificacion.Commit();
					transaccion.Commit();
					AlertasSistema.Saved();
					CargarTablaPrincipal();
					LoadEspecificaciones();
					utTab.SelectedTab = utTab.Tabs["listado"];
				}
				else
				{
					eEspecificacion.Rollback();
					transaccion.Rollback();
					AlertasSistema.NotSaved(eEspecificacion.Message);
				}
			}
		}
	
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grdMarcas_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement element1;
			element1 = grdEspecs.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

			try
			{
				Infragistics.Win.UltraWinGrid.UltraGridRow row1 = (Infragistics.Win.UltraWinGrid.UltraGridRow)element1.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
				if (row1 != null)
				{
					tTool.SetToolTip((Control)sender, (string)row1.Cells["full_desc"].Value);
				}
			}
			catch(InvalidCastException)
			{
			}
		}

		/// <summary>
		/// Reloads every table the form binds to from the taller schema, clearing the whole dataset
		/// first. Both the grid and all lookup combos are refreshed.
		/// </summary>
		private void LoadEspecificaciones()
		{
			if (cbxLoadData.Checked)
			{
				// Clear empties every table in the dataset, including any inspection rows, so the
				// fills below start from nothing.
				dsVehiculoEspecificacion1.Clear();

				string marcas = "SELECT * FROM taller.marca ORDER BY marca;";
				string modelos = "SELECT * FROM taller.modelo ORDER BY modelo;";
				string especificaciones = "SELECT * FROM taller.especificacion ORDER BY especificacionid";
				string transmision = "SELECT * FROM taller.vehiculotransmision ORDER BY descripcion;";
				string trenManejo = "SELECT * FROM taller.vehiculotrenmanejo ORDER BY descripcion;";
				string frenos = "SELECT * FROM taller.vehiculofrenos ORDER BY descripcion;";
				string suspDelantera = "SELECT * FROM taller.vehiculosuspencion_d ORDER BY descripcion;";
				string suspTrasera = "SELECT * FROM taller.vehiculosuspencion_t ORDER BY descripcion;";
				string direccion = "SELECT * FROM taller.vehiculodireccion ORDER BY descripcion;";
				string inyeccion = "SELECT * FROM taller.vehiculoinyeccion ORDER BY descripcion;";

				// One adapter is reused; each Fill runs the current CommandText into the named
				// table. Marca, modelo and the seven component lookup tables are filled before
				// especificacion.
				PgSqlDataAdapter psqlDataAdapter1 = new PgSqlDataAdapter(marcas, pscConnection);
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "marca");
				psqlDataAdapter1.SelectCommand.CommandText = modelos;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "modelo");
				psqlDataAdapter1.SelectCommand.CommandText = transmision;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
				psqlDataAdapter1.SelectCommand.CommandText = trenManejo;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
				psqlDataAdapter1.SelectCommand.CommandText = frenos;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
				psqlDataAdapter1.SelectCommand.CommandText = suspDelantera;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
				psqlDataAdapter1.SelectCommand.CommandText = suspTrasera;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
				psqlDataAdapter1.SelectCommand.CommandText = direccion;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
				psqlDataAdapter1.SelectCommand.CommandText = inyeccion;
				psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");

				if (cbxLoadData.Checked)
				{
					psqlDataAdapter1.SelectCommand.CommandText = especificaciones;
					psqlDataAdapter1.Fill(dsVehiculoEspecificacion1, "especificacion");
				}
			}
		}

		private void LoadEspec(string pTabla)
		{
			string sql;
			// Wraps the name as a quoted identifier, doubling any embedded quote. For example,
			// ab"c becomes "ab""c", so the name cannot end the identifier early.
			string tablaSegura = "\"" + pTabla.Replace("\"", "\"\"") + "\"";

			sql = "SELECT * FROM taller.inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller." + tablaSegura + ");";
			string tabla = "SELECT * FROM taller." + tablaSegura + ";";
			PgSqlDataAdapter psqlDataAdapter = new PgSqlDataAdapter(sql, pscConnection);
			psqlDataAdapter.SelectCommand.CommandText = tabla;
			psqlDataAdapter.Fill(dsVehiculoEspecificacion1, pTabla);
		}

		private void LoadInspecciones()
		{
			dsVehiculoEspecificacion1.inspeccion.Clear();
			string sql;

			sql = "SELECT * FROM taller.inspeccion";
			PgSqlDataAdapter psqlDataAdapter = new PgSqlDataAdapter(sql, pscConnection);
			psqlDataAdapter.Fill(dsVehiculoEspecificacion1, "inspeccion");
		}

		/// <summary>
		/// Prepares the edit tab for a brand-new record.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
            // Selecting the tab can run the tab handler, which may load the active grid row into
            // the fields. The clearing below comes after it, so those values are overwritten.
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
            txtCodigo.Text = "Nuevo";
            // Setting the combos to DBNull empties them. cmdGuardar_Click refuses to save until
            // each id combo is chosen again.
            cbxMarca.Value = DBNull.Value;
            cbxModelo.Value = DBNull.Value;
            cbxChasis.Text = "";
            cbxTransmision.Value = DBNull.Value;
            txtPeso.Value = "";
            cbxMotor.Text = "";
            cbxTren.Value = DBNull.Value;
            cbxTraccion.Text = "";
            cbxFrenos.Value = DBNull.Value;
            cbxEnergia.Text = "";
            cbxSuspencion_D.Value = DBNull.Value;
            cbxSuspencion_T.Value = DBNull.Value;
            cbxDireccion.Value = DBNull.Value;
            cbxInyeccion.Value = DBNull.Value;
            txtDescripcion.Text = "";
			// A new business object in add mode replaces whatever the tab handler loaded, so a
			// save inserts rather than updates.
			eEspecificacion = new Galnelin.Core.Taller.Especificacion(pscConnection);
			eEspecificacion.AgregarRegistro();
            cbxMarca.Focus();
		}

		/// <summary>
		/// Keeps eEspecificacion and the form fields in step with the tab being entered.
		/// </summary>
		private void utTabEspecificaciones_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
            if ((string)e.Tab.Key == "agregar_modificar")
            {
                try 
                {
					// The active grid row decides what is edited. With no active row, the
					// NullReferenceException branch below puts eEspecificacion in add mode, and
					// the fields keep their current contents.
					if (!eEspecificacion.RecuperarRegistro(Convert.ToInt32(grdEspecs.ActiveRow.Cells["especificacionid"].Value)))
					{
						AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + eEspecificacion.Message);
						cbxMarca.Focus();
						eEspecificacion.AgregarRegistro();
					}
					else
					{
						eEspecificacion.ModificarRegistro();
						UltraGridRow row1 = grdEspecs.ActiveRow;
						if (row1 != null)
						{
							// The id is converted to int before being placed in the filter text,
							// so the expression contains only digits. For id 42 it reads
							// especificacionid = '42'. If no row matches, [0] throws and the
							// IndexOutOfRange branch switches to add mode.
							dsVehiculoEspecificacion.especificacionRow row2 = (dsVehiculoEspecificacion.especificacionRow)dsVehiculoEspecificacion1.especificacion.Select("especificacionid = '" + Convert.ToInt32(row1.Cells["especificacionid"].Value).ToString() + "'")[0];
							eEspecificacion.ModificarRegistro();
		
							txtCodigo.Value = row2.especificacionid;
							cbxModelo.Value = row2.modeloid;
							cbxChasis.Text = row2.chasis;
							cbxTransmision.Value = row2.transmisionid;
							// The typed row throws when a null column is read, so peso is tested
							// with IspesoNull and shown as an empty string instead.
							txtPeso.Value = row2.IspesoNull() ? (object)"" : row2.peso;
							cbxMotor.Text = row2.motor;
							cbxTren.Value = row2.trenmanejoid;
							cbxTraccion.Text = row2.traccion;
							cbxFrenos.Value = row2.frenosid;
							cbxEnergia.Text = row2.combustible;
							cbxSuspencion_D.Value = row2.suspencion_did;
							cbxSuspencion_T.Value = row2.suspencion_tid;
							cbxDireccion.Value = row2.direccionid;
                            cbxInyeccion.Value = row2.inyeccionid;
						}
					}				
                }
                catch (System.IndexOutOfRangeException)
                {
					eEspecificacion.AgregarRegistro();
                }
                catch (System.NullReferenceException)
                {
					eEspecificacion.AgregarRegistro();
				}
				finally
				{
					// Runs on every path, so the cursor always starts on the model combo.
					cbxModelo.Focus();
				}
            }
            else if ((string)e.Tab.Key == "listado")
            {
              // A fresh object is used, so cmdBorrar_Click checks Recuperado and, as needed, loads
              // the row that is then active in the grid.
              eEspecificacion = new Galnelin.Core.Taller.Especificacion(pscConnection);
            }
            else if ((string)e.Tab.Key == "plantillas")
            {
                eEspecificacion.ModificarRegistro();

                UltraGridRow row1 = grdEspecs.ActiveRow;
                // The template list must exist before link rows are filled, because grdPlantillas
                // shows plantillaid through ddPlantillas by name.
                LoadPlantillas();

                if (row1 != null)
                {
                    dsVehiculoEspecificacion.especificacionRow row2 = (dsVehiculoEspecificacion.especificacionRow)dsVehiculoEspecificacion1.especificacion.Select("especificacionid = '" + Convert.ToInt32(row1.Cells["especificacionid"].Value).ToString() + "'")[0];
                    txtEspecificacion_P.Text = row2.full_desc;
                    txtModelo_P.Text = row2.modelo_desc;
                    // Remembered for new link rows and for the save in cmdGuardar_Click; it keeps
                    // its last value when no row is active.
                    iEspecificacion = row2.especificacionid;

                    //Cargar tabla plantilla especificacion
                    string sql = "SELECT * FROM taller.t_plantilla_especificacion WHERE especificacionid = :codigo;";
                    // Existing link rows are discarded, so the grid shows only the links of this
                    // specification. The code is passed as a typed parameter.
                    dsPlantillas1.t_plantilla_especificacion.Clear();
                    PgSqlDataAdapter psqlDataAdapter = new PgSqlDataAdapter(sql, pscConnection);
                    psqlDataAdapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = row2.especificacionid;
                    psqlDataAdapter.Fill(dsPlantillas1, "t_plantilla_especificacion");
                }
            }
		}

        /// <summary>
        /// Loads the template list once. It is refilled only when the plantilla table is empty, so
        /// later visits to the tab reuse it.
        /// </summary>
        private void LoadPlantillas()
        {
            if (dsPlantillas1.plantilla.Rows.Count == 0)
            {
                // The link rows are cleared before the plantilla table they point to.
                dsPlantillas1.t_plantilla_especificacion.Clear();
                dsPlantillas1.plantilla.Clear();

                //Cargar tabla plantilla
                string sql = "SELECT plantillaid, nombre FROM taller.plantilla;";
                PgSqlDataAdapter psqlDataAdapter = new PgSqlDataAdapter(sql, pscConnection);
                psqlDataAdapter.Fill(dsPlantillas1, "plantilla");
            }
        }

        /// <summary>
        /// Return moves the cursor through the form in this order: modelo, chasis, transmision,
        /// peso, motor, tren, traccion, frenos, energia, both suspensions, direccion, inyeccion,
        /// then the Guardar button. Leaving an empty id combo triggers its Validating handler,
        /// which keeps focus there.
        /// </summary>
        private void cbxModelo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxChasis.Focus();
            }
        }

        private void cbxChasis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxTransmision.Focus();
            }
        }

        private void cbxTransmision_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtPeso.Focus();
            }
        }

        private void txtPeso_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxMotor.Focus();
            }
        }

        private void cbxMotor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxTren.Focus();
            }
        }

        private void cbxTren_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxTraccion.Focus();
            }
        }

        private void cbxTraccion_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void cbxFrenos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxEnergia.Focus();
            }
        }

        private void cbxEnergia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxSuspencion_D.Focus();
            }
        }

        private void cbxSuspencion_D_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxSuspencion_T.Focus();
            }
        }

        private void cbxSuspencion_T_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxDireccion.Focus();
            }
        }

        private void cbxDireccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxInyeccion.Focus();
            }
        }

        private void cbxInyeccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cmdGuardar.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Part of the Return chain: traction leads to brakes.
        /// </summary>
        private void cbxTraccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                cbxFrenos.Focus();
            }
        }

        private void frmEspecificacionMantenimiento_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the grid filter on every keystroke. Clearing first means only one condition is
        /// active at a time.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdEspecs.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (txtFiltro.Text != "")
            {
                // Index 0 is the "modelo" option and filters modelo_desc; any other index filters
                // especificacion_desc.
                if (osOption.CheckedIndex == 0)
                {
                    // Like with asterisks on both sides matches the text anywhere in the column.
                    // Typing cor gives *cor*, which keeps every row whose model description
                    // contains cor.
                    grdEspecs.DisplayLayout.Bands[0].ColumnFilters["modelo_desc"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                }
                else
                {
                    grdEspecs.DisplayLayout.Bands[0].ColumnFilters["especificacion_desc"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
                }
            }
        }

        /// <summary>
        /// A new link row gets the current specification's code in its hidden column. The cursor is
        /// then placed on the template drop-down in edit mode, so the user can pick a plantilla at
        /// once.
        /// </summary>
        private void grdPlantillas_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["especificacionid"].Value = iEspecificacion;

            grdPlantillas.ActiveCell = e.Row.Cells["plantillaid"];
            grdPlantillas.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        private void grdPlantillas_KeyDown(object sender, KeyEventArgs e)
        {
            // Leaving edit mode on Return commits the chosen template into the row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                grdPlantillas.PerformAction(UltraGridAction.ExitEditMode, false, false);
            }
        }

        /// <summary>
        /// Each id combo has a handler like this one. A null or DBNull value shows an error and
        /// sets Cancel, which keeps focus in the combo until a listed item is chosen. cbxModelo is
        /// not a DropDownList, so typed text that matches no row also leaves its Value empty.
        /// </summary>
        private void cbxModelo_Validating(object sender, CancelEventArgs e)
        {
            if (cbxModelo.Value == null || cbxModelo.Value is DBNull)
            {
                AlertasSistema.Error("El modelo seleccionado no es valido, debe seleccionar un modelo valido.");
                e.Cancel = true;
            }
        }

        private void cbxTransmision_Validating(object sender, CancelEventArgs e)
        {
            if (cbxTransmision.Value == null || cbxTransmision.Value is DBNull)
            {
                AlertasSistema.Error("La transmision seleccionada no es valida, debe seleccionar una transmision valida.");
                e.Cancel = true;
            }
        }

        private void cbxTren_Validating(object sender, CancelEventArgs e)
        {
            if (cbxTren.Value == null || cbxTren.Value is DBNull)
            {
                AlertasSistema.Error("El tren de manejo seleccionado no es valido, debe seleccionar un tren de manejo valido.");
                e.Cancel = true;
            }
        }

        private void cbxFrenos_Validating(object sender, CancelEventArgs e)
        {
            if (cbxFrenos.Value == null || cbxFrenos.Value is DBNull)
            {
                AlertasSistema.Error("Los frenos seleccionados no son validos, debe seleccionar unos frenos validos.");
                e.Cancel = true;
            }
        }

        private void cbxSuspencion_D_Validating(object sender, CancelEventArgs e)
        {
            if (cbxSuspencion_D.Value == null || cbxSuspencion_D.Value is DBNull)
            {
                AlertasSistema.Error("La suspención seleccionada no es valida, debe seleccionar una suspención valida.");
                e.Cancel = true;
            }
        }

        private void cbxSuspencion_T_Validating(object sender, CancelEventArgs e)
        {
            if (cbxSuspencion_T.Value == null || cbxSuspencion_T.Value is DBNull)
            {
                AlertasSistema.Error("La suspención seleccionada no es valida, debe seleccionar una suspención valida.");
                e.Cancel = true;
            }
        }

        private void cbxDireccion_Validating(object sender, CancelEventArgs e)
        {
            if (cbxDireccion.Value == null || cbxDireccion.Value is DBNull)
            {
                AlertasSistema.Error("La direccion seleccionada no es valida, debe seleccionar una dirección valida.");
                e.Cancel = true;
            }
        }

        private void cbxInyeccion_Validating(object sender, CancelEventArgs e)
        {
            if (cbxInyeccion.Value == null || cbxInyeccion.Value is DBNull)
            {
                AlertasSistema.Error("La inyección seleccionada no es valida, debe seleccionar una inyección valida.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Limits the model list to the chosen brand. The previous brand filter is cleared first;
        /// an empty brand leaves the current filter in place.
        /// </summary>
        private void cbxMarca_ValueChanged(object sender, EventArgs e)
        {
            if (cbxMarca.Value != null && !(cbxMarca.Value is DBNull))
            {
                cbxModelo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                // For example, choosing marcaid 3 leaves only model rows whose marcaid is 3 in
                // cbxModelo.
                cbxModelo.DisplayLayout.Bands[0].ColumnFilters["marcaid"].FilterConditions.Add(FilterComparisionOperator.Equals, cbxMarca.Value);
            }
        }

        /// <summary>
        /// Keeps the brand in step with the model. An empty model selects the first brand row, and
        /// a chosen model sets its own marcaid.
        /// </summary>
        private void cbxModelo_ValueChanged(object sender, EventArgs e)
        {
            if (cbxModelo.Value == null || cbxModelo.Value is DBNull)
            {
                cbxMarca.SelectedRow = cbxMarca.Rows[0];
            }
            else
            {
                Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion.modeloRow row = (Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion.modeloRow)dsVehiculoEspecificacion1.modelo.Select("modeloid = " + (int)cbxModelo.Value)[0];
                // Setting cbxMarca.Value runs cbxMarca_ValueChanged, which re-filters the model
                // list to that brand. For example, a model with marcaid 3 limits the list to brand
                // 3's models.
                cbxMarca.Value = row.marcaid;
            }
        }

	}
}
