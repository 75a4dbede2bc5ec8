/*
 * A Windows Forms screen for maintaining vehicle models stored in taller.modelo, each linked to a
 * brand from taller.marca. The grid tab shows models loaded into a typed dataset, filtered by the
 * text box and option set. Opening the edit tab loads the grid's active row into the Modelo held
 * in mMarca and into the editors. Saving copies the editors back into mMarca, writes it inside a
 * transaction on the shared connection, reloads the dataset and returns to the grid. Deleting
 * marks the record and then goes through the same save path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.WorkShop;
using Infragistics.Win.UltraWinTabControl;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	public class frmModeloMantenimiento : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip tTool;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnio;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbxMarca;
		private System.ComponentModel.IContainer components;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpConnections;
		private Panel panel1;
		private UltraGrid grdMarcas;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osFilter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Label label5;
		private Panel panel2;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxEstilo;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		/// <summary>
		/// The model being added or edited. It is replaced with a fresh instance whenever the grid
		/// tab is shown and after each successful save.
		/// </summary>
		private Galnelin.Core.Taller.Modelo mMarca;
		/// <summary>
		/// True only when the constructor took the connection from the pool; Dispose uses it to
		/// decide whether to hand the connection back.
		/// </summary>
		private bool usaPool;

		public frmModeloMantenimiento(string sConnectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            cpConnections = ConnectionPool.InstanceOf( sConnectionString );
			this.pscConnection = this.cpConnections.Open();
			this.usaPool = true;
			// The tables are loaded before mMarca exists; loading uses only the dataset and the
			// connection.
			this.CargarTablaPrincipal();
            this.mMarca = new Galnelin.Core.Taller.Modelo( this.pscConnection );
		}

		/// <summary>
		/// The caller keeps ownership of this connection; usaPool is false, so Dispose leaves it
		/// alone.
		/// </summary>
		public frmModeloMantenimiento( PgSqlConnection pConnection )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usaPool = false;
			this.CargarTablaPrincipal();
            this.mMarca = new Galnelin.Core.Taller.Modelo( this.pscConnection );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pooled connection is released before the components are disposed, whether or not
			// disposing is true.
			if( this.usaPool )
			{
				this.cpConnections.Close( this.pscConnection );
				this.pscConnection = null;
			}


			if( disposing )
			{
				if (components != null) 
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
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modelo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estilo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloespecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 0);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marca", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("origen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcamodelo");
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcamodelo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModeloMantenimiento));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdMarcas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osFilter = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbxEstilo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.tTool = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osFilter)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdMarcas);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(492, 445);
            // 
            // grdMarcas
            // 
            this.grdMarcas.DataMember = "modelo";
            this.grdMarcas.DataSource = this.dsVehiculoEspecificacion1;
            this.grdMarcas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn14.Hidden = true;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Año";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Modelo";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.Caption = "Marca";
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.Caption = "Estilo";
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            band0.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn24});
            band0.UseRowLayout = true;
            this.grdMarcas.DisplayLayout.BandsSerializer.Add(band0);
            this.grdMarcas.DisplayLayout.BandsSerializer.Add(band1);
            this.grdMarcas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdMarcas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdMarcas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdMarcas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdMarcas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdMarcas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdMarcas.DisplayLayout.Override.NullText = "";
            this.grdMarcas.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdMarcas.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdMarcas.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdMarcas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdMarcas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMarcas.Location = new System.Drawing.Point(0, 60);
            this.grdMarcas.Name = "grdMarcas";
            this.grdMarcas.Size = new System.Drawing.Size(492, 345);
            this.grdMarcas.TabIndex = 22;
            this.grdMarcas.DoubleClick += new System.EventHandler(this.grdMarcas_DoubleClick);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFiltro);
            this.panel1.Controls.Add(this.osFilter);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 60);
            this.panel1.TabIndex = 20;
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(0, 36);
            this.txtFiltro.MaxLength = 200;
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(492, 22);
            this.txtFiltro.TabIndex = 6;
            this.tTool.SetToolTip(this.txtFiltro, "Ingrese un criterio de busqueda para las marcas");
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osFilter
            // 
            this.osFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osFilter.CheckedIndex = 0;
            this.osFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.osFilter.ItemAppearance = appearance19;
            valueListItem1.DataValue = "marca";
            valueListItem1.DisplayText = "Marca";
            valueListItem2.DataValue = "modelo";
            valueListItem2.DisplayText = "Modelo";
            valueListItem3.DataValue = "anio";
            valueListItem3.DisplayText = "Año";
            valueListItem4.DataValue = "estilo";
            valueListItem4.DisplayText = "Estilo";
            this.osFilter.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.osFilter.ItemSpacingHorizontal = 20;
            this.osFilter.ItemSpacingVertical = 2;
            this.osFilter.Location = new System.Drawing.Point(0, 16);
            this.osFilter.Name = "osFilter";
            this.osFilter.Size = new System.Drawing.Size(492, 20);
            this.osFilter.TabIndex = 5;
            this.osFilter.Text = "Marca";
            this.tTool.SetToolTip(this.osFilter, "Seleccione el criterio con el que desea filtrar la información de las marcas");
            this.osFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.osFilter_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(492, 16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Filtrar por:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cbxEstilo);
            this.ultraTabPageControl2.Controls.Add(this.label5);
            this.ultraTabPageControl2.Controls.Add(this.cbxMarca);
            this.ultraTabPageControl2.Controls.Add(this.label4);
            this.ultraTabPageControl2.Controls.Add(this.txtAnio);
            this.ultraTabPageControl2.Controls.Add(this.label3);
            this.ultraTabPageControl2.Controls.Add(this.txtDescripcion);
            this.ultraTabPageControl2.Controls.Add(this.txtCodigo);
            this.ultraTabPageControl2.Controls.Add(this.label2);
            this.ultraTabPageControl2.Controls.Add(this.label1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(492, 445);
            // 
            // cbxEstilo
            // 
            this.cbxEstilo.AutoComplete = true;
            this.cbxEstilo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxEstilo.Location = new System.Drawing.Point(68, 148);
            this.cbxEstilo.Name = "cbxEstilo";
            this.cbxEstilo.Size = new System.Drawing.Size(296, 22);
            this.cbxEstilo.TabIndex = 3;
            this.cbxEstilo.Text = null;
            this.tTool.SetToolTip(this.cbxEstilo, "Seleccione o Ingrese el estilo del vehiculos para este modelo");
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "Estilo:";
            // 
            // cbxMarca
            // 
            this.cbxMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxMarca.DataMember = "marca";
            this.cbxMarca.DataSource = this.dsVehiculoEspecificacion1;
            this.cbxMarca.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Hidden = true;
            band2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            band2.ColHeadersVisible = false;
            band2.UseRowLayout = true;
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(band2);
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(band3);
            this.cbxMarca.DisplayLayout.BandsSerializer.Add(band4);
            this.cbxMarca.DisplayMember = "marca_desc";
            this.cbxMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxMarca.Location = new System.Drawing.Point(68, 92);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Size = new System.Drawing.Size(296, 22);
            this.cbxMarca.TabIndex = 1;
            this.tTool.SetToolTip(this.cbxMarca, "Marca para el modelo que se esta modificando");
            this.cbxMarca.ValueMember = "marcaid";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Año:";
            // 
            // txtAnio
            // 
            this.txtAnio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtAnio.FormatString = "#0";
            this.txtAnio.Location = new System.Drawing.Point(68, 120);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(124, 22);
            this.txtAnio.TabIndex = 2;
            this.tTool.SetToolTip(this.txtAnio, "Año del modelo");
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "Marca:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDescripcion.Location = new System.Drawing.Point(68, 64);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(296, 22);
            this.txtDescripcion.TabIndex = 0;
            this.tTool.SetToolTip(this.txtDescripcion, "Descripción del modelo");
            // 
            // txtCodigo
            // 
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigo.Appearance = appearance9;
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(68, 36);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(124, 22);
            this.txtCodigo.TabIndex = 20;
            this.tTool.SetToolTip(this.txtCodigo, "Código del modelo (Autogenerado)");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Modelo:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 18;
            this.label1.Text = "Código:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdNuevo);
            this.panel2.Controls.Add(this.cmdCerrar);
            this.panel2.Controls.Add(this.cmdBorrar);
            this.panel2.Controls.Add(this.cmdGuardar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 405);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 40);
            this.panel2.TabIndex = 22;
            // 
            // cmdNuevo
            // 
            appearance10.Image = 3;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance10;
            this.cmdNuevo.ImageList = this.imageList1;
            this.cmdNuevo.Location = new System.Drawing.Point(60, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(88, 40);
            this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.tTool.SetToolTip(this.cmdNuevo, "Presione para ingresar un modelo nuevo");
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            // 
            // cmdCerrar
            // 
            appearance3.Image = 0;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance3;
            this.cmdCerrar.ImageList = this.imageList1;
            this.cmdCerrar.Location = new System.Drawing.Point(324, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cancelar (F12)";
            this.tTool.SetToolTip(this.cmdCerrar, "Presione para cerrar la ventana");
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance1.Image = 1;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance1;
            this.cmdBorrar.ImageList = this.imageList1;
            this.cmdBorrar.Location = new System.Drawing.Point(236, 0);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(88, 40);
            this.cmdBorrar.TabIndex = 6;
            this.cmdBorrar.Text = "Borrar";
            this.tTool.SetToolTip(this.cmdBorrar, "Presione para borrar el modelo seleccionado");
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdGuardar
            // 
            appearance2.Image = 2;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance2;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.ImageList = this.imageList1;
            this.cmdGuardar.Location = new System.Drawing.Point(148, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(88, 40);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.tTool.SetToolTip(this.cmdGuardar, "Presione para guardar los cambios realizados al modelo");
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utTab);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 486);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Modelos";
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(3, 17);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(494, 466);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utTab.TabIndex = 0;
            ultraTab1.Key = "grid";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Areas de Mantenimiento";
            ultraTab2.Key = "agregar_modificar";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Agregar/Modificar";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.panel2);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(492, 445);
            // 
            // frmModeloMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(500, 486);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmModeloMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Modelos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModeloMantenimiento_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osFilter)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reloads brands, models and the style list from the database, discarding any rows the
		/// dataset already held.
		/// </summary>
		private void CargarTablaPrincipal()
		{
			this.dsVehiculoEspecificacion1.Clear();
			// A connection found not open is replaced with a new one from the pool.
			if( this.pscConnection.State != System.Data.ConnectionState.Open )
			{
				this.pscConnection = this.cpConnections.Open();
			}
			PgSqlDataAdapter adapterM = new PgSqlDataAdapter( "SELECT * " +
													 "FROM taller.marca " +
													 "ORDER BY marca;",
													 this.pscConnection );
			adapterM.Fill( this.dsVehiculoEspecificacion1, "marca" );
			PgSqlDataAdapter adapter = new PgSqlDataAdapter( "SELECT * " +
													 "FROM taller.modelo " +
													 "ORDER BY modelo;",
													 this.pscConnection );
			adapter.Fill( this.dsVehiculoEspecificacion1, "modelo" );
			// Rellenando combo de estilos
			PgSqlCommand cmd = new PgSqlCommand("SELECT DISTINCT estilo FROM taller.modelo ORDER BY estilo;", this.pscConnection);
			PgSqlDataReader dr = cmd.ExecuteReader();
			this.cbxEstilo.Items.Clear();
			while(dr.Read()) 
			{
				this.cbxEstilo.Items.Add(dr.GetString(0));
			}
			// The reader is closed so it does not stay open on the shared connection.
			dr.Close();
		}
	
		/// <summary>
		/// The edit tab loads the grid's active row into mMarca, or falls back to add mode. The
		/// grid tab drops any pending edit.
		/// </summary>
		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if( e.Tab.Key == "agregar_modificar" )
			{
                try
                {
                    // With no active row, ActiveRow is null and the NullReferenceException below
                    // switches to add mode. A failed lookup also ends in add mode, after an error
                    // message.
                    if (!mMarca.RecuperarRegistro(System.Convert.ToInt32(this.grdMarcas.ActiveRow.Cells["modeloid"].Value)))
                    {
                        AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + mMarca.Message);
                        mMarca.AgregarRegistro();
                    }
                    else
                    {
                        // Modify mode is set before the fields are copied out, so a later save
                        // updates this record.
                        this.mMarca.ModificarRegistro();
                        this.txtCodigo.Text = mMarca.Codigo.ToString();
                        this.txtDescripcion.Text = mMarca.Descripcion;
                        this.cbxMarca.Value = mMarca.Marca.Codigo;
                        this.txtAnio.Value = mMarca.Anio;
                        this.cbxEstilo.Text = mMarca.Estilo;
                        this.txtDescripcion.Enabled = true;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    this.mMarca.AgregarRegistro();
                }
                catch (NullReferenceException)
                {
                    this.mMarca.AgregarRegistro();
                }
				finally
				{
					// Save is enabled on every path, including the add-mode fallbacks.
					this.txtDescripcion.Focus();
					this.cmdGuardar.Enabled = true;
				}
			}
			else if( e.Tab.Key == "grid" )
			{
				// A new Modelo discards whatever was loaded. Disabling Save also blocks F9, which
				// checks Enabled.
				this.mMarca = new Galnelin.Core.Taller.Modelo( this.pscConnection );
				this.cmdGuardar.Enabled = false;
			}
		}

		/// <summary>
		/// The casts need the brand combo and the year editor to hold boxed ints; an empty value
		/// throws before any transaction starts.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			this.mMarca.Descripcion = this.txtDescripcion.Text;
			this.mMarca.Marca.RecuperarRegistro( (int)this.cbxMarca.Value );
			this.mMarca.Anio = (int)this.txtAnio.Value;
			this.mMarca.Estilo = this.cbxEstilo.Text;
			// mMarca's own Commit and Rollback are paired with the database transaction's, so both
			// sides end in the same state.
			PgSqlTransaction tTransaccion = this.pscConnection.BeginTransaction();
			if( this.mMarca.SalvarBaseDatos( tTransaccion ) )
			{
				this.mMarca.Commit();
				tTransaccion.Commit();
				AlertasSistema.Saved();
				this.CargarTablaPrincipal();
				// Selecting the grid tab fires SelectedTabChanged, which also replaces mMarca.
				this.utTab.SelectedTab = this.utTab.Tabs["grid"];
				this.mMarca = new Galnelin.Core.Taller.Modelo( this.pscConnection );
			}
			else
			{
				this.mMarca.Rollback();
				tTransaccion.Rollback();
				AlertasSistema.NotSaved( this.mMarca.Message );
			}
		}

		/// <summary>
		/// The tab is selected first because that fires SelectedTabChanged, which loads the active
		/// grid row. The fresh Modelo created afterwards replaces it. The brand and style combos
		/// are not cleared, so they keep what that load put in them.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			this.utTab.SelectedTab = this.utTab.Tabs["agregar_modificar"];
			this.mMarca = new Galnelin.Core.Taller.Modelo( this.pscConnection );
			this.mMarca.AgregarRegistro();
			this.txtCodigo.Text = "";
			this.txtDescripcion.Text = "";
			// A new model defaults to the current year, for example 2024 if the clock says so.
			this.txtAnio.Value = DateTime.Now.Year;
			this.txtDescripcion.Enabled = true;
			this.txtDescripcion.Focus();
		}

		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			// On the grid tab, or when nothing has been loaded, the active grid row is fetched
			// first. With no active row the method returns silently.
			if( !this.mMarca.Recuperado || this.utTab.SelectedTab.Key == "grid" )
			{
                try
                {
                    int iMarca = Convert.ToInt32(this.grdMarcas.ActiveRow.Cells["modeloid"].Value);
                    if (!this.mMarca.RecuperarRegistro(iMarca))
                    {
                        AlertasSistema.Error(this.mMarca.Message);
                        return;
                    }
                    // The save below reads the brand from the edit tab's combo.
                    this.cbxMarca.Value = this.mMarca.Marca.Codigo;
                }
                catch (IndexOutOfRangeException)
                {
                    return;
                }
                catch (NullReferenceException)
                {
                    return;
                }
			}
			// The editors are refilled from the record because cmdGuardar_Click reads its values
			// from them. BorrarRegistro marks the record, and the save call performs the delete in
			// a transaction.
			if( AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == System.Windows.Forms.DialogResult.Yes )
			{
				this.txtDescripcion.Text = this.mMarca.Descripcion;
				this.cbxMarca.Value = this.mMarca.Marca.Codigo;
				this.txtAnio.Value = this.mMarca.Anio;
				this.cbxEstilo.Text = this.mMarca.Estilo;
				this.mMarca.BorrarRegistro();
				this.cmdGuardar_Click( sender, e );
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Sets the grid's tooltip to the brand description plus modelo_desc of the row under the
		/// mouse. A cell holding DBNull fails the string cast, and the tooltip is left unchanged.
		/// </summary>
		private void grdMarcas_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            UIElement element = this.grdMarcas.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            try
            {
                UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    // The brand is looked up by marcaid in the marca table; for marcaid 5 the
                    // filter is marcaid = '5'.
                    DataRow[] rwMarca = this.dsVehiculoEspecificacion1.marca.Select("marcaid = '"+Convert.ToString(row.Cells["marcaid"].Value)+"'");
                    this.tTool.SetToolTip(
                        (Control)sender,
                        (string)rwMarca[0]["marca_desc"] + " " + (string)row.Cells["modelo_desc"].Value);
                }
            }
            catch (InvalidCastException)
            {
            }
		}

		/// <summary>
		/// Existing filters are cleared on every change, so an empty box shows all rows. Brand
		/// matches anywhere in marca_desc, for example *Toy*. Model, year and style match by
		/// prefix, for example Cor*. The model filter applies to the hidden modelo column, not to
		/// the modelo_desc column shown in the grid.
		/// </summary>
		private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
		{
			this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			if (this.txtFiltro.Text != "")
			{
                switch ((string)this.osFilter.Value)
                {
                    case "marca":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["marca_desc"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + this.txtFiltro.Text + "*");
                        break;
                    case "modelo":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["modelo"].FilterConditions.Add(FilterComparisionOperator.Like, this.txtFiltro.Text + "*");
                        break;
                    case "anio":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["anio"].FilterConditions.Add(FilterComparisionOperator.Like, this.txtFiltro.Text + "*");
                        break;
                    case "estilo":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["estilo"].FilterConditions.Add(FilterComparisionOperator.Like, this.txtFiltro.Text + "*");
                        break;
                }
			}
		}

		/// <summary>
		/// Enter moves from the filter choice to the filter text.
		/// </summary>
		private void osFilter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == System.Windows.Forms.Keys.Enter )
			{
				this.txtFiltro.Focus();
			}
		}

		/// <summary>
		/// KeyPreview is set, so these keys reach the form before the focused control. F9 saves
		/// only when the Save button is enabled; F8 and F12 always run.
		/// </summary>
		private void frmModeloMantenimiento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch( e.KeyCode )
			{
				case System.Windows.Forms.Keys.F9:
					if( this.cmdGuardar.Enabled )
					{
						this.cmdGuardar_Click( sender, EventArgs.Empty );
					}
					break;
				case System.Windows.Forms.Keys.F8:
					this.cmdNuevo_Click( sender, EventArgs.Empty );
					break;
				case System.Windows.Forms.Keys.F12:
					this.cmdCerrar_Click( sender, EventArgs.Empty );
					break;
			}
		}

		private void grdMarcas_DoubleClick(object sender, System.EventArgs e)
		{
			// Changing the tab fires SelectedTabChanged, which loads the double-clicked active row
			// for editing.
			this.utTab.SelectedTab = this.utTab.Tabs["agregar_modificar"];
		}

	}
}
