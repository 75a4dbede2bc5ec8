namespace Galnelin.WorkShop
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
	using System.Windows.Forms;
	using Devart.Data.PostgreSql;

	using Core;
    using Core.Taller;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.Misc;

    using System.Globalization;

    public class frmSintomaMantenimiento : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddAreas;
        private PgSqlConnection pscConnection;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddInspeccion;
        private ConnectionPool cpConnections;
        private System.Windows.Forms.ToolTip tTool;
        private DataSets.dsHojaInspeccion dsHojaInspeccion1;
		private Sintoma sSintoma;
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private UltraTabControl utTab;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private Panel panel1;
		private UltraLabel ultraLabel1;
		private UltraTextEditor txtFiltro;
		private UltraGrid grdServicios;
		private Panel panel2;
		private UltraButton cmdGuardar;
		private UltraButton cmdCerrar;
		private UltraButton cmdNuevo;
		private UltraButton cmdBorrar;
		private Panel panel3;
		private UltraGrid grdInspecciones;
		private UltraTextEditor txtComentario;
		private Label label4;
		private Label label3;
		private UltraCombo cbxArea;
		private UltraTextEditor txtDescripcion;
		private UltraTextEditor txtCodigo;
		private Label label2;
		private Label label1;
        private UltraCheckEditor chkGeneral;
        private int iCodigo = 1000000000;
        private Sintoma_InspeccionMapper siMapper = null;
        private bool usaPool = false;

		
		public frmSintomaMantenimiento(string sConnectionString)
		{
			InitializeComponent();

			this.cpConnections = ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection = cpConnections.Open();

            usaPool = true;

			CargarTablaPrincipal();
			sSintoma = new Sintoma(pscConnection);
            siMapper = new Sintoma_InspeccionMapper(pscConnection);
		}

        public frmSintomaMantenimiento(PgSqlConnection pConnection)
		{
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usaPool = false;

			CargarTablaPrincipal();
			sSintoma = new Sintoma(pscConnection);
            siMapper = new Sintoma_InspeccionMapper(pscConnection);
		}

		protected override void Dispose( bool disposing )
		{
			if (this.usaPool)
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
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintoma", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid", -1, "ddAreas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomat_sintoma_inspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_servicio_inspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_sintoma_inspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_sintoma_inspeccion", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid", -1, "ddInspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSintomaMantenimiento));
			this.ddAreas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tTool = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel3 = new System.Windows.Forms.Panel();
			this.chkGeneral = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxArea = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtComentario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.ddInspeccion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			((System.ComponentModel.ISupportInitialize)(this.ddAreas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdServicios)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComentario)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddInspeccion)).BeginInit();
			this.SuspendLayout();
			// 
			// ddAreas
			// 
			this.ddAreas.DataMember = "areaservicio";
			this.ddAreas.DataSource = this.dsHojaInspeccion1;
			// 
			// ddAreas
			// 
			this.ddAreas.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn12.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridBand1.UseRowLayout = true;
			this.ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.ddAreas.DisplayMember = "descripcion";
			this.ddAreas.Location = new System.Drawing.Point(84, 96);
			this.ddAreas.Name = "ddAreas";
			this.ddAreas.Size = new System.Drawing.Size(128, 20);
			this.ddAreas.TabIndex = 19;
			this.ddAreas.ValueMember = "areaservicioid";
			this.ddAreas.Visible = false;
			// 
			// dsHojaInspeccion1
			// 
			this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
			this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.utTab);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(452, 506);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento de Sintomas";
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
			this.utTab.Size = new System.Drawing.Size(446, 486);
			this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage2003;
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
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(444, 465);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ddAreas);
			this.ultraTabPageControl1.Controls.Add(this.grdServicios);
			this.ultraTabPageControl1.Controls.Add(this.panel1);
			this.ultraTabPageControl1.Controls.Add(this.panel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(444, 465);
			// 
			// grdServicios
			// 
			this.grdServicios.DataMember = "sintoma";
			this.grdServicios.DataSource = this.dsHojaInspeccion1;
			// 
			// grdServicios
			// 
			this.grdServicios.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdServicios.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn5.Header.Caption = "Código";
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
			ultraGridColumn6.Header.Caption = "Area de Servicio";
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(134, 0);
			ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
			ultraGridColumn7.Header.Caption = "Descripción";
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(274, 0);
			ultraGridColumn8.Hidden = true;
			ultraGridColumn14.Header.Caption = "G";
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(21, 0);
			ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn14,
            ultraGridColumn9});
			ultraGridBand17.UseRowLayout = true;
			this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
			this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.grdServicios.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdServicios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdServicios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdServicios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdServicios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdServicios.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdServicios.DisplayLayout.Override.NullText = "";
			this.grdServicios.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdServicios.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdServicios.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdServicios.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdServicios.Location = new System.Drawing.Point(0, 40);
			this.grdServicios.Name = "grdServicios";
			this.grdServicios.Size = new System.Drawing.Size(444, 377);
			this.grdServicios.TabIndex = 22;
			this.grdServicios.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdServicios_MouseMove);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtFiltro);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(444, 40);
			this.panel1.TabIndex = 20;
			// 
			// txtFiltro
			// 
			this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtFiltro.Location = new System.Drawing.Point(0, 16);
			this.txtFiltro.Name = "txtFiltro";
			this.txtFiltro.Size = new System.Drawing.Size(444, 22);
			this.txtFiltro.TabIndex = 1;
			this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(444, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Filtrar por Descripción:";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ddInspeccion);
			this.ultraTabPageControl2.Controls.Add(this.grdInspecciones);
			this.ultraTabPageControl2.Controls.Add(this.panel3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(444, 465);
			// 
			// ddInspeccion
			// 
			this.ddInspeccion.DataMember = "inspeccion";
			this.ddInspeccion.DataSource = this.dsHojaInspeccion1;
			// 
			// ddInspeccion
			// 
			this.ddInspeccion.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn10.Hidden = true;
			appearance37.BorderColor = System.Drawing.Color.White;
			ultraGridColumn11.CellAppearance = appearance37;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn15.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridBand7.UseRowLayout = true;
			this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.ddInspeccion.DisplayMember = "descripcion";
			this.ddInspeccion.DropDownWidth = 400;
			this.ddInspeccion.Location = new System.Drawing.Point(24, 200);
			this.ddInspeccion.Name = "ddInspeccion";
			this.ddInspeccion.Size = new System.Drawing.Size(400, 40);
			this.ddInspeccion.TabIndex = 27;
			this.ddInspeccion.Text = "ultraDropDown1";
			this.ddInspeccion.ValueMember = "inspeccionid";
			this.ddInspeccion.Visible = false;
			this.ddInspeccion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ddInspeccion_MouseMove);
			// 
			// grdInspecciones
			// 
			this.grdInspecciones.DataMember = "t_sintoma_inspeccion";
			this.grdInspecciones.DataSource = this.dsHojaInspeccion1;
			// 
			// grdInspecciones
			// 
			this.grdInspecciones.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdInspecciones.DisplayLayout.AddNewBox.Hidden = false;
			this.grdInspecciones.DisplayLayout.AddNewBox.Prompt = "Agregar...";
			this.grdInspecciones.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.Caption = "Inspecciones";
			ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(400, 0);
			ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridBand11.AddButtonCaption = "Inspección";
			ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20});
			ultraGridBand11.UseRowLayout = true;
			this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.grdInspecciones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdInspecciones.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdInspecciones.DisplayLayout.Override.NullText = "";
			this.grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdInspecciones.Location = new System.Drawing.Point(0, 144);
			this.grdInspecciones.Name = "grdInspecciones";
			this.grdInspecciones.Size = new System.Drawing.Size(444, 321);
			this.grdInspecciones.TabIndex = 29;
			this.grdInspecciones.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdInspecciones_Error);
			this.grdInspecciones.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdInspecciones_MouseMove);
			this.grdInspecciones.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdInspecciones_AfterRowInsert);
			this.grdInspecciones.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdInspecciones_BeforeRowsDeleted);
			this.grdInspecciones.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdInspecciones_BeforeRowCancelUpdate);
			this.grdInspecciones.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdInspecciones_AfterCellUpdate);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.chkGeneral);
			this.panel3.Controls.Add(this.cbxArea);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.txtDescripcion);
			this.panel3.Controls.Add(this.txtCodigo);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.txtComentario);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(444, 144);
			this.panel3.TabIndex = 28;
			// 
			// chkGeneral
			// 
			this.chkGeneral.Location = new System.Drawing.Point(280, 64);
			this.chkGeneral.Name = "chkGeneral";
			this.chkGeneral.Size = new System.Drawing.Size(148, 20);
			this.chkGeneral.TabIndex = 26;
			this.chkGeneral.Text = "Sintoma General";
			// 
			// cbxArea
			// 
			this.cbxArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cbxArea.DataMember = "areaservicio";
			this.cbxArea.DataSource = this.dsHojaInspeccion1;
			// 
			// cbxArea
			// 
			this.cbxArea.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn21.Hidden = true;
			appearance35.BorderColor = System.Drawing.Color.Black;
			ultraGridColumn22.CellAppearance = appearance35;
			ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
			ultraGridBand12.Header.Caption = "";
			ultraGridBand12.ColHeadersVisible = false;
			ultraGridBand12.UseRowLayout = true;
			this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
			this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.cbxArea.DisplayMember = "descripcion";
			this.cbxArea.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.cbxArea.Location = new System.Drawing.Point(80, 36);
			this.cbxArea.Name = "cbxArea";
			this.cbxArea.Size = new System.Drawing.Size(188, 22);
			this.cbxArea.TabIndex = 0;
			this.cbxArea.ValueMember = "areaservicioid";
			this.cbxArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxArea_KeyDown);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 28);
			this.label3.TabIndex = 24;
			this.label3.Text = "Area de Servicio:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 16);
			this.label4.TabIndex = 25;
			this.label4.Text = "Comentario:";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtDescripcion.Location = new System.Drawing.Point(80, 64);
			this.txtDescripcion.MaxLength = 200;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(188, 22);
			this.txtDescripcion.TabIndex = 1;
			this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
			// 
			// txtCodigo
			// 
			appearance33.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtCodigo.Appearance = appearance33;
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtCodigo.Enabled = false;
			this.txtCodigo.Location = new System.Drawing.Point(80, 8);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(188, 22);
			this.txtCodigo.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 16);
			this.label2.TabIndex = 19;
			this.label2.Text = "Sintoma:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 16);
			this.label1.TabIndex = 18;
			this.label1.Text = "Código:";
			// 
			// txtComentario
			// 
			this.txtComentario.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtComentario.Location = new System.Drawing.Point(80, 92);
			this.txtComentario.MaxLength = 200;
			this.txtComentario.Multiline = true;
			this.txtComentario.Name = "txtComentario";
			this.txtComentario.Size = new System.Drawing.Size(356, 48);
			this.txtComentario.TabIndex = 2;
			this.txtComentario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComentario_KeyDown);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.cmdGuardar);
			this.panel2.Controls.Add(this.cmdCerrar);
			this.panel2.Controls.Add(this.cmdNuevo);
			this.panel2.Controls.Add(this.cmdBorrar);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 417);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(444, 48);
			this.panel2.TabIndex = 22;
			// 
			// cmdGuardar
			// 
			appearance34.Image = 2;
			appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance34.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance34;
			this.cmdGuardar.ImageList = this.imageList1;
			this.cmdGuardar.Location = new System.Drawing.Point(136, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
			this.cmdGuardar.TabIndex = 8;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.ImageList = this.imageList1;
			this.cmdCerrar.Location = new System.Drawing.Point(304, 4);
			this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
			this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cancelar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdNuevo
			// 
			appearance2.Image = 3;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.ImageList = this.imageList1;
			this.cmdNuevo.Location = new System.Drawing.Point(52, 4);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
			this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdBorrar
			// 
			appearance3.Image = 1;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBorrar.Appearance = appearance3;
			this.cmdBorrar.ImageList = this.imageList1;
			this.cmdBorrar.Location = new System.Drawing.Point(220, 4);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
			this.cmdBorrar.TabIndex = 6;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			// 
			// frmSintomaMantenimiento
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(452, 506);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmSintomaMantenimiento";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sintomas";
			((System.ComponentModel.ISupportInitialize)(this.ddAreas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdServicios)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbxArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComentario)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddInspeccion)).EndInit();
			this.ResumeLayout(false);

		}


		private void CargarTablaPrincipal()
		{	
			this.dsHojaInspeccion1.Clear();

			if(pscConnection.State != ConnectionState.Open)
			{
				if(usaPool)
					pscConnection = cpConnections.Open();
				else
					pscConnection.Open();
			}

			PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM taller.areaservicio;",pscConnection);			
			da.Fill(dsHojaInspeccion1,"areaservicio");
			
			da = new PgSqlDataAdapter("SELECT * FROM taller.sintoma;",pscConnection);			
			da.Fill(dsHojaInspeccion1,"sintoma");

			da = new PgSqlDataAdapter("SELECT * FROM taller.inspeccion ORDER BY descripcion;",pscConnection);
			da.Fill(dsHojaInspeccion1,"inspeccion");
		}

		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if(e.Tab.Key == "agregar_modificar")
			{
				try
				{
					dsHojaInspeccion1.t_sintoma_inspeccion.Clear();
					siMapper = new Sintoma_InspeccionMapper(pscConnection);
					txtCodigo.Text = txtDescripcion.Text = txtComentario.Text = "";
					if(sSintoma.RecuperarRegistro(Convert.ToInt32(this.grdServicios.ActiveRow.Cells["sintomaid"].Value)))
					{
						sSintoma.ModificarRegistro();
						siMapper.RecuperarRegistros(sSintoma.Codigo);
						siMapper.FillTable(dsHojaInspeccion1.t_sintoma_inspeccion, sSintoma.Codigo);
                        
						txtCodigo.Text = sSintoma.Codigo.ToString();
						cbxArea.Value = sSintoma.AreaServicio.Codigo;
						txtDescripcion.Text = sSintoma.Descripcion;
						txtComentario.Text = sSintoma.Comentario;
						chkGeneral.Checked = sSintoma.General;
                        txtDescripcion.Enabled = true;
					}
					else
					{
						Bodega.AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + sSintoma.Message);
						sSintoma.AgregarRegistro();
					}
				}
				catch(IndexOutOfRangeException)
				{
					sSintoma.AgregarRegistro();
				}
				catch(NullReferenceException)
				{
					sSintoma.AgregarRegistro();					
				}
				finally
				{
					cbxArea.Focus();
				}
			}
			else if(e.Tab.Key == "grid")
			{
				sSintoma = new Sintoma(pscConnection);
			}       
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			utTab.SelectedTab = utTab.Tabs["agregar_modificar"];

			sSintoma = new Sintoma(pscConnection);
			sSintoma.AgregarRegistro();

			siMapper = new Sintoma_InspeccionMapper(pscConnection);
			dsHojaInspeccion1.t_sintoma_inspeccion.Clear();
			txtCodigo.Text = iCodigo.ToString();
            DataSets.dsHojaInspeccion.sintomaRow r = (DataSets.dsHojaInspeccion.sintomaRow)dsHojaInspeccion1.sintoma.NewRow();
			r.sintomaid = iCodigo++;
			dsHojaInspeccion1.sintoma.AddsintomaRow(r);
			txtComentario.Text = "";
			txtDescripcion.Text = "";
			cbxArea.Focus();
		}

		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if(!sSintoma.Recuperado || utTab.SelectedTab.Key == "grid")
			{
				try
				{
					int id = Convert.ToInt32(grdServicios.ActiveRow.Cells["sintomaid"].Value);
					if(!sSintoma.RecuperarRegistro(id))
					{
						Bodega.AlertasSistema.Error(sSintoma.Message);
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

			if(Bodega.AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == DialogResult.Yes)
			{
				sSintoma.BorrarRegistro();
				
				PgSqlTransaction tr = pscConnection.BeginTransaction();

				if(sSintoma.SalvarBaseDatos(tr))
				{
					tr.Commit();
					sSintoma.Commit();
					Bodega.AlertasSistema.Saved();
					CargarTablaPrincipal();
					utTab.SelectedTab = utTab.Tabs["grid"];
				}
				else
				{
					tr.Rollback();
					sSintoma.Rollback();
					Bodega.AlertasSistema.NotSaved(sSintoma.Message);
				}
			}
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			sSintoma.Descripcion = txtDescripcion.Text;
			sSintoma.AreaServicio.RecuperarRegistro((int)cbxArea.Value);
			sSintoma.Comentario = txtComentario.Text;
			sSintoma.General = chkGeneral.Checked;

			PgSqlTransaction tr = pscConnection.BeginTransaction();

			if(sSintoma.SalvarBaseDatos(tr) && siMapper.SalvarBaseDatos(tr, sSintoma))
			{
				sSintoma.Commit();
				tr.Commit();

				Bodega.AlertasSistema.Saved();
				CargarTablaPrincipal();
				utTab.SelectedTab = utTab.Tabs["grid"];
			}
			else
			{
				sSintoma.Rollback();
				tr.Rollback();

				Bodega.AlertasSistema.NotSaved(sSintoma.Message + "\n" + siMapper.Message);
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ddInspeccion_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)this.ddInspeccion.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y)).GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
			if(row != null)
			{
				tTool.SetToolTip(grdInspecciones, row.Cells["comentario"].Text);
			}
		}
		private void grdInspecciones_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{			
			Infragistics.Win.UIElement element = this.grdInspecciones.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

			try
			{
                UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
				if(row != null)
				{					
					DataRow[] dr = dsHojaInspeccion1.inspeccion.Select("inspeccionid = " + (int)row.Cells["inspeccionid"].Value);
					tTool.SetToolTip(grdInspecciones, (string)dr[0]["comentario"]);
				}
			}
			catch (InvalidCastException ){}
		}

		private void grdInspecciones_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if(e.Cell.Column.Key == "inspeccionid")
			{
				siMapper[e.Cell.Row.Index] = (int)e.Cell.Value;
			}
		}

		private void grdInspecciones_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			siMapper.Add(null);
			int codigo;
			if(int.TryParse(txtCodigo.Text, out codigo))
				e.Row.Cells["sintomaid"].Value = codigo;
		}

		private void grdInspecciones_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.DisplayPromptMsg = false;
			if(Bodega.AlertasSistema.Question("Esto eliminara la inspección seleccionada, esta seguro?") != DialogResult.Yes)
			{
				e.Cancel = true;
				return;
			}
			siMapper.RemoveAt(e.Rows[0].Index);
		}

		private void grdInspecciones_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if(e.Row.IsAddRow)
				siMapper.RemoveAt(e.Row.Index);
		}

		private void grdInspecciones_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if((e.ErrorType == Infragistics.Win.UltraWinGrid.ErrorType.Data) && this.grdInspecciones.ActiveRow.Cells["inspeccionid"].Value.GetType() == typeof(System.DBNull))
			{
				e.ErrorText = "La celda debe contener una inspección, no puede quedar vacia.\nSi desea terminar de editar seleccione la celda y presione la tecla 'Esc' hasta que la celda haya sido borrada.";
			}
		}

		private void grdServicios_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Infragistics.Win.UIElement element = this.grdServicios.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

			try
			{
                UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                if (row != null)
                {
                    tTool.SetToolTip((Control)sender, (string)row.Cells["comentario"].Value);					
                }
            }
            catch (InvalidCastException ) { }
        }

        private void cbxArea_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDescripcion.Focus();
        }

        private void txtDescripcion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                txtComentario.Focus();
        }

        private void txtComentario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                grdInspecciones.Focus();
        }

        private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
        {
            grdServicios.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            grdServicios.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
        }   
	}
}
