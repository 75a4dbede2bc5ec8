/*
 * A Windows Forms screen for maintaining claim reasons in taller.razon and the symptoms linked to
 * each one. The "razones" tab lists every reason in grdRazones, bound to dsReclamo1, with a
 * description filter. The "agregar_modificar" tab edits a single razon row and its t_razon_sintoma
 * rows, both held in dsReclamo2. Switching tabs drives the flow: going to the list clears the edit
 * data, creates a fresh Razon and reloads; going to the edit tab either copies the selected row or
 * adds a new one. Saving writes the reason and its symptom links in one transaction on the shared
 * connection.
 */
#region

using System;
using System.Windows.Forms;
using Galnelin.Bodega;
using Galnelin.Core.Taller;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Uom = Galnelin.WorkShop.DataSets.dsReclamo;

#endregion

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Summary description for frmRazonMantenimiento.
    /// </summary>
    public class frmRazonMantenimiento : Form
    {
        #region Control Vars

        /// <summary>
        /// Set only by the connection-string constructor; Dispose uses it only when usaPool is
        /// true.
        /// </summary>
        private Core.ConnectionPool cpPool;
        private DataSets.dsReclamo dsReclamo1;
        private DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private GroupBox groupBox1;
        /// <summary>
        /// Business object that the edit tab fills and saves. It is replaced each time the list tab
        /// is selected, so values from an earlier edit do not carry over.
        /// </summary>
        private Core.Taller.Razon rRazon;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Panel panel3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds only the reason being edited (one razon row) and its symptom links, while
        /// dsReclamo1 holds the full list for grdRazones.
        /// </summary>
        private DataSets.dsReclamo dsReclamo2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdRazones;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSintomas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddSintoma;
        private ImageList imageList1;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxArea;
        private UltraDropDown ddRazon;
        /// <summary>
        /// Set when a symptom cell update is cancelled for an empty value. BeforeCellDeactivate and
        /// MouseUp use it to put the user back in that cell, then clear it.
        /// </summary>
        private UltraGridCell _ErrorCell;
        /// <summary>
        ///     ConnectionPool interno de la aplicacion. SOLO USAR CUANDO
        ///     EL USUARIO DECIDE.
        /// </summary>
        private PgSqlConnection pscConnection;

        /// <summary>
        /// Temporary razonid for new rows, incremented on each use. The first new reason in this
        /// form instance gets 1000000 and the next gets 1000001.
        /// </summary>
        private int iCodigo = 1000000;

        /// <summary>
        ///     Esta variable se usa para decidir si se usa la conexion interna
        ///     o se usa la suministrada por el objeto padre.
        /// </summary>
        private bool usaPool;

        #endregion

        /// <summary>
        /// Gets the pool for the connection string, opens a connection and sets usaPool so Dispose
        /// returns it. Service areas are then loaded into dsHojaInspeccion1, which feeds cbxArea
        /// and ddRazon.
        /// </summary>
        public frmRazonMantenimiento(string sConnectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            cpPool = Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;
            var pdaDataAdapter = new PgSqlDataAdapter("SELECT * FROM taller.areaservicio;",
                pscConnection);

            pdaDataAdapter.Fill(dsHojaInspeccion1, "areaservicio");
        }

        /// <summary>
        /// Uses the caller's connection; usaPool is false, so Dispose leaves this connection for
        /// the caller to close.
        /// </summary>
        public frmRazonMantenimiento(PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            pscConnection = pConnection;
            usaPool = false;
            var pdaDataAdapter = new PgSqlDataAdapter("SELECT * FROM taller.areaservicio;",
                pscConnection);

            pdaDataAdapter.Fill(dsHojaInspeccion1, "areaservicio");
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a connection opened from the pool in the constructor is handed back here.
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razon", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razonid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prioridad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid", -1, "ddRazon", 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razont_reclamo_razon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razont_razon_sintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razont_reclamo_razon", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("razont_razon_sintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razonid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid", -1, "ddSintoma");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomat_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_razon_sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("razonid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid", -1, "ddSintoma");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRazonMantenimiento));
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdRazones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsReclamo1 = new Galnelin.WorkShop.DataSets.dsReclamo();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddSintoma = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.grdSintomas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsReclamo2 = new Galnelin.WorkShop.DataSets.dsReclamo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbxArea = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNotas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddRazon = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRazones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintoma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRazon)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grdRazones);
            this.ultraTabPageControl3.Controls.Add(this.txtFiltro);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(444, 465);
            // 
            // grdRazones
            // 
            this.grdRazones.DataMember = "razon";
            this.grdRazones.DataSource = this.dsReclamo1;
            this.grdRazones.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn13.Header.Caption = "Código";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "Descripción";
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(304, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "Area";
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn19,
            ultraGridColumn38});
            ultraGridBand3.UseRowLayout = true;
            ultraGridBand16.Hidden = true;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "Sintoma";
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(362, 0);
            ultraGridColumn31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand18.UseRowLayout = true;
            this.grdRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.grdRazones.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.grdRazones.DisplayLayout.GroupByBox.Hidden = true;
            this.grdRazones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdRazones.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.grdRazones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdRazones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdRazones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdRazones.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdRazones.DisplayLayout.Override.GroupByRowDescriptionMask = "[value]";
            this.grdRazones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdRazones.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdRazones.DisplayLayout.Override.NullText = "";
            this.grdRazones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdRazones.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdRazones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRazones.Location = new System.Drawing.Point(0, 42);
            this.grdRazones.Name = "grdRazones";
            this.grdRazones.Size = new System.Drawing.Size(444, 375);
            this.grdRazones.TabIndex = 5;
            this.grdRazones.DoubleClick += new System.EventHandler(this.grdRazones_DoubleClick);
            this.grdRazones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdRazones_KeyDown);
            // 
            // dsReclamo1
            // 
            this.dsReclamo1.DataSetName = "dsReclamo";
            this.dsReclamo1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFiltro.Location = new System.Drawing.Point(0, 20);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(444, 22);
            this.txtFiltro.TabIndex = 4;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(444, 20);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Filtrar por Descripción:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panel1);
            this.ultraTabPageControl4.Controls.Add(this.panel2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(444, 465);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddSintoma);
            this.panel1.Controls.Add(this.grdSintomas);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 329);
            this.panel1.TabIndex = 9;
            // 
            // ddSintoma
            // 
            this.ddSintoma.DataMember = "sintoma";
            this.ddSintoma.DataSource = this.dsHojaInspeccion1;
            this.ddSintoma.DisplayLayout.AutoFitColumns = true;
            ultraGridBand17.ColHeadersVisible = false;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Hidden = true;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn20});
            ultraGridBand17.UseRowLayout = true;
            this.ddSintoma.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ddSintoma.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ddSintoma.DisplayMember = "descripcion";
            this.ddSintoma.Location = new System.Drawing.Point(20, 56);
            this.ddSintoma.Name = "ddSintoma";
            this.ddSintoma.Size = new System.Drawing.Size(424, 20);
            this.ddSintoma.TabIndex = 4;
            this.ddSintoma.ValueMember = "sintomaid";
            this.ddSintoma.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // grdSintomas
            // 
            this.grdSintomas.DataMember = "t_razon_sintoma";
            this.grdSintomas.DataSource = this.dsReclamo2;
            this.grdSintomas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdSintomas.DisplayLayout.AutoFitColumns = true;
            ultraGridBand25.ColHeadersVisible = false;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Sintomas";
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand25.UseRowLayout = true;
            this.grdSintomas.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.grdSintomas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdSintomas.DisplayLayout.MaxColScrollRegions = 1;
            this.grdSintomas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdSintomas.DisplayLayout.Override.NullText = "";
            this.grdSintomas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSintomas.Location = new System.Drawing.Point(0, 20);
            this.grdSintomas.Name = "grdSintomas";
            this.grdSintomas.Size = new System.Drawing.Size(444, 309);
            this.grdSintomas.TabIndex = 5;
            this.grdSintomas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdSintomas_MouseUp);
            this.grdSintomas.Leave += new System.EventHandler(this.grdSintomas_Leave);
            this.grdSintomas.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdSintomas_AfterRowInsert);
            this.grdSintomas.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdSintomas_BeforeCellUpdate);
            this.grdSintomas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSintomas_KeyDown);
            this.grdSintomas.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdSintomas_BeforeCellDeactivate);
            // 
            // dsReclamo2
            // 
            this.dsReclamo2.DataSetName = "dsReclamo";
            this.dsReclamo2.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // ultraLabel5
            // 
            appearance5.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(444, 20);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Sintomas";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbxArea);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.txtCodigo);
            this.panel2.Controls.Add(this.txtNotas);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.txtDescripcion);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 136);
            this.panel2.TabIndex = 8;
            // 
            // cbxArea
            // 
            this.cbxArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxArea.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsReclamo2, "razon.areaservicioid"));
            this.cbxArea.DataMember = "areaservicio";
            this.cbxArea.DataSource = this.dsHojaInspeccion1;
            this.cbxArea.DisplayLayout.AutoFitColumns = true;
            ultraGridBand19.ColHeadersVisible = false;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn23.Hidden = true;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand19.UseRowLayout = true;
            this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.cbxArea.DisplayMember = "descripcion";
            this.cbxArea.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxArea.Location = new System.Drawing.Point(84, 112);
            this.cbxArea.Name = "cbxArea";
            this.cbxArea.Size = new System.Drawing.Size(352, 22);
            this.cbxArea.TabIndex = 4;
            this.cbxArea.ValueMember = "areaservicioid";
            this.cbxArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxArea_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 116);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Area:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsReclamo2, "razon.razonid"));
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigo.Location = new System.Drawing.Point(84, 12);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(108, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtNotas
            // 
            this.txtNotas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsReclamo2, "razon.notas"));
            this.txtNotas.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNotas.Location = new System.Drawing.Point(84, 60);
            this.txtNotas.MaxLength = 200;
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Size = new System.Drawing.Size(352, 48);
            this.txtNotas.TabIndex = 3;
            this.txtNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor2_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 64);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Notas:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Código:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsReclamo2, "razon.descripcion"));
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDescripcion.Location = new System.Drawing.Point(84, 36);
            this.txtDescripcion.MaxLength = 120;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(352, 22);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Descripción:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddRazon);
            this.panel3.Controls.Add(this.cmdGuardar);
            this.panel3.Controls.Add(this.cmdCerrar);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Controls.Add(this.cmdBorrar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 417);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(444, 48);
            this.panel3.TabIndex = 0;
            // 
            // ddRazon
            // 
            this.ddRazon.DataMember = "areaservicio";
            this.ddRazon.DataSource = this.dsHojaInspeccion1;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn28.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn33});
            ultraGridBand9.UseRowLayout = true;
            this.ddRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ddRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ddRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ddRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ddRazon.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ddRazon.DisplayMember = "descripcion";
            this.ddRazon.Location = new System.Drawing.Point(4, 4);
            this.ddRazon.Name = "ddRazon";
            this.ddRazon.Size = new System.Drawing.Size(48, 28);
            this.ddRazon.TabIndex = 13;
            this.ddRazon.ValueMember = "areaservicioid";
            this.ddRazon.Visible = false;
            // 
            // cmdGuardar
            // 
            appearance6.Image = 2;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance6;
            this.cmdGuardar.ImageList = this.imageList1;
            this.cmdGuardar.Location = new System.Drawing.Point(138, 4);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
            this.cmdGuardar.TabIndex = 12;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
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
            appearance27.Image = 0;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance27;
            this.cmdCerrar.ImageList = this.imageList1;
            this.cmdCerrar.Location = new System.Drawing.Point(306, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Cancelar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdNuevo
            // 
            appearance28.Image = 3;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance28;
            this.cmdNuevo.ImageList = this.imageList1;
            this.cmdNuevo.Location = new System.Drawing.Point(54, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
            this.cmdNuevo.TabIndex = 9;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdBorrar
            // 
            appearance26.Image = 1;
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance26;
            this.cmdBorrar.ImageList = this.imageList1;
            this.cmdBorrar.Location = new System.Drawing.Point(222, 4);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
            this.cmdBorrar.TabIndex = 10;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utTab);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 506);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Razones de Reclamos";
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Controls.Add(this.ultraTabPageControl4);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(3, 17);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel3});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utTab.Size = new System.Drawing.Size(446, 486);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.utTab.TabIndex = 2;
            this.utTab.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowCompressed;
            ultraTab3.Key = "razones";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Razones";
            ultraTab4.Key = "agregar_modificar";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Agregar / Modificar";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.panel3);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(444, 465);
            // 
            // frmRazonMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(452, 506);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRazonMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Razones";
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRazones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSintoma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRazon)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Filters are cleared first so each keystroke replaces the previous condition instead of
        /// stacking on it. Typing "fre" keeps rows whose description contains "fre", and empty text
        /// shows all rows.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdRazones.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtFiltro.Text != "")
                grdRazones.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(
                    Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
        }

        /// <summary>
        /// Selecting the edit tab raises SelectedTabChanged, which loads the active row into the
        /// edit fields.
        /// </summary>
        private void grdRazones_DoubleClick(object sender, EventArgs e)
        {
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
        }

        private void grdRazones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // With no active row, SelectedTabChanged takes its new-record branch instead of
            // loading the last selection.
            grdRazones.ActiveRow = null;
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
        }

        /// <summary>
        /// GenerarRazon returns null when the description or area is missing. Otherwise the reason
        /// and then its symptom links are saved on the same transaction. It commits only if both
        /// succeed, else it rolls back and shows both messages. Returning to the list tab reloads
        /// the grid.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            Razon razonValida = GenerarRazon();
            Razon_SintomaMapper rssMapper = GenerarMapper();
            if(razonValida != null) {
                var pdaTransaction = pscConnection.BeginTransaction();
                if (rRazon.SalvarBaseDatos(pdaTransaction) && rssMapper.SalvarBaseDatos(pdaTransaction, rRazon)) {
                    pdaTransaction.Commit();
                    AlertasSistema.Saved();
                    utTab.SelectedTab = utTab.Tabs["razones"];
                } else {
                    pdaTransaction.Rollback();
                    AlertasSistema.NotSaved(rRazon.Message + "\n" + rssMapper.Message);
                }
            }else {
                AlertasSistema.NotSaved("Faltan valores requeridos para guardar la razon. (Descripcion, Area Servicio).");
            }
        }

        /// <summary>
        /// Skips deleted rows, because reading a field of a deleted DataRow throws. Each remaining
        /// row adds its sintomaid to the mapper.
        /// </summary>
        private Razon_SintomaMapper GenerarMapper()
        {
            var rsmMapper = new Razon_SintomaMapper(pscConnection);
            foreach(Uom.t_razon_sintomaRow rslRow in dsReclamo2.t_razon_sintoma.Rows) {
                if(rslRow.RowState != System.Data.DataRowState.Deleted)
                    rsmMapper.Add(rslRow.sintomaid);
            }

            return rsmMapper;
        }

        /// <summary>
        /// Reads the first razon row, turning a null description into "" and a null area into -1,
        /// and forces Prioridad to 0. Either missing value makes it return null. When there is no
        /// razon row, rRazon is returned without these checks.
        /// </summary>
        private Razon GenerarRazon()
        {

            if(dsReclamo2.razon.Rows.Count > 0) {
                rRazon.Descripcion = ((Uom.razonRow) dsReclamo2.razon.Rows[0]).IsdescripcionNull() ? "" : ((Uom.razonRow)dsReclamo2.razon.Rows[0]).descripcion;
                rRazon.Notas = ((Uom.razonRow)dsReclamo2.razon.Rows[0]).IsnotasNull() ? "" : ((Uom.razonRow)dsReclamo2.razon.Rows[0]).notas;
                rRazon.AreaServicioId = ((Uom.razonRow)dsReclamo2.razon.Rows[0]).IsareaservicioidNull() ? -1 : ((Uom.razonRow)dsReclamo2.razon.Rows[0]).areaservicioid;
                rRazon.Prioridad = 0;
                if(rRazon.Descripcion == "" || rRazon.AreaServicioId == -1)
                    return null;
            }
                

            return rRazon;
        }

        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            // Deletes by razonid after the user confirms. On the list tab the key comes from the
            // active grid row, and nothing happens without one. On the edit tab the key comes from
            // txtCodigo.
            if(AlertasSistema.Question("Esta seguro que desea borrar el registo?") == DialogResult.Yes) {
                var pscCmd = new PgSqlCommand("DELETE FROM taller.razon "
                                              + "WHERE razonid = :value;", pscConnection);
                if(utTab.SelectedTab.Key == "razones") {
                    if(grdRazones.ActiveRow == null)
                        return;
                    pscCmd.Parameters.Add("value", PgSqlType.Integer).Value = (int) grdRazones.ActiveRow.Cells["razonid"].Value;
                } else
                    pscCmd.Parameters.Add("value", PgSqlType.Integer).Value = Convert.ToInt32(txtCodigo.Value);

                try {
                    pscCmd.ExecuteNonQuery();
                    AlertasSistema.Saved();
                    // On the edit tab, switching to the list reloads through SelectedTabChanged;
                    // on the list tab LoadRazones is called directly. Only PgSqlException is
                    // caught and reported.
                    if(utTab.SelectedTab.Key != "razones")
                        utTab.SelectedTab = utTab.Tabs["razones"];
                    else
                        LoadRazones();
                } catch(PgSqlException ex) {
                    AlertasSistema.NotSaved(ex.Message);
                }
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter moves focus down the form: código, descripción, notas, área, then the symptom
        /// grid.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
                txtDescripcion.Focus();
        }

        private void ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
                txtNotas.Focus();
        }

        private void ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
                cbxArea.Focus();
        }

        /// <summary>
        /// A new symptom row takes its razonid from txtCodigo, which holds the real code or the
        /// temporary iCodigo value. The row then enters edit mode so a symptom can be picked at
        /// once.
        /// </summary>
        private void grdSintomas_AfterRowInsert(object sender, RowEventArgs e)
        {
            grdSintomas.ActiveRow.Cells["razonid"].Value = Convert.ToInt32(txtCodigo.Value);
            grdSintomas.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Clearing sintomaid is rejected, and the cell is remembered so focus can be returned to
        /// it.
        /// </summary>
        private void grdSintomas_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            string sColumna = e.Cell.Column.Key;

            if(sColumna == "sintomaid" &&(e.NewValue is DBNull)) {
                AlertasSistema.Error("Debe seleccionar un sintoma.");
                _ErrorCell = e.Cell;
                e.Cancel = true;
            }
        }

        private void grdSintomas_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving a cell that is still empty is blocked.
            if(grdSintomas.ActiveCell != null && grdSintomas.ActiveCell.Value is DBNull) {
                e.Cancel = true;
                AlertasSistema.Error("Debe seleccionar un sintoma.");
            }
            // After a rejected update, the remembered cell is made active again in edit mode and
            // then forgotten.
            if(_ErrorCell != null) {
                e.Cancel = true;
                grdSintomas.ActiveCell = _ErrorCell;
                grdSintomas.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        private void grdSintomas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter alone adds a new symptom row. Ctrl+Enter commits the active row, cancels it if
            // the update fails, and moves focus to Guardar.
            if(e.KeyCode == Keys.Enter) {
                if(!e.Control) {
                    grdSintomas.PerformAction(UltraGridAction.AddNew);
                } else {
                    if(grdSintomas.ActiveRow != null && !grdSintomas.ActiveRow.Update())
                        grdSintomas.ActiveRow.CancelUpdate();
                    cmdGuardar.Focus();
                }
            }
        }

        private void grdSintomas_MouseUp(object sender, MouseEventArgs e)
        {
            // A mouse click can move away from a rejected cell, so focus is sent back to it here.
            if(_ErrorCell != null) {
                grdSintomas.ActiveCell = _ErrorCell;
                grdSintomas.PerformAction(UltraGridAction.EnterEditMode);
                _ErrorCell = null;
            }
        }

        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // List tab: clears the edit data, starts a new Razon, allows Borrar but not Guardar,
            // and reloads.
            if(e.Tab.Key == "razones") {
                dsReclamo2.Clear();
                // Clear Razon
                rRazon = new Razon(pscConnection);
                cmdGuardar.Enabled = false;
                cmdBorrar.Enabled = true;
                LoadRazones();
            } else {
                // Group-by rows carry no record data, so only a real data row is copied. Its
                // fields go into dsReclamo2 with prioridad 0, and its symptom links are loaded.
                // rRazon then gets the code and the Update operation.
                if(grdRazones.ActiveRow != null && !(grdRazones.ActiveRow is Infragistics.Win.UltraWinGrid.UltraGridGroupByRow)) {
                    dsReclamo2.razon.AddrazonRow(
                        (int) grdRazones.ActiveRow.Cells["razonid"].Value,
                        (string) grdRazones.ActiveRow.Cells["descripcion"].Value,
                        0,
                        grdRazones.ActiveRow.Cells["notas"].Value as string,
                        (int) grdRazones.ActiveRow.Cells["areaservicioid"].Value
                        );

                    var pdaDataAdapter = new PgSqlDataAdapter("SELECT * FROM taller.t_razon_sintoma "
                                                              + "WHERE razonid = :value;",
                        pscConnection);

                    pdaDataAdapter.SelectCommand.Parameters.Add("value", PgSqlType.Integer).Value = (int) grdRazones.ActiveRow.Cells["razonid"].Value;
                    pdaDataAdapter.Fill(dsReclamo2, "t_razon_sintoma");

                    rRazon.Codigo = (int) grdRazones.ActiveRow.Cells["razonid"].Value;
                    rRazon.OperacionSql = Core.Tools.OperacionSql.Update;
                } else {
                    // No data row selected means a new reason: it gets the next temporary iCodigo
                    // key, and Borrar is disabled because nothing exists to delete yet.
                    Uom.razonRow Razon = dsReclamo2.razon.NewrazonRow();
                    Razon.razonid = iCodigo++;
                    dsReclamo2.razon.AddrazonRow(Razon);
                    rRazon.AgregarRegistro();
                    cmdBorrar.Enabled = false;
                }
                cmdGuardar.Enabled = true;
                txtDescripcion.Focus();
            }
        }

        /// <summary>
        /// Reloads the list ordered by razonid and clears the edit data. The symptom catalogue is
        /// fetched only while its table is empty, reusing the adapter by swapping its command text.
        /// </summary>
        private void LoadRazones()
        {
            string sQryRazones = "SELECT * FROM taller.razon "
                                 + "ORDER BY razonid;";
            string sQrySintomas = "SELECT * FROM taller.sintoma;";
            dsReclamo1.Clear();
            dsReclamo2.Clear();

            var pdaDataAdapter = new PgSqlDataAdapter(sQryRazones, pscConnection);
            pdaDataAdapter.Fill(dsReclamo1, "razon");
            if(dsHojaInspeccion1.sintoma.Rows.Count == 0) {
                dsHojaInspeccion1.sintoma.Clear();
                pdaDataAdapter.SelectCommand.CommandText = sQrySintomas;
                pdaDataAdapter.Fill(dsHojaInspeccion1, "sintoma");
            }
        }

        private void grdSintomas_Leave(object sender, EventArgs e)
        {
            // On leaving the grid, a row with no symptom is cancelled and any other row is
            // committed, so GenerarMapper reads settled rows.
            if(grdSintomas.ActiveRow != null) {
                if(grdSintomas.ActiveRow.Cells["sintomaid"].Value is DBNull)
                    grdSintomas.ActiveRow.CancelUpdate();
                else
                    grdSintomas.ActiveRow.Update();
            }
        }

        /// <summary>
        /// Last step of the Enter chain, moving into the symptom grid.
        /// </summary>
        private void cbxArea_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
                grdSintomas.Focus();
        }
        
    }
}
