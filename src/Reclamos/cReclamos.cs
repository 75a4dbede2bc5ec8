/*
 * Edits one workshop claim: header fields, a grid of reasons and a grid of solutions, all bound to
 * dsReclamo1, with suggestion lists drawn from earlier claims. The Connection must be set and Load
 * called before LoadData or AddNew, so the area combo has its list. Leaving the area combo reloads
 * the reason list for that area and the solution drop-down (dsReclamo2). Picking a known reason
 * adds solutions used on past claims with that reason to the right-hand grid (dsReclamo3). Salvar
 * turns the rows into Reclamo, Reclamo_RazonMapper and Reclamo_SolucionMapper objects and saves
 * all three in one transaction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galnelin.Core.Taller;
using Galnelin.Bodega;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reclamos
{
	public class cReclamos : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds the claim being edited: reclamo header, reason links, the reason list for the
		/// area, and its solutions.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsReclamo		dsReclamo1;
		/// <summary>
		/// Source of the solution drop-down in grdSoluciones, refilled by LoadCombos.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsReclamo		dsReclamo2;
		/// <summary>
		/// Source of the right-hand suggestions grid, built up by LoadSoluciones and cleared on
		/// LoadData and AddNew.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsReclamo		dsReclamo3;
		private Devart.Data.PostgreSql.PgSqlConnection	pscConnection;
		private System.Windows.Forms.Panel				pRight;
		private System.Windows.Forms.Panel				pTop;
		private System.Windows.Forms.Panel				pDown;
		private System.Windows.Forms.Panel				pCentral;
		private Infragistics.Win.Misc.UltraLabel		ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel		ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel		ultraLabel3;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdRazones;
		private Infragistics.Win.UltraWinGrid.UltraGrid	grdSoluciones;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddRazones;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddSoluciones;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxAreaServicio;
		private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		/// <summary>
		/// Provisional id for new claims, incremented by AddNew; Salvar replaces it with
		/// fReclamo.Codigo after a save.
		/// </summary>
		private int iCodigo = 10000000;
		/// <summary>
		/// Provisional reclamo_razonid for each reason row inserted in grdRazones.
		/// </summary>
		private int iCodigoRazon = 1000000;
		private ArrayList iList;
    
    public cReclamos() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      iList = new ArrayList();

      // Runs after InitializeComponent because the bands and columns only exist once it has run;
      // the grid cells then show the drop-down rows as their choices.
      this.grdRazones.DisplayLayout.Bands[0].Columns["descripcion"].ValueList	= this.ddRazones;
      this.grdRazones.DisplayLayout.Bands[0].Columns["descripcion"].Style		= ColumnStyle.DropDownList;

      this.grdSoluciones.DisplayLayout.Bands[0].Columns["solucion"].ValueList = this.ddSoluciones;
      this.grdSoluciones.DisplayLayout.Bands[0].Columns["solucion"].Style		= ColumnStyle.DropDownList;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing )  {
        if (components != null)  {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Fills the area list only while it is empty, so repeated calls do not query again.
    /// </summary>
    public void Load() {
      if( dsHojaInspeccion1.areaservicio.Rows.Count == 0 ) {
        PgSqlDataAdapter adapter;
        adapter = new PgSqlDataAdapter("SELECT areaservicioid, descripcion, alias FROM taller.areaservicio;", pscConnection);
        adapter.Fill(dsHojaInspeccion1, "areaservicio");
      }
    }

    /// <summary>
    /// Tables are emptied child-first, then one adapter is reused for all four queries by swapping
    /// CommandText. The :reclamoid parameter added once stays bound to every query.
    /// </summary>
    public void LoadData(int iReclamoId) {
      dsReclamo1.t_reclamo_razon.Clear();
      dsReclamo1.razon.Clear();
      dsReclamo1.reclamo_solucion.Clear();
      dsReclamo1.reclamo.Clear();
			
      dsReclamo3.Clear();

      string strSQLReclamo	    = "SELECT * FROM taller.reclamo WHERE reclamoid = :reclamoid;";
      // Loads only the reasons linked to this claim, whereas cbxAreaServicio_Leave replaces this
      // table with every reason of the area.
      string strSQLRazones	    = "SELECT * FROM taller.razon WHERE razonid IN (SELECT razonid FROM taller.t_reclamo_razon WHERE reclamoid = :reclamoid);";
      string strSQLReclamoRazon	= "SELECT * FROM taller.t_reclamo_razon WHERE reclamoid = :reclamoid";
      string strSQLReclamoSol	  = "SELECT * FROM taller.reclamo_solucion WHERE reclamoid = :reclamoid";

      PgSqlDataAdapter adapter;

      adapter = new PgSqlDataAdapter(strSQLReclamo, pscConnection);
      adapter.SelectCommand.Parameters.Add("reclamoid", PgSqlType.Integer).Value = iReclamoId;
      adapter.Fill(dsReclamo1, "reclamo");

      adapter.SelectCommand.CommandText = strSQLRazones;
      adapter.Fill(dsReclamo1, "razon");

      adapter.SelectCommand.CommandText = strSQLReclamoRazon;
      adapter.Fill(dsReclamo1, "t_reclamo_razon");	

      adapter.SelectCommand.CommandText = strSQLReclamoSol;
      adapter.Fill(dsReclamo1, "reclamo_solucion");

      // LoadCombos casts cbxAreaServicio.Value to int, so the area bound to the loaded claim must
      // be present in the combo.
      this.LoadCombos();
    }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("posibles_soluciones", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solucion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("posibles_soluciones", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solucion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reclamo_solucion", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("solucion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razon", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razonid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prioridad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razont_reclamo_razon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razont_razon_sintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razont_reclamo_razon", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razont_razon_sintoma", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_reclamo_razon", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razonid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_razonid");
			this.dsReclamo1 = new Galnelin.WorkShop.DataSets.dsReclamo();
			this.dsReclamo2 = new Galnelin.WorkShop.DataSets.dsReclamo();
			this.dsReclamo3 = new Galnelin.WorkShop.DataSets.dsReclamo();
			this.pscConnection = new Devart.Data.PostgreSql.PgSqlConnection();
			this.pRight = new System.Windows.Forms.Panel();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop = new System.Windows.Forms.Panel();
			this.cbxAreaServicio = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pDown = new System.Windows.Forms.Panel();
			this.ddSoluciones = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.grdSoluciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pCentral = new System.Windows.Forms.Panel();
			this.ddRazones = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.grdRazones = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo3)).BeginInit();
			this.pRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxAreaServicio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			this.pDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddSoluciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSoluciones)).BeginInit();
			this.pCentral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddRazones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRazones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			this.SuspendLayout();
			// 
			// dsReclamo1
			// 
			this.dsReclamo1.DataSetName = "dsReclamo";
			this.dsReclamo1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsReclamo2
			// 
			this.dsReclamo2.DataSetName = "dsReclamo";
			this.dsReclamo2.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsReclamo3
			// 
			this.dsReclamo3.DataSetName = "dsReclamo";
			this.dsReclamo3.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// pRight
			// 
			this.pRight.Controls.Add(this.ultraGrid1);
			this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pRight.Location = new System.Drawing.Point(392, 0);
			this.pRight.Name = "pRight";
			this.pRight.Size = new System.Drawing.Size(252, 504);
			this.pRight.TabIndex = 0;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataMember = "posibles_soluciones";
			this.ultraGrid1.DataSource = this.dsReclamo3;
			this.ultraGrid1.DisplayLayout.AutoFitColumns = true;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn1.Width = 250;
			ultraGridBand1.Columns.Add(ultraGridColumn1);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(252, 504);
			this.ultraGrid1.TabIndex = 7;
			this.ultraGrid1.Text = "Posibles Soluciones";
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.cbxAreaServicio);
			this.pTop.Controls.Add(this.ultraLabel4);
			this.pTop.Controls.Add(this.txtObservaciones);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.cbxFecha);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtCodigo);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(392, 160);
			this.pTop.TabIndex = 1;
			// 
			// cbxAreaServicio
			// 
			this.cbxAreaServicio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cbxAreaServicio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsReclamo1, "reclamo.areaservicioid"));
			this.cbxAreaServicio.DataMember = "areaservicio";
			this.cbxAreaServicio.DataSource = this.dsHojaInspeccion1;
			this.cbxAreaServicio.DisplayLayout.AutoFitColumns = true;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn4.Hidden = true;
			ultraGridBand2.Columns.Add(ultraGridColumn2);
			ultraGridBand2.Columns.Add(ultraGridColumn3);
			ultraGridBand2.Columns.Add(ultraGridColumn4);
			ultraGridBand2.Columns.Add(ultraGridColumn5);
			ultraGridBand2.Columns.Add(ultraGridColumn6);
			ultraGridBand2.UseRowLayout = true;
			this.cbxAreaServicio.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cbxAreaServicio.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cbxAreaServicio.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.cbxAreaServicio.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.cbxAreaServicio.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.cbxAreaServicio.DisplayMember = "descripcion";
			this.cbxAreaServicio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlt2007;
			this.cbxAreaServicio.Location = new System.Drawing.Point(100, 32);
			this.cbxAreaServicio.Name = "cbxAreaServicio";
			this.cbxAreaServicio.Size = new System.Drawing.Size(252, 21);
			this.cbxAreaServicio.TabIndex = 3;
			this.cbxAreaServicio.ValueMember = "areaservicioid";
			this.cbxAreaServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxAreaServicio_KeyDown);
			this.cbxAreaServicio.Leave += new System.EventHandler(this.cbxAreaServicio_Leave);
			// 
			// dsHojaInspeccion1
			// 
			this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
			this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(4, 36);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 16);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Area del Reclamo:";
			// 
			// txtObservaciones
			// 
			this.txtObservaciones.AcceptsReturn = true;
			this.txtObservaciones.AcceptsTab = true;
			this.txtObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsReclamo1, "reclamo.observaciones"));
			this.txtObservaciones.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlt2007;
			this.txtObservaciones.Location = new System.Drawing.Point(100, 56);
			this.txtObservaciones.Multiline = true;
			this.txtObservaciones.Name = "txtObservaciones";
			this.txtObservaciones.Size = new System.Drawing.Size(252, 96);
			this.txtObservaciones.TabIndex = 4;
			this.txtObservaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservaciones_KeyDown);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(4, 60);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(96, 16);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Observaciones:";
			// 
			// cbxFecha
			// 
			this.cbxFecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsReclamo1, "reclamo.fecha"));
			this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlt2007;
			this.cbxFecha.FormatString = "dd/MM/yyyy";
			this.cbxFecha.Location = new System.Drawing.Point(248, 8);
			this.cbxFecha.Name = "cbxFecha";
			this.cbxFecha.Size = new System.Drawing.Size(104, 21);
			this.cbxFecha.TabIndex = 2;
			this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(204, 12);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(40, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Fecha:";
			// 
			// txtCodigo
			// 
			this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsReclamo1, "reclamo.reclamoid"));
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlt2007;
			this.txtCodigo.Location = new System.Drawing.Point(100, 8);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.ReadOnly = true;
			this.txtCodigo.Size = new System.Drawing.Size(100, 21);
			this.txtCodigo.TabIndex = 1;
			this.txtCodigo.TabStop = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(4, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(96, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Número Reclamo:";
			// 
			// pDown
			// 
			this.pDown.Controls.Add(this.ddSoluciones);
			this.pDown.Controls.Add(this.grdSoluciones);
			this.pDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDown.Location = new System.Drawing.Point(0, 364);
			this.pDown.Name = "pDown";
			this.pDown.Size = new System.Drawing.Size(392, 140);
			this.pDown.TabIndex = 3;
			// 
			// ddSoluciones
			// 
			this.ddSoluciones.DataMember = "posibles_soluciones";
			this.ddSoluciones.DataSource = this.dsReclamo2;
			this.ddSoluciones.DisplayLayout.AutoFitColumns = true;
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridColumn7.Width = 329;
			ultraGridBand7.Columns.Add(ultraGridColumn7);
			ultraGridBand7.UseRowLayout = true;
			this.ddSoluciones.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.ddSoluciones.DisplayMember = "solucion";
			this.ddSoluciones.DropDownWidth = 380;
			this.ddSoluciones.Location = new System.Drawing.Point(12, 72);
			this.ddSoluciones.Name = "ddSoluciones";
			this.ddSoluciones.Size = new System.Drawing.Size(380, 20);
			this.ddSoluciones.TabIndex = 7;
			this.ddSoluciones.ValueMember = "solucion";
			this.ddSoluciones.Visible = false;
			// 
			// grdSoluciones
			// 
			this.grdSoluciones.DataMember = "reclamo_solucion";
			this.grdSoluciones.DataSource = this.dsReclamo1;
			this.grdSoluciones.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdSoluciones.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			ultraGridColumn9.Header.Caption = "Soluciones";
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
			ultraGridBand8.Columns.Add(ultraGridColumn8);
			ultraGridBand8.Columns.Add(ultraGridColumn9);
			ultraGridBand8.UseRowLayout = true;
			this.grdSoluciones.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.grdSoluciones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdSoluciones.DisplayLayout.MaxColScrollRegions = 1;
			this.grdSoluciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdSoluciones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdSoluciones.DisplayLayout.Override.NullText = "";
			this.grdSoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSoluciones.Location = new System.Drawing.Point(0, 0);
			this.grdSoluciones.Name = "grdSoluciones";
			this.grdSoluciones.Size = new System.Drawing.Size(392, 140);
			this.grdSoluciones.TabIndex = 6;
			this.grdSoluciones.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdSoluciones_AfterRowInsert);
			this.grdSoluciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSoluciones_KeyDown);
			this.grdSoluciones.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdSoluciones_AfterCellUpdate);
			// 
			// pCentral
			// 
			this.pCentral.Controls.Add(this.ddRazones);
			this.pCentral.Controls.Add(this.grdRazones);
			this.pCentral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pCentral.Location = new System.Drawing.Point(0, 160);
			this.pCentral.Name = "pCentral";
			this.pCentral.Size = new System.Drawing.Size(392, 204);
			this.pCentral.TabIndex = 4;
			// 
			// ddRazones
			// 
			this.ddRazones.DataMember = "razon";
			this.ddRazones.DataSource = this.dsReclamo1;
			this.ddRazones.DisplayLayout.AutoFitColumns = true;
			ultraGridBand9.AddButtonCaption = "reclamo_razon";
			ultraGridBand9.ColHeadersVisible = false;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Hidden = true;
			ultraGridBand9.Columns.Add(ultraGridColumn10);
			ultraGridBand9.Columns.Add(ultraGridColumn11);
			ultraGridBand9.Columns.Add(ultraGridColumn12);
			ultraGridBand9.Columns.Add(ultraGridColumn13);
			ultraGridBand9.Columns.Add(ultraGridColumn14);
			ultraGridBand9.Columns.Add(ultraGridColumn15);
			ultraGridBand9.Columns.Add(ultraGridColumn16);
			ultraGridBand9.UseRowLayout = true;
			this.ddRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.ddRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.ddRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.ddRazones.DisplayMember = "descripcion";
			this.ddRazones.DropDownWidth = 380;
			this.ddRazones.Location = new System.Drawing.Point(12, 72);
			this.ddRazones.Name = "ddRazones";
			this.ddRazones.Size = new System.Drawing.Size(380, 20);
			this.ddRazones.TabIndex = 6;
			this.ddRazones.ValueMember = "descripcion";
			this.ddRazones.Visible = false;
			this.ddRazones.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ddRazones_RowSelected);
			// 
			// grdRazones
			// 
			this.grdRazones.DataMember = "t_reclamo_razon";
			this.grdRazones.DataSource = this.dsReclamo1;
			this.grdRazones.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdRazones.DisplayLayout.AutoFitColumns = true;
			ultraGridBand12.AddButtonCaption = "reclamo_razon";
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Header.Caption = "Razones";
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Hidden = true;
			ultraGridBand12.Columns.Add(ultraGridColumn17);
			ultraGridBand12.Columns.Add(ultraGridColumn18);
			ultraGridBand12.Columns.Add(ultraGridColumn19);
			ultraGridBand12.Columns.Add(ultraGridColumn20);
			ultraGridBand12.UseRowLayout = true;
			this.grdRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.grdRazones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdRazones.DisplayLayout.MaxColScrollRegions = 1;
			this.grdRazones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdRazones.DisplayLayout.Override.NullText = "";
			this.grdRazones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRazones.Location = new System.Drawing.Point(0, 0);
			this.grdRazones.Name = "grdRazones";
			this.grdRazones.Size = new System.Drawing.Size(392, 204);
			this.grdRazones.TabIndex = 5;
			this.grdRazones.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdRazones_AfterRowInsert);
			this.grdRazones.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdRazones_BeforeRowUpdate);
			this.grdRazones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdRazones_KeyDown);
			this.grdRazones.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdRazones_AfterCellUpdate);
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// cReclamos
			// 
			this.Controls.Add(this.pCentral);
			this.Controls.Add(this.pDown);
			this.Controls.Add(this.pTop);
			this.Controls.Add(this.pRight);
			this.Name = "cReclamos";
			this.Size = new System.Drawing.Size(644, 504);
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsReclamo3)).EndInit();
			this.pRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxAreaServicio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			this.pDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddSoluciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSoluciones)).EndInit();
			this.pCentral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddRazones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRazones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

    /// <summary>
    /// Starts a blank claim with a provisional id and the current time from Core.Tools.Now. It
    /// links the claim to the first work order row's reclamo_ordentrabajoid when that value exists,
    /// otherwise it leaves the link null.
    /// </summary>
    public void AddNew() {
      this.dsReclamo1.Clear();
			
      Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow dataRow = this.dsReclamo1.reclamo.NewreclamoRow();
      dataRow.reclamoid = this.iCodigo++;
      if( this.dsOrdenTrabajo1.ordentrabajo.Rows.Count > 0 && !((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).Isreclamo_ordentrabajoidNull() ) 
        dataRow.ordentrabajoid = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).reclamo_ordentrabajoid;
      else
        dataRow.SetordentrabajoidNull();

      dataRow.SetnumerofacturaNull();
      dataRow.fecha = Core.Tools.Now(this.pscConnection);
      this.dsReclamo1.reclamo.AddreclamoRow(dataRow);
      // Drops suggestions left over from the previous claim.
      this.dsReclamo3.Clear();
      // Focusing the area combo means leaving it will run cbxAreaServicio_Leave, which loads the
      // reasons and enables the editors.
      this.cbxAreaServicio.Focus();
    }

    /// <summary>
    /// Uses only reclamo.Rows[0]. Null observations and invoice number become "" and a null work
    /// order becomes -1. The typed areaservicioid accessor throws on a null area, so an area must
    /// be chosen first.
    /// </summary>
    public bool Salvar(int otid) {
      Reclamo fReclamo = new Reclamo(pscConnection);
      Reclamo_RazonMapper fReclamo_Razones		= new Reclamo_RazonMapper(pscConnection); 
      Reclamo_SolucionMapper fReclamo_Soluciones	= new Reclamo_SolucionMapper(pscConnection);

      Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow dataRow = (Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow)this.dsReclamo1.reclamo.Rows[0];

      fReclamo.Codigo				= dataRow.reclamoid;
      fReclamo.Observaciones			= dataRow.IsobservacionesNull()?"":dataRow.observaciones;
      fReclamo.Fecha					= dataRow.fecha;
      fReclamo.AreaServicioId		= dataRow.areaservicioid;

      if( dataRow.IsordentrabajoidNull() )
        fReclamo.OrdenTrabajoId = -1;
      else
        fReclamo.OrdenTrabajoId = dataRow.ordentrabajoid;

      if( dataRow.IsnumerofacturaNull() )
        fReclamo.NumeroFactura	= "";
      else
        fReclamo.NumeroFactura	= dataRow.numerofactura;

      // Deleted rows are skipped because their field values can no longer be read.
      foreach( Galnelin.WorkShop.DataSets.dsReclamo.t_reclamo_razonRow x in this.dsReclamo1.t_reclamo_razon.Rows ) {
        if( x.RowState == DataRowState.Deleted )
          continue;
        Galnelin.Core.Taller.Reclamo_RazonMapper.Reclamo_Razon  dataRowRazon = new Galnelin.Core.Taller.Reclamo_RazonMapper.Reclamo_Razon();

        // A null razonid means a free-text reason (see grdRazones_BeforeRowUpdate) and is passed
        // on as -1.
        if( x.IsNull("razonid") )
          dataRowRazon.RazonId = -1;
        else
          dataRowRazon.RazonId = x.razonid;

        dataRowRazon.Descripcion	= x.descripcion;
				
        fReclamo_Razones.Add(dataRowRazon);
      }
			
      foreach( Galnelin.WorkShop.DataSets.dsReclamo.reclamo_solucionRow x in this.dsReclamo1.reclamo_solucion.Rows )
        if( x.RowState != DataRowState.Deleted )
          fReclamo_Soluciones.Add(x.solucion);
			
      // A row never accepted since AddNew is inserted; one loaded by LoadData or saved before is
      // updated.
      if( this.dsReclamo1.reclamo.Rows[0].RowState == DataRowState.Added )
        fReclamo.OperacionSql = Galnelin.Core.Tools.OperacionSql.Add;
      else
        fReclamo.OperacionSql = Galnelin.Core.Tools.OperacionSql.Update;

      Devart.Data.PostgreSql.PgSqlTransaction fTransaction = this.pscConnection.BeginTransaction();

      // The && chain stops at the first failure, so later savers do not run and the whole
      // transaction is rolled back.
      if( fReclamo.SalvarBaseDatos(fTransaction, otid) && 
        fReclamo_Razones.SalvarBaseDatos(fTransaction, fReclamo) &&
        fReclamo_Soluciones.SalvarBaseDatos(fTransaction, fReclamo) ) {
        fTransaction.Commit();
        AlertasSistema.Saved();
        this.txtCodigo.Value = fReclamo.Codigo;
        ((Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow)this.dsReclamo1.reclamo.Rows[0]).reclamoid = fReclamo.Codigo;
        // Only the header row is accepted, so the next Salvar on this claim chooses Update; child
        // rows keep their own states.
        this.dsReclamo1.reclamo.Rows[0].AcceptChanges();
        return true;
      }
      else {
        fTransaction.Rollback();
        AlertasSistema.NotSaved(fReclamo.Message + fReclamo_Razones.Message + fReclamo_Soluciones.Message);
        return false;
      }
    }

    /// <summary>
    /// Enter moves the focus through date, then area, then observations.
    /// </summary>
    private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if(e.KeyCode == Keys.Return)
        this.cbxAreaServicio.Focus();
    }

    private void cbxAreaServicio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if(e.KeyCode == Keys.Return)
        this.txtObservaciones.Focus();
    }

    /// <summary>
    /// Plain Enter adds a new line in this multiline box, so Ctrl+Enter is what moves on to the
    /// reasons grid and opens a new row there.
    /// </summary>
    private void txtObservaciones_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if(e.KeyCode == Keys.Return && e.Control) {
        this.grdRazones.Focus();
        this.grdRazones.DisplayLayout.Bands[0].AddNew();
      }
    }

    /// <summary>
    /// Ctrl+Enter moves on to solutions with a new row. Plain Enter is marked handled so the grid
    /// only steps to the next cell.
    /// </summary>
    private void grdRazones_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if(e.KeyCode == Keys.Return) {
        if( e.Control ) {
          this.grdSoluciones.Focus();
          this.grdSoluciones.DisplayLayout.Bands[0].AddNew();
        }
        else {
          e.Handled = true;
          this.grdRazones.PerformAction(UltraGridAction.NextCellByTabAcrossBands, false, false);
        }
      }
    }

    /// <summary>
    /// Fires for any cell edit but only acts once razonid is set, for example after
    /// ddRazones_RowSelected copies it in.
    /// </summary>
    private void grdRazones_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) 	{
      if( !(e.Cell.Row.Cells["razonid"].Value is System.DBNull) )
        this.LoadSoluciones((int)e.Cell.Row.Cells["razonid"].Value);
    }

    /// <summary>
    /// Adds to dsReclamo3 each distinct solution from past claims that had this reason, skipping
    /// -1. A text already listed is skipped; quotes are doubled for the filter, so O'Brien becomes
    /// 'O''Brien'. Database errors are caught and leave the list as it was.
    /// </summary>
    private void LoadSoluciones(int sRazon) {
      if( sRazon != -1 ) {
        PgSqlCommand command = new PgSqlCommand("SELECT DISTINCT solucion FROM taller.reclamo_solucion rs JOIN taller.reclamo r ON (rs.reclamoid = r.reclamoid) WHERE r.reclamoid in (SELECT reclamoid FROM taller.t_reclamo_razon WHERE razonid = :value);", this.pscConnection);

        command.Parameters.Add("value", PgSqlType.Integer).Value = sRazon;

        try {
          using( PgSqlDataReader dataReader = command.ExecuteReader() ) {
            while ( dataReader.Read() )
              if( this.dsReclamo3.posibles_soluciones.Select("solucion = '" + dataReader.GetString(0).Replace("'", "''") + "'").Length == 0 )
                this.dsReclamo3.posibles_soluciones.Addposibles_solucionesRow(dataReader.GetString(0));
          }
        }
        catch(Devart.Data.PostgreSql.PgSqlException) {}
      }
    }

    /// <summary>
    /// Gives the new reason row the claim id from txtCodigo and a provisional link id, then opens
    /// its description for editing. Convert.ToInt32 throws if txtCodigo is empty or not numeric.
    /// </summary>
    private void grdRazones_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e) {
      e.Row.Cells["reclamoid"].Value			= System.Convert.ToInt32(this.txtCodigo.Text);
      e.Row.Cells["reclamo_razonid"].Value    = this.iCodigoRazon++;
      this.grdRazones.ActiveCell	= e.Row.Cells["descripcion"];
      this.grdRazones.PerformAction(UltraGridAction.EnterEditMode, false, false);
    }
		
    /// <summary>
    /// Write-only; must be set before any method that queries.
    /// </summary>
    [Category("Data"), Description("Conexion a la base de datos")]
    public Devart.Data.PostgreSql.PgSqlConnection Connection {
      set { pscConnection = value; }
    }

    /// <summary>
    /// Replaces the work order dataset that AddNew reads the linked order from.
    /// </summary>
    [Category("Data"), Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
    public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo {
      set { this.dsOrdenTrabajo1 = value; }
    }

    [Category("Data"), Description("Dataset de Reclamo, es en este DataSet que se cargara el detalle")]
    public Galnelin.WorkShop.DataSets.dsReclamo DsReclamo {
      get { return this.dsReclamo1; }
    }

    /// <summary>
    /// FinEdicion is raised by Ctrl+Enter in the solutions grid, the last stop in the keyboard
    /// order.
    /// </summary>
    public delegate void FinEdicionHandler();
    [Category("Action"), Description("Se ejecuta cuando el ultimo control en el orden de edicion solicita perder el foco.")]
    public event FinEdicionHandler FinEdicion;
    protected virtual void OnFinEdicion() {
      if ( FinEdicion != null)
        FinEdicion(); 
    }

    /// <summary>
    /// Plain Enter commits the active row before moving to the next cell.
    /// </summary>
    private void grdSoluciones_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if(e.KeyCode == Keys.Return)
        if( e.Control )
          this.OnFinEdicion();
        else {
          e.Handled = true;
          this.grdSoluciones.ActiveRow.Update();
          this.grdSoluciones.PerformAction(UltraGridAction.NextCellByTabAcrossBands, false, false);
        }
    }

    /// <summary>
    /// New solution rows take the claim id from txtCodigo, so it must hold a number.
    /// </summary>
    private void grdSoluciones_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e) {
      e.Row.Cells["reclamoid"].Value		= System.Convert.ToInt32(this.txtCodigo.Text);
      this.grdSoluciones.ActiveCell	= e.Row.Cells["solucion"];
      this.grdSoluciones.PerformAction(UltraGridAction.EnterEditMode, false, false);
    }

    private void grdSoluciones_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {}

    /// <summary>
    /// With an area chosen, the razon table is replaced by all reasons of that area and LoadCombos
    /// re-enables the editors. With no area chosen, they stay disabled until one is picked.
    /// </summary>
    private void cbxAreaServicio_Leave(object sender, System.EventArgs e) {
      if( this.cbxAreaServicio.Value != System.DBNull.Value ) {
        this.dsReclamo1.razon.Clear();
        PgSqlDataAdapter adapter = new PgSqlDataAdapter("", this.pscConnection);
        adapter.SelectCommand.CommandText = "SELECT * FROM taller.razon WHERE areaservicioid = :areaservicioid;";
        adapter.SelectCommand.Parameters.Add("areaservicioid", PgSqlType.Integer).Value = (int)this.cbxAreaServicio.Value;
        adapter.Fill(this.dsReclamo1, "razon");
        this.LoadCombos();
      }
      else {
        Bodega.AlertasSistema.Warning("Debe seleccionar un area de servicio.");
        this.txtObservaciones.Enabled	= false;
        this.grdRazones.Enabled		= false;
        this.grdSoluciones.Enabled		= false;
      }
    }

    /// <summary>
    /// Fills dsReclamo2.posibles_soluciones with up to 100 distinct solutions from claims in the
    /// chosen area. The last CommandText set before Fill is the query that runs.
    /// </summary>
    private void LoadCombos() {
      this.dsReclamo2.Clear();

      string strSqlCommand1 = @"SELECT DISTINCT razon FROM taller.reclamo_razon rr JOIN taller.reclamo r ON (rr.reclamoid = r.reclamoid) WHERE r.areaservicioid = :value LIMIT 100";
      string strSqlCommand2 = @"SELECT DISTINCT solucion FROM taller.reclamo_solucion rr JOIN taller.reclamo r ON (rr.reclamoid = r.reclamoid) WHERE r.areaservicioid = :value LIMIT 100;";

      PgSqlDataAdapter adapter;
      adapter = new PgSqlDataAdapter(strSqlCommand1, this.pscConnection);
      adapter.SelectCommand.Parameters.Add("value", PgSqlType.Integer).Value = (int)this.cbxAreaServicio.Value;
      adapter.SelectCommand.CommandText = strSqlCommand2;
      adapter.Fill(this.dsReclamo2, "posibles_soluciones");

      this.txtObservaciones.Enabled	= true;
      this.grdRazones.Enabled		= true;
      this.grdSoluciones.Enabled		= true;
    }

    /// <summary>
    /// The drop-down's value member is the description, so the reason id is copied into the row
    /// separately here.
    /// </summary>
    private void ddRazones_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e) {
      if( e.Row != null )
        this.grdRazones.ActiveRow.Cells["razonid"].Value = e.Row.Cells["razonid"].Value;
    }

    /// <summary>
    /// If the typed description matches no row of the loaded razon list, razonid is cleared. Salvar
    /// then stores it as a free-text reason with RazonId -1.
    /// </summary>
    private void grdRazones_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e) {
      if( dsReclamo1.razon.Select("descripcion = '" + e.Row.Cells["descripcion"].Value.ToString().Replace("'", "''") + "'").Length == 0 )
        e.Row.Cells["razonid"].Value = System.DBNull.Value;
    }
	}
}
