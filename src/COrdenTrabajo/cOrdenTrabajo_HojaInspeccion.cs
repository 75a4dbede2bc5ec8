/*
 * Shows the inspection sheets of one loaded work order in a hierarchical grid and lets the user
 * add, reload, delete and print them, assign a mechanic, and turn a sheet into a work order. The
 * host supplies the connection, datasets and user through write-only setters. LoadData then clears
 * and refills the hojainspeccion table and its three link tables in dsOrdenTrabajo1, plus the
 * lookup tables in dsHojaInspeccion1, using one reused adapter whose command text changes for each
 * query. Most actions read the work order id and sucursal from row 0 of
 * dsOrdenTrabajo1.ordentrabajo, so that row must be loaded first. Changing actions end by calling
 * LoadData so the grid matches the database. The two events tell the host that a work order was
 * generated or that the whole order must be reloaded.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;
//31-05-2012: Cambios por migracion a PostgreSQL
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Net.Sockets;
using Galnelin.Core.Users_Login;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.Bodega;
using Core.Clases.CajaDialogo;

#endregion

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Summary description for cOrdenTrabajo_HojaInspeccion.
	/// </summary>
	public class cOrdenTrabajo_HojaInspeccion : UserControl
	{
		#region Fields

        /// <summary>
        /// Handed to frmHojaInspeccion when a new sheet is created and cleared by Limpiar; no other
        /// code here reads it.
        /// </summary>
        private dsCliente dsCliente1;
        /// <summary>
        /// Holds the lookup rows (areaservicio, servicio, sintoma, inspeccion) fetched by LoadData;
        /// the three hidden dropdowns bound to it turn ids in the child bands into descriptions.
        /// </summary>
        private dsHojaInspeccion dsHojaInspeccion1;
        /// <summary>
        /// Data source of the grid. Row 0 of its ordentrabajo table supplies the order id and
        /// sucursal for every query here. LoadData fills its hojainspeccion table and link tables.
        /// It is replaced through DsOrdenTrabajo.
        /// </summary>
        private dsOrdenTrabajo dsOrdenTrabajo1;
		private ImageList ilImages;
        /// <summary>
        /// Feeds ddMecanicos, so the mecanicoid column of band 0 shows nombre_completo instead of
        /// the number.
        /// </summary>
        private dsMecanico dsMecanico1;
        private GroupBox groupBox4;
        public UltraGrid grdHojaInspeccion;
        private Panel panel2;
        public Infragistics.Win.Misc.UltraButton cmdImprimirHojaInspeccion;
        /// <summary>
        /// The dropdowns below are invisible and serve only as value lists for grid columns. Each
        /// maps an id (ValueMember) to descripcion or nombre_completo (DisplayMember).
        /// </summary>
        private UltraDropDown ddSintomas;
        private UltraDropDown ddServicios;
        private UltraDropDown ddInspecciones;
        public Infragistics.Win.Misc.UltraButton cmdEliminarHojaInspeccion;
        public Infragistics.Win.Misc.UltraButton cmdReloadHojaInspeccion;
        public Infragistics.Win.Misc.UltraButton cmdNuevoHojaInspeccion;
        private UltraDropDown ddMecanicos;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Passed to frmHojaInspeccion together with the other datasets when a sheet is created.
        /// </summary>
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        /// <summary>
        /// Connection of the database
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Hoja inspeccion a imprimir
        /// </summary>
        public int n_hoja_inspeccion;
        public NetworkStream nts;
        /// <summary>
        /// The "Generar O/T" button; its Click runs ultraButton1_Click, which converts the active
        /// sheet into a work order.
        /// </summary>
        public Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Opens the intake report preview through ultraButton2_Click.
        /// </summary>
        public Infragistics.Win.Misc.UltraButton ultraButton2;

        public UsersLogin UserActual;
        /// <summary>
        /// User name checked by ValidarPermisos when assigning a mechanic and passed to the first
        /// mileage dialog; set and read through User.
        /// </summary>
        private string sUser;

        public bool bRecargar = false;
        /// <summary>
        /// When false, double-clicking the grid does nothing, so no mechanic can be assigned.
        /// </summary>
        public bool ModificarMecanico = true;

		#endregion

        #region Events

        /// <summary>
        /// Event set when click Generar O/T
        /// </summary>
        public event frmOrden_Trabajo.COrdenTrabajo_ClickHandler vClick;
        /// <summary>
        /// Event set when the control need so reload all the data.
        /// </summary>
        public event frmOrden_Trabajo.cOrdentrabajo_NecesitaRecarga NecesitaRecargar;

        #endregion

        #region Constructor and Dispose

        /// <summary>
        /// Builds the designer layout first, because the grid bands used below only exist after
        /// InitializeComponent has run.
        /// </summary>
        public cOrdenTrabajo_HojaInspeccion()
		{
			InitializeComponent();
            // Band indexes follow the order in which InitializeComponent adds the bands to
            // BandsSerializer: 0 is hojainspeccion, then the inspection, service and symptom link
            // bands. Reordering them there would attach the wrong value list to a column.
            grdHojaInspeccion.DisplayLayout.Bands[0].Columns["mecanicoid"].ValueList = ddMecanicos;
            grdHojaInspeccion.DisplayLayout.Bands[1].Columns["inspeccionid"].ValueList = ddInspecciones;
            grdHojaInspeccion.DisplayLayout.Bands[2].Columns["servicioid"].ValueList = ddServicios;
            grdHojaInspeccion.DisplayLayout.Bands[3].Columns["sintomaid"].ValueList = ddSintomas;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Components owned by the container are disposed before the base control releases its
			// handle.
			base.Dispose( disposing );
		}

        #endregion
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_HojaInspeccion));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(799);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-631);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanico", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_completo");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(22);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(22);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-36);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-74);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomat_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-48);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-67);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-48);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-67);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_h");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(34);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-48);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-67);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();

            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdHojaInspeccion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ddMecanicos = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.cmdImprimirHojaInspeccion = new Infragistics.Win.Misc.UltraButton();
            this.ddSintomas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.ddServicios = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddInspecciones = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdEliminarHojaInspeccion = new Infragistics.Win.Misc.UltraButton();
            this.cmdReloadHojaInspeccion = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevoHojaInspeccion = new Infragistics.Win.Misc.UltraButton();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHojaInspeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            this.ilImages.Images.SetKeyName(7, "");
            this.ilImages.Images.SetKeyName(8, "");
            this.ilImages.Images.SetKeyName(9, "");
            this.ilImages.Images.SetKeyName(10, "");
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdHojaInspeccion);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(813, 258);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Hojas de Inspección";
            // 
            // grdHojaInspeccion
            // 
            this.grdHojaInspeccion.DataMember = "hojainspeccion";
            this.grdHojaInspeccion.DataSource = this.dsOrdenTrabajo1;
            this.grdHojaInspeccion.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn4.Header.Caption = "Numero Hoja Inspeccion";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 129;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 111;
            ultraGridColumn6.Header.Caption = "Fecha";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 109;
            ultraGridColumn7.Header.Caption = "Mecanicos";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(213, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 91;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 138;
            ultraGridColumn9.Header.Caption = "Notas";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(399, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 129;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 384;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(551, 0);
            ultraGridColumn2.Width = 315;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 424;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(551, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 275;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 257;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(273, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 163;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 279;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdHojaInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdHojaInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdHojaInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdHojaInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdHojaInspeccion.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdHojaInspeccion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdHojaInspeccion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance3.TextVAlignAsString = "Middle";
            this.grdHojaInspeccion.DisplayLayout.Override.CellAppearance = appearance3;
            this.grdHojaInspeccion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdHojaInspeccion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdHojaInspeccion.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdHojaInspeccion.DisplayLayout.Override.NullText = "";
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.ScrollPosition = 0;
            this.grdHojaInspeccion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.grdHojaInspeccion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.grdHojaInspeccion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.grdHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHojaInspeccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHojaInspeccion.Location = new System.Drawing.Point(3, 39);
            this.grdHojaInspeccion.Name = "grdHojaInspeccion";
            this.grdHojaInspeccion.Size = new System.Drawing.Size(807, 216);
            this.grdHojaInspeccion.TabIndex = 2;
            this.grdHojaInspeccion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdHojaInspeccion_InitializeLayout);
            this.grdHojaInspeccion.AfterRowActivate += new System.EventHandler(this.grdHojaInspeccion_AfterRowActivate);
            this.grdHojaInspeccion.DoubleClick += new System.EventHandler(this.grdHojaInspeccion_DoubleClick);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraButton2);
            this.panel2.Controls.Add(this.ultraButton1);
            this.panel2.Controls.Add(this.ddMecanicos);
            this.panel2.Controls.Add(this.cmdImprimirHojaInspeccion);
            this.panel2.Controls.Add(this.ddSintomas);
            this.panel2.Controls.Add(this.ddServicios);
            this.panel2.Controls.Add(this.ddInspecciones);
            this.panel2.Controls.Add(this.cmdEliminarHojaInspeccion);
            this.panel2.Controls.Add(this.cmdReloadHojaInspeccion);
            this.panel2.Controls.Add(this.cmdNuevoHojaInspeccion);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(807, 23);
            this.panel2.TabIndex = 1;
            // 
            // ultraButton1
            // 
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(691, 0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(116, 23);
            this.ultraButton1.TabIndex = 16;
            this.ultraButton1.Text = "Generar O/T";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ddMecanicos
            // 
            this.ddMecanicos.DataMember = "mecanico";
            this.ddMecanicos.DataSource = this.dsMecanico1;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ddMecanicos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            rowScrollRegion5.ScrollPosition = 0;
            rowScrollRegion6.ScrollPosition = 0;
            rowScrollRegion7.ScrollPosition = 0;
            rowScrollRegion8.ScrollPosition = 0;
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            this.ddMecanicos.DisplayMember = "nombre_completo";
            this.ddMecanicos.Location = new System.Drawing.Point(407, 0);
            this.ddMecanicos.Name = "ddMecanicos";
            this.ddMecanicos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddMecanicos.Size = new System.Drawing.Size(24, 23);
            this.ddMecanicos.TabIndex = 15;
            this.ddMecanicos.ValueMember = "mecanicoid";
            this.ddMecanicos.Visible = false;
            // 
            // dsMecanico1
            // 
            this.dsMecanico1.DataSetName = "dsMecanico";
            this.dsMecanico1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdImprimirHojaInspeccion
            // 
            appearance8.BorderColor = System.Drawing.SystemColors.Control;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdImprimirHojaInspeccion.Appearance = appearance8;
            this.cmdImprimirHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdImprimirHojaInspeccion.ImageList = this.ilImages;
            this.cmdImprimirHojaInspeccion.Location = new System.Drawing.Point(224, 0);
            this.cmdImprimirHojaInspeccion.Name = "cmdImprimirHojaInspeccion";
            this.cmdImprimirHojaInspeccion.Size = new System.Drawing.Size(76, 23);
            this.cmdImprimirHojaInspeccion.TabIndex = 8;
            this.cmdImprimirHojaInspeccion.Text = "Imprimir";
            this.cmdImprimirHojaInspeccion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimirHojaInspeccion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdImprimirHojaInspeccion.Click += new System.EventHandler(this.cmdImprimirHojaInspeccion_Click);
            this.cmdImprimirHojaInspeccion.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdImprimirHojaInspeccion.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // ddSintomas
            // 
            this.ddSintomas.DataMember = "sintoma";
            this.ddSintomas.DataSource = this.dsHojaInspeccion1;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            this.ddSintomas.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ddSintomas.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            rowScrollRegion19.ScrollPosition = 0;
            rowScrollRegion20.ScrollPosition = 0;
            rowScrollRegion9.ScrollPosition = 0;
            rowScrollRegion10.ScrollPosition = 0;
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.ddSintomas.DisplayMember = "descripcion";
            this.ddSintomas.Location = new System.Drawing.Point(568, 4);
            this.ddSintomas.Name = "ddSintomas";
            this.ddSintomas.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddSintomas.Size = new System.Drawing.Size(36, 16);
            this.ddSintomas.TabIndex = 7;
            this.ddSintomas.ValueMember = "sintomaid";
            this.ddSintomas.Visible = false;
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
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45});
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            rowScrollRegion11.ScrollPosition = 0;
            rowScrollRegion12.ScrollPosition = 0;
            rowScrollRegion13.ScrollPosition = 0;
            rowScrollRegion14.ScrollPosition = 0;
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.ddServicios.DisplayMember = "descripcion";
            this.ddServicios.Location = new System.Drawing.Point(528, 4);
            this.ddServicios.Name = "ddServicios";
            this.ddServicios.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddServicios.Size = new System.Drawing.Size(36, 16);
            this.ddServicios.TabIndex = 6;
            this.ddServicios.ValueMember = "servicioid";
            this.ddServicios.Visible = false;
            // 
            // ddInspecciones
            // 
            this.ddInspecciones.DataMember = "inspeccion";
            this.ddInspecciones.DataSource = this.dsHojaInspeccion1;
            ultraGridColumn51.Header.VisiblePosition = 0;
            ultraGridColumn52.Header.VisiblePosition = 1;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn54.Header.VisiblePosition = 3;
            ultraGridColumn55.Header.VisiblePosition = 4;
            ultraGridColumn56.Header.VisiblePosition = 5;
            ultraGridColumn57.Header.VisiblePosition = 6;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            ultraGridColumn58.Header.VisiblePosition = 0;
            ultraGridColumn59.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn59});
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61});
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65});
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            rowScrollRegion15.ScrollPosition = 0;
            rowScrollRegion16.ScrollPosition = 0;
            rowScrollRegion17.ScrollPosition = 0;
            rowScrollRegion18.ScrollPosition = 0;
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.ddInspecciones.DisplayMember = "descripcion";
            this.ddInspecciones.Location = new System.Drawing.Point(480, 4);
            this.ddInspecciones.Name = "ddInspecciones";
            this.ddInspecciones.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddInspecciones.Size = new System.Drawing.Size(36, 16);
            this.ddInspecciones.TabIndex = 5;
            this.ddInspecciones.ValueMember = "inspeccionid";
            this.ddInspecciones.Visible = false;
            // 
            // cmdEliminarHojaInspeccion
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.cmdEliminarHojaInspeccion.Appearance = appearance2;
            this.cmdEliminarHojaInspeccion.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdEliminarHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEliminarHojaInspeccion.ImageList = this.ilImages;
            this.cmdEliminarHojaInspeccion.Location = new System.Drawing.Point(148, 0);
            this.cmdEliminarHojaInspeccion.Name = "cmdEliminarHojaInspeccion";
            this.cmdEliminarHojaInspeccion.Size = new System.Drawing.Size(76, 23);
            this.cmdEliminarHojaInspeccion.TabIndex = 4;
            this.cmdEliminarHojaInspeccion.Text = "Eliminar";
            this.cmdEliminarHojaInspeccion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEliminarHojaInspeccion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEliminarHojaInspeccion.Click += new System.EventHandler(this.cmdEliminarHojaInspeccion_Click);
            this.cmdEliminarHojaInspeccion.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdEliminarHojaInspeccion.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdReloadHojaInspeccion
            // 
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdReloadHojaInspeccion.Appearance = appearance4;
            this.cmdReloadHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdReloadHojaInspeccion.ImageList = this.ilImages;
            this.cmdReloadHojaInspeccion.Location = new System.Drawing.Point(72, 0);
            this.cmdReloadHojaInspeccion.Name = "cmdReloadHojaInspeccion";
            this.cmdReloadHojaInspeccion.Size = new System.Drawing.Size(76, 23);
            this.cmdReloadHojaInspeccion.TabIndex = 3;
            this.cmdReloadHojaInspeccion.Text = "Recargar";
            this.cmdReloadHojaInspeccion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdReloadHojaInspeccion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdReloadHojaInspeccion.Click += new System.EventHandler(this.cmdReloadHojaInspeccion_Click);
            this.cmdReloadHojaInspeccion.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdReloadHojaInspeccion.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // cmdNuevoHojaInspeccion
            // 
            appearance6.BorderColor = System.Drawing.SystemColors.Control;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdNuevoHojaInspeccion.Appearance = appearance6;
            this.cmdNuevoHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdNuevoHojaInspeccion.ImageList = this.ilImages;
            this.cmdNuevoHojaInspeccion.Location = new System.Drawing.Point(0, 0);
            this.cmdNuevoHojaInspeccion.Name = "cmdNuevoHojaInspeccion";
            this.cmdNuevoHojaInspeccion.Size = new System.Drawing.Size(72, 23);
            this.cmdNuevoHojaInspeccion.TabIndex = 2;
            this.cmdNuevoHojaInspeccion.Text = "Nueva";
            this.cmdNuevoHojaInspeccion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevoHojaInspeccion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevoHojaInspeccion.Click += new System.EventHandler(this.cmdNuevoHojaInspeccion_Click);
            this.cmdNuevoHojaInspeccion.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdNuevoHojaInspeccion.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraButton2
            // 
            appearance7.BorderColor = System.Drawing.SystemColors.Control;
            appearance7.Image = global::Galnelin.WorkShop.Properties.Resources.descarga;
            this.ultraButton2.Appearance = appearance7;
            this.ultraButton2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackColor2 = System.Drawing.Color.Yellow;
            this.ultraButton2.HotTrackAppearance = appearance5;
            this.ultraButton2.ImageList = this.ilImages;
            this.ultraButton2.Location = new System.Drawing.Point(300, 0);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(262, 23);
            this.ultraButton2.TabIndex = 17;
            this.ultraButton2.Text = "Imprimir Reporte de Ingreso Sistema Nuevo";
            this.ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // cOrdenTrabajo_HojaInspeccion
            // 
            this.Controls.Add(this.groupBox4);
            this.Name = "cOrdenTrabajo_HojaInspeccion";
            this.Size = new System.Drawing.Size(813, 258);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHojaInspeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Methods
        
        /// <summary>
        /// Agregar una nueva Hoja de inspección
        /// </summary>
        public void cmdNuevoHojaInspeccion_Click(object sender, System.EventArgs e)
        {
            // Opens the creation dialog modally with the shared connection and datasets.
            // ShowDialog blocks until the dialog closes, so LoadData afterwards picks up any sheet
            // that was saved.
            frmHojaInspeccion frmHoja = new frmHojaInspeccion(pscConnection, dsOrdenTrabajo1,dsCliente1,dsVehiculoEspecificacion1);
            frmHoja.ShowDialog(this);
            LoadData();

            // The sheet number is read from the form after it closes and before Dispose. The
            // dialog result is not checked, so the print preview that follows opens with whatever
            // value the form holds.
            n_hoja_inspeccion = frmHoja.hoja_inspeccion;
            frmHoja.Dispose();
            // Print also stores the connection it receives in pscConnection; here it is the same
            // object.
            Print(pscConnection, n_hoja_inspeccion);
            grdHojaInspeccion.Focus();
        }
        /// <summary>
        /// Recarga de la hoja 
        /// </summary>
        private void cmdReloadHojaInspeccion_Click(object sender, System.EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Borra una hoja de inspeccion
        /// </summary>
        private void cmdEliminarHojaInspeccion_Click(object sender, System.EventArgs e)
        {
            // Deleting needs an active row; without one the user only gets a warning.
            if (grdHojaInspeccion.ActiveRow != null)
            {
                if ( AlertasSistema.Question("Esta acción borrara por completo la hoja de inspección.\nEsta seguro que desea continuar?")== DialogResult.Yes)
                {
                    // Removes only the parent row identified by the active row's hojainspeccionid;
                    // the id is bound as a parameter, not concatenated.
                    PgSqlCommand cmdDelHojaInspeccion = new PgSqlCommand("DELETE FROM taller.hojainspeccion WHERE hojainspeccionid = :id;",pscConnection);
                    cmdDelHojaInspeccion.Parameters.Add("id", PgSqlType.Int).Value = grdHojaInspeccion.ActiveRow.Cells["hojainspeccionid"].Value;

                    try
                    {
                        cmdDelHojaInspeccion.ExecuteNonQuery();
                        AlertasSistema.Exclamation("Se ha borrado la hoja de inspección.");
                    }
                    catch (PgSqlException ex)
                    {
                        // Only PgSqlException is caught here; any other exception type leaves the
                        // method after the finally block runs.
                        AlertasSistema.NotSaved(ex.Message);
                    }
                    finally
                    {
                        // Runs on success and on failure, so the grid always shows what the
                        // database now holds.
                        this.LoadData();
                    }
                }
            }
            else
            {
                AlertasSistema.Warning("Debe seleccionar una hoja de inspección para poder borrarla.");
            }
        }

        #endregion

        /// <summary>
        /// Recarga de los datos de la hoja de inspeccio
        /// </summary>
        /// <returns>verdadero o falso</returns>
        public bool LoadData()
        {

            // The three link tables are cleared before their parent hojainspeccion, so no child
            // row is left pointing at a removed parent row.
            this.dsOrdenTrabajo1.t_hojainspeccion_inspeccion.Clear();
            this.dsOrdenTrabajo1.t_hojainspeccion_servicio.Clear();
            this.dsOrdenTrabajo1.t_hojainspeccion_sintoma.Clear();
            this.dsOrdenTrabajo1.hojainspeccion.Clear();

            // Every table in this dataset is lookup data that is fetched again below, so the whole
            // dataset is cleared.
            this.dsHojaInspeccion1.Clear();

            // Select de la tabla de hoja de inspección
            string strSelectHojaInspeccionCmd = "SELECT * FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo order by hojainspeccionid";
            //Select de los campos seleccionados en Inspección
            string strSelectInspHojCmd = "SELECT * FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            // Select de los servicios seleccionados para esta hoja de inpección
            string strSelectServHojCmd = "SELECT * FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            //Select de los sintomas seleccionados para esta hoja de inspección
            string strSelectSintHojCmd = "SELECT * FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            //Select de los servicios relacionados con Áreas de Servicios para esta hoja de inspección.
            string strSelectServiciosHojCmd = "SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            //Select de los Síntomas relacionados con Áreas de Servicios para esta hoja de inspección.
            string strSelectSintomasHojCmd = "SELECT * FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            //Select de la Inspección relaciondas cone esta Hoja de Inspección
            string strSelectInspeccionHojCmd = "SELECT * FROM taller.inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            // Returns the areas reached through the services chosen on the order's sheets or
            // through the chosen symptoms. The name :codigo appears twice, but both uses bind to
            // the single codigo parameter.
            string strSelectAreasServicioCmd = "SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo))) OR areaservicioid in (SELECT areaservicioid FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo)));";

            // One adapter runs all eight queries. Only CommandText changes below, so the codigo
            // parameter added next stays bound for every SELECT.
            PgSqlDataAdapter daHojaInspeccion = new PgSqlDataAdapter(strSelectHojaInspeccionCmd, pscConnection);

            try
            {
                // When ordentrabajo has no rows, Rows[0] throws IndexOutOfRangeException, which
                // the last catch turns into an error message.
                daHojaInspeccion.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];
                // Fill matches the typed table by name, so rows land in
                // dsOrdenTrabajo1.hojainspeccion, ordered by hojainspeccionid.
                daHojaInspeccion.Fill(dsOrdenTrabajo1, "hojainspeccion");
                //If Any Records
                if (dsOrdenTrabajo1.hojainspeccion.Rows.Count > 0)
                {
                    // Link and lookup tables are fetched only when the order has at least one
                    // sheet. Otherwise they stay empty from the clears above.
                    daHojaInspeccion.SelectCommand.CommandText = strSelectInspHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_inspeccion");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectServHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_servicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectSintHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_sintoma");
                    //Aqui agrego estos campos a los otros dataset para mostrarlos en el grid bien
                    daHojaInspeccion.SelectCommand.CommandText = strSelectAreasServicioCmd;
                    // Areas are filled first, then services, symptoms and inspections; each query
                    // is filtered by the same order id.
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "areaservicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectServiciosHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "servicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectSintomasHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "sintoma");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectInspeccionHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "inspeccion");
                    // True here means at least one sheet was loaded.
                    return (true);
                }
                else
                {
                    // False means the order exists but has no inspection sheets.
                    return (false);
                }
            }
            catch (System.NullReferenceException)
            {
                // NullReferenceException and PgSqlException end the load quietly with true, so
                // true alone does not prove that rows were loaded.
                return (true);
            }
            catch (PgSqlException)
            {
                return (true);
            }
            catch (System.IndexOutOfRangeException)
            {
                // Reached when no work order row is present. The message asks the user to load an
                // order, and the method still returns true.
                AlertasSistema.Error("No se pueden recuperar las hojas de inspeccion, Verifique que tenga cargada una Orden de Trabajo.");
                return (true);
            }
        }

        /// <summary>
        /// Same steps and return values as LoadData() but filters by the given order id, so it does
        /// not read row 0 of ordentrabajo. The queries are separate copies, so a change to one
        /// overload must be made to the other.
        /// </summary>
        public bool LoadData(int pOrdenTrabajoID)
        {

            this.dsOrdenTrabajo1.t_hojainspeccion_inspeccion.Clear();
            this.dsOrdenTrabajo1.t_hojainspeccion_servicio.Clear();
            this.dsOrdenTrabajo1.t_hojainspeccion_sintoma.Clear();
            this.dsOrdenTrabajo1.hojainspeccion.Clear();

            this.dsHojaInspeccion1.Clear();

            // Select de la tabla de hoja de inspección
            string strSelectHojaInspeccionCmd = "SELECT * FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo order by hojainspeccionid";
            //Select de los campos seleccionados en Inspección
            string strSelectInspHojCmd = "SELECT * FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            // Select de los servicios seleccionados para esta hoja de inpección
            string strSelectServHojCmd = "SELECT * FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            //Select de los sintomas seleccionados para esta hoja de inspección
            string strSelectSintHojCmd = "SELECT * FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo);";
            //Select de los servicios relacionados con Áreas de Servicios para esta hoja de inspección.
            string strSelectServiciosHojCmd = "SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            //Select de los Síntomas relacionados con Áreas de Servicios para esta hoja de inspección.
            string strSelectSintomasHojCmd = "SELECT * FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            //Select de la Inspección relaciondas cone esta Hoja de Inspección
            string strSelectInspeccionHojCmd = "SELECT * FROM taller.inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_hojainspeccion_inspeccion WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo));";
            string strSelectAreasServicioCmd = "SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_hojainspeccion_servicio WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo))) OR areaservicioid in (SELECT areaservicioid FROM taller.sintoma WHERE sintomaid in (SELECT sintomaid FROM taller.t_hojainspeccion_sintoma WHERE hojainspeccionid in (SELECT hojainspeccionid FROM taller.hojainspeccion WHERE ordentrabajoid = :codigo)));";

            PgSqlDataAdapter daHojaInspeccion = new PgSqlDataAdapter(strSelectHojaInspeccionCmd, pscConnection);

            try
            {
                // The caller's id is bound once and reused by every query below.
                daHojaInspeccion.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = pOrdenTrabajoID;
                daHojaInspeccion.Fill(dsOrdenTrabajo1, "hojainspeccion");
                //If Any Records
                if (dsOrdenTrabajo1.hojainspeccion.Rows.Count > 0)
                {
                    daHojaInspeccion.SelectCommand.CommandText = strSelectInspHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_inspeccion");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectServHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_servicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectSintHojCmd;
                    daHojaInspeccion.Fill(dsOrdenTrabajo1, "t_hojainspeccion_sintoma");
                    //Aqui agrego estos campos a los otros dataset para mostrarlos en el grid bien
                    daHojaInspeccion.SelectCommand.CommandText = strSelectAreasServicioCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "areaservicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectServiciosHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "servicio");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectSintomasHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "sintoma");
                    daHojaInspeccion.SelectCommand.CommandText = strSelectInspeccionHojCmd;
                    daHojaInspeccion.Fill(dsHojaInspeccion1, "inspeccion");
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            catch (System.NullReferenceException)
            {
                return (true);
            }
            catch (PgSqlException)
            {
                return (true);
            }
            catch (System.IndexOutOfRangeException)
            {
                AlertasSistema.Error("No se pueden recuperar las hojas de inspeccion, Verifique que tenga cargada una Orden de Trabajo.");
                return (true);
            }
        }
        /// <summary>
        /// Asignar mecanico
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdHojaInspeccion_DoubleClick(object sender, System.EventArgs e)
        {
            // The whole assignment flow, including permission checks, is skipped when this flag is
            // false.
            if (ModificarMecanico)
            {
                try
                {
                    // The current user's rights are checked first. A GalnelinException means they
                    // are lacking and leads to the offer of another user's credentials.
                    Galnelin.Core.ValidacionFormulario.ValidarPermisos(pscConnection, sUser, Galnelin.Core.ValidacionFormulario.Permisos(true, true, true, false, false, true, false, true));
                }
                catch (Galnelin.Core.GalnelinException)
                {
                    // If the user declines, or cancels the login dialog, the method returns
                    // without touching the sheet.
                    if (AlertasSistema.Question("Usted no tiene los permisos necesarios para realizar esta acción, desea ingresar clave?") == DialogResult.Yes)
                    {
                        Galnelin.Bodega.frmValidarUsuario frm = new frmValidarUsuario(pscConnection);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // The second user is checked with a permission set that differs
                                // from the first only in the sixth flag.
                                Galnelin.Core.ValidacionFormulario.ValidarPermisos(pscConnection, frm.User, Galnelin.Core.ValidacionFormulario.Permisos(true, true, true, false, false, false, false, true));
                            }
                            catch (Galnelin.Core.GalnelinException)
                            {
                                // If the other credentials also fail, the assignment is abandoned.
                                AlertasSistema.Error("No se ha podido validar al Administrador o Encargado de Taller, Vuelva a intentar la operacion mas tarde.");
                                return;
                            }
                        }
                        else
                            return;
                    }
                    else
                    {
                        return;
                    }
                }

                // Para poder seleccionar el encargado de taller en la hoja de inspección.
                PgSqlDataAdapter daMecanicos = new PgSqlDataAdapter("Select mecanicoid as Codigo,(nombre || ' ' || apellido) as Nombre from taller.mecanico where inactivo = false and sucursal = :suc order by codigo", pscConnection);
                // Lists only active mechanics of the order's sucursal, taken from row 0 of
                // ordentrabajo. The result goes into a new DataSet separate from dsMecanico1.
                daMecanicos.SelectCommand.Parameters.Add("suc", PgSqlType.VarChar).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["sucursal"];
                DataSet dsMecanicos = new DataSet();
                daMecanicos.Fill(dsMecanicos, "mecanico");

                frmAsignarEncargado frm3 = new frmAsignarEncargado(dsMecanicos);
                // The active row is checked only after the dialog closes. Double-clicking with no
                // row active still shows the dialog, but no update follows.
                if (frm3.ShowDialog(this) == DialogResult.OK && grdHojaInspeccion.ActiveRow != null)
                {

                    PgSqlCommand cmdUpdMecanico = new PgSqlCommand("UPDATE taller.hojainspeccion SET mecanicoid = :mecanicoid WHERE hojainspeccionid = :hojainspeccionid", pscConnection);
                    cmdUpdMecanico.Parameters.Add("mecanicoid", PgSqlType.Int).Value = frm3.Mecanico;
                    // The sheet updated is the grid's active row, identified by hojainspeccionid.
                    cmdUpdMecanico.Parameters.Add("hojainspeccionid", PgSqlType.Int).Value = grdHojaInspeccion.ActiveRow.Cells["hojainspeccionid"].Value;

                    try
                    {
                        cmdUpdMecanico.ExecuteNonQuery();
                        // After the mechanic is saved, the order's estado is read back from the
                        // database. When it equals 1, taller.sp_estado runs for the order.
                        PgSqlCommand EstadoOT = new PgSqlCommand("select estado from taller.ordentrabajo where ordentrabajoid = :ot",pscConnection);
                        EstadoOT.Parameters.Add("ot",PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];
                        if ((int)EstadoOT.ExecuteScalar() == 1)
                        {
                            PgSqlCommand clSql1 = new PgSqlCommand("select * from taller.sp_estado(:id)", pscConnection);
                            clSql1.Parameters.Add("id", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];
                            clSql1.ExecuteNonQuery();
                        }
                        AlertasSistema.Exclamation("Se ha asignado el mecanico.");
                        // The grid reloads only after a successful update.
                        this.LoadData();
                    }
                    catch (PgSqlException ex)
                    {
                        // The stack trace of the database error is passed along with the message.
                        AlertasSistema.Error("No se pudo actualizar la hoja de inspección, intente de nuevo asignar el mecanico" + "\n" + "Si el problema persiste contacte a Soporte Tecnico.", ex.StackTrace);
                    }
                }
                // The assignment dialog is disposed whether or not an update ran.
                frm3.Dispose();
            }
        }
        #region Printing

        /// <summary>
        /// Print a Selected HojaInspeccion
        /// </summary>
        public void cmdImprimirHojaInspeccion_Click(object sender, System.EventArgs e)
        {
            // With no active row, nothing happens and no message is shown.
            if (grdHojaInspeccion.ActiveRow != null)
            {
                // The report is built for the active row's hojainspeccionid. The object
                // initializer sets the printer from the laser_printer1 AppSettings key and turns
                // on the default paper size.
                Galnelin.Reportes.frmReporteador frm = new Galnelin.Reportes.frmReporteador(
                  new Galnelin.WorkShop.Reportes.rptHojaInspeccion(pscConnection, Convert.ToInt32(grdHojaInspeccion.ActiveRow.Cells["hojainspeccionid"].Value))
                  {
                      Document = { Printer = { PrinterName = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"] } },
                      PageSettings = {DefaultPaperSize = true }
                  }
                    );
                // The preview opens as an MDI child of the form that hosts this control's form, so
                // the control must sit inside a form that has an MdiParent.
                frm.MdiParent = this.ParentForm.MdiParent;
                frm.Show();
            }
        }

        /// <summary>
        /// Prints any sheet by id. It stores the given connection as the control's connection, so
        /// later queries also use it. Unlike the button handler, it does not set DefaultPaperSize.
        /// </summary>
        public void Print(PgSqlConnection pscConection,int hojainspeccionid)
        {
            this.pscConnection = pscConection;
            Galnelin.Reportes.frmReporteador frm = new Galnelin.Reportes.frmReporteador(new Galnelin.WorkShop.Reportes.rptHojaInspeccion(this.pscConnection, hojainspeccionid) { Document = { Printer = { PrinterName = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"] } } });
            frm.MdiParent = this.ParentForm.MdiParent;
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Hover effect shared by the Nueva, Recargar, Eliminar and Imprimir buttons: a highlighted
        /// border and a vertical gradient from InactiveCaptionText to white.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        }

        /// <summary>
        /// Restores the Control colors and removes the gradient; BackColor2 is left as set on
        /// enter.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }
        #region Events

        /// <summary>
        /// Event fired when click Generar O/T
        /// </summary>
        protected virtual void OnCOrdentrabajo_Click_Generar_OT()
        {
            // The handler list is checked for null so raising with no subscribers does nothing.
            if (vClick != null)
            {
               vClick();
            }
        }

        /// <summary>
        /// Raised when the mileage dialog reports through its bRecargar flag that the host must
        /// reload the work order.
        /// </summary>
        protected virtual void OnNecesitaRecargarOrdenTrabajo()
        {
            if (NecesitaRecargar != null)
            {
                NecesitaRecargar();
            }
        }

        #endregion

        /// <summary>
        /// Validate if the "Encargado de taller" has been set in the HojaInspeccio
        /// </summary>
        /// <returns>Return true if "Encargado de taller" is set, otherwise (is'not), false.</returns>
        public bool isEncargadoOk()
        {
            // Starts true and becomes false for any loaded sheet whose mecanicoid is null or 0.
            // With no sheets loaded it returns true. Example: mecanicoid values 5 and 0 give
            // false.
            bool validated = true;
            foreach (dsOrdenTrabajo.hojainspeccionRow hi in dsOrdenTrabajo1.hojainspeccion.Rows)
            {
                if (hi.IsmecanicoidNull() || hi.mecanicoid == 0)
                {
                    validated = false;
                }
            }
            return validated;
        }

        //Properties

        #region Propiedades de Base de Datos
        /// <summary>
        /// Get or Set the connection Object with the Database
        /// </summary>
        [Category("Data"), Description("Conexion a la base de datos")]
        public PgSqlConnection Connection
        {
            // Write-only; the host must keep its own reference. Every query here runs on the
            // connection set here or by Print.
            set
            {
                this.pscConnection = value;
            }
        }
        
        /// <summary>
        /// Get or Set the Orden Trabajo Dataset Object
        /// </summary>
        [Category("Data"), Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
        public dsOrdenTrabajo DsOrdenTrabajo
        {
            // Replaces the dataset used by all loads and queries and rebinds the grid to it.
            set
            {
                dsOrdenTrabajo1 = value;
                grdHojaInspeccion.DataSource = dsOrdenTrabajo1;
            }
        }

        /// <summary>
        /// Get or Set the Cliente Dataset Objec
        /// </summary>
        [Category("Data"), Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsCliente Cliente
        {
            set
            {
                // Stored only so it can be passed to frmHojaInspeccion and cleared by Limpiar.
                dsCliente1 = value;
            }
        }

        /// <summary>
        /// Returns or set the Object Dataset Vehicle Especificacion
        /// </summary>
        [Category("Data"), Description("Dataset de Especificacion del Vehiculo, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsVehiculoEspecificacion DsVehiculoEspecificacion
        {
            set
            {
                // Stored only so it can be passed to frmHojaInspeccion.
                dsVehiculoEspecificacion1 = value;
            }
        }
        
        #endregion

        /// <summary>
        /// Wired to the grid by the designer; the body is empty.
        /// </summary>
        private void grdHojaInspeccion_AfterRowActivate(object sender, EventArgs e)
        {
            
        }
        private void grdHojaInspeccion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Mileage and vehicle are read from the database rather than from the dataset, so
            // values saved elsewhere are seen.
            PgSqlCommand cmdOrdenTrabKilom = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);
            cmdOrdenTrabKilom.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

            PgSqlCommand cmdOrdenTrabVehiculo = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);
            cmdOrdenTrabVehiculo.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

            // A mileage below 1 (for example 0) first asks for mileage through frmKilometrajeVin,
            // which gets the connection and the user.
            if (Convert.ToInt32(cmdOrdenTrabKilom.ExecuteScalar()) < 1)
            {
                frmKilometrajeVin frmKiloVin = new frmKilometrajeVin(pscConnection, Convert.ToInt32(cmdOrdenTrabVehiculo.ExecuteScalar()), Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]), sUser);
                if (frmKiloVin.ShowDialog(this) != DialogResult.OK)
                {
                    // If the dialog is not confirmed, the host may be asked to reload, and the
                    // conversion stops.
                    if (frmKiloVin.bRecargar)
                        OnNecesitaRecargarOrdenTrabajo();
                    return;
                }
            }
            // Verificar que exista la hoja de inspeccion
            PgSqlCommand cmdOrdenTrabCliente = new PgSqlCommand("SELECT clienteid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);
            // Everything from here to the end of the try block reports any exception as the
            // generic "no inspection sheets" warning below.
            cmdOrdenTrabCliente.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];
            try
            {
                string cliente = (string)cmdOrdenTrabCliente.ExecuteScalar();
                // Mileage is read again because the dialog above may have just saved it.
                PgSqlCommand cmdOrdenTrabKilom2 = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);
                cmdOrdenTrabKilom2.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

                PgSqlCommand cmdOrdenTrabVehiculo2 = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", pscConnection);
                cmdOrdenTrabVehiculo2.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

                // A positive mileage goes straight to the conversion. Example: mileage 0 with the
                // first dialog confirmed and a value saved reads here as positive and converts
                // without a second dialog.
                if (Convert.ToInt32(cmdOrdenTrabKilom2.ExecuteScalar()) > 0)
                {
                    PgSqlCommand clSql1 = new PgSqlCommand("SELECT * FROM taller.cambiar_hoja_a_orden(:numerohoja, :sucursal)", pscConnection);
                    // The function receives the active row's numerodocumento, not its
                    // hojainspeccionid. With no active row, ActiveRow is null and the outer catch
                    // shows the warning.
                    clSql1.Parameters.Add("numerohoja", PgSqlType.Int).Value = Convert.ToInt32(grdHojaInspeccion.ActiveRow.Cells["numerodocumento"].Value);
                    clSql1.Parameters.Add("sucursal", PgSqlType.Char).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["sucursal"];
                    try
                    {
                        // The function's return value is discarded. On success vClick is raised
                        // before the saved message, so the host reacts first.
                        clSql1.ExecuteScalar();
                        this.OnCOrdentrabajo_Click_Generar_OT();
                        AlertasSistema.Saved();
                        
                    }
                    catch (PgSqlException ex)
                    {
                        // A database error is only displayed; vClick is not raised.
                        AlertasSistema.Error(ex.Message);
                    }
                }
                else
                {
                    // Reached when the stored mileage is still not positive after the first check.
                    // This dialog is built from the connection string and gets no user.
                    frmKilometrajeVin frmKiloVin = new frmKilometrajeVin(this.pscConnection.ConnectionString, Convert.ToInt32(cmdOrdenTrabVehiculo2.ExecuteScalar()), Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));
                    if (frmKiloVin.ShowDialog(this) == DialogResult.OK)
                    {
                        PgSqlCommand clSql1 = new PgSqlCommand("SELECT * FROM taller.cambiar_hoja_a_orden(:numerohoja, :sucursal)", pscConnection);
                        clSql1.Parameters.Add("numerohoja", PgSqlType.Int).Value = Convert.ToInt32(grdHojaInspeccion.ActiveRow.Cells["numerodocumento"].Value);
                        clSql1.Parameters.Add("Sucursal", PgSqlType.Char).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["sucursal"];

                        try
                        {
                            // Same conversion and event order as the branch above, run only after
                            // the second mileage dialog is confirmed.
                            clSql1.ExecuteScalar();
                            this.OnCOrdentrabajo_Click_Generar_OT();
                            AlertasSistema.Saved();
                            
                        }
                        catch (PgSqlException ex)
                        {
                            AlertasSistema.Error(ex.Message);
                        }
                    }
                    else
                    {
                        //If there's not kilometraje in the vehicle, so reaload the OT
                        if (frmKiloVin.bRecargar)
                            OnNecesitaRecargarOrdenTrabajo();
                    }
                }
            }
            catch (Exception ex)
            {
                // The warning includes the exception message and stack trace, whatever the cause.
                AlertasSistema.Warning("No existen hojas de inspeccion,Cree una nueva hoja de inspeccion\n" + ex.Message+ex.StackTrace);
            }
        }

        /// <summary>
        /// Usuario a cargo de la transaccion
        /// </summary>
        [Category("Data"),Description("Usuario activo en el sistema")]
        public string User
        {
            // Set by the host; read by the permission check and by the first mileage dialog.
            set
            {
                this.sUser = value;
            }
            get {
                return sUser;
            }
            
        }

        /// <summary>
        /// Dataset a cargar en el UltraDDropDown de Mecanicos
        /// </summary>
        [Category("Data"), Description("Dataset de Mecanicos, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsMecanico DsMecanico
        {
            set
            {
                // Replaces the mechanic dataset and rebinds ddMecanicos, so the grid shows names
                // from the new data.
                dsMecanico1 = value;
                ddMecanicos.DataSource = dsMecanico1;
            }
        }
        /// <summary>
        /// Metodo que limpia los datosets
        /// </summary>
        public void Limpiar()
        {
            // Clears four datasets; dsVehiculoEspecificacion1 is left untouched. Each of the four
            // must have been set, since Clear is called on each without a null check.
            this.dsHojaInspeccion1.Clear();
            this.dsMecanico1.Clear();
            this.dsCliente1.Clear();
            this.dsOrdenTrabajo1.Clear();
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            try
            {
             // Looks up the intake record of the loaded order, loads the report details on the
             // shared connection, and shows a ribbon preview. The using block disposes the print
             // tool when the preview closes.
             int ficha_ingresoid = ObtenerFichaIngreso(Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));
             SollaRel.Reportes.rpt_ficha_ingreso_cliente rpt = new SollaRel.Reportes.rpt_ficha_ingreso_cliente();
             rpt.cargarDetalles(ficha_ingresoid, pscConnection);           

             using (DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt))
             {
                 pt.ShowRibbonPreviewDialog();
             }
            }
            catch (Exception ex)
            { 
              // Any failure, including no order row at Rows[0], ends in a single error dialog with
              // the exception message.
              CajaDialogo.Error("Error al imprimir reporte."+ex.Message);    
            }
        }

        /// <summary>
        /// Returns the first column of the first matching ficha_ingreso row for the order. When no
        /// row matches, ExecuteScalar returns null and Convert.ToInt32(null) gives 0, so the report
        /// is then loaded with id 0.
        /// </summary>
        private int ObtenerFichaIngreso(int pOrdentrabajoid)
        {
            PgSqlCommand cmdat = new PgSqlCommand(@"select id_ficha_ingreso
                            from area_servicio.ficha_ingreso fi
                            where fi.id_ordentrabajo = :otid",pscConnection);
            cmdat.Parameters.Add("otid", PgSqlType.Int).Value = pOrdentrabajoid;
            return Convert.ToInt32(cmdat.ExecuteScalar());
        }


	} // End Class
} // End Namespace
