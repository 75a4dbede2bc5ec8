/*
 * Maintains the maintenance templates in taller.plantilla and the services linked to each one. The
 * "Plantillas" tab lists every template from dsPlantillas1. Opening the "Agregar / Modificar" tab
 * loads the selected template, or a blank new one, into dsPlantillas2, which the editors and
 * services grid are bound to. Guardar copies that row and its service rows into a Plantilla and a
 * Plantilla_ServicioMapper and saves both in one transaction. Every query runs on one connection,
 * either taken from a pool and returned on dispose, or supplied by the caller.
 */
using Galnelin.Core;
using Galnelin.Core.Taller;
using static Galnelin.Core.Tools;
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega;
using Galnelin.WorkShop.DataSets;
using System.Globalization;

namespace Galnelin.WorkShop
{
    public class frmPlantillasMantenimiento : Form
    {
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// Holds every template row for grdPlantillas; LoadTables clears and refills it.
        /// </summary>
        private dsPlantillas dsPlantillas1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Holds only the template being edited (at most one plantilla row) plus its
        /// t_plantilla_servicio rows; the editors and grdServicios are bound to it.
        /// </summary>
        private dsPlantillas dsPlantillas2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdServicios;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtKilometros;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMillas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMeses;
        private ImageList imageList1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPlantillas;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        private ImageList imageList2;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        /// <summary>
        /// Set only by the connection-string constructor.
        /// </summary>
        private ConnectionPool cpPool;
        private System.ComponentModel.IContainer components;
        private UltraDropDown ddServicios;
        /// <summary>
        /// Service lookup behind ddServicios; FillServicios loads it once.
        /// </summary>
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAlias;
        /// <summary>
        /// True when the connection came from cpPool, so Dispose hands it back; a caller-supplied
        /// connection is left for the caller to manage.
        /// </summary>
        private bool usaPool;
        /// <summary>
        /// Temporary ids for unsaved templates, taken by NewDataSet as 1000000000, 1000000001, and
        /// so on. A new row's id is not copied into Plantilla on save, because the Added path calls
        /// AgregarRegistro instead of setting Codigo.
        /// </summary>
        private int iCodigo = 1000000000;

        /// <summary>
        /// The connection is opened before LoadTables because LoadTables queries at once.
        /// </summary>
        public frmPlantillasMantenimiento(string sConnectionString, string sUser)
        {
            InitializeComponent();

            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;

            LoadTables();
        }

        public frmPlantillasMantenimiento(PgSqlConnection pConnection, string sUser)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;
            LoadTables();
        }
        /// <summary>
        /// The pooled connection is returned on every Dispose call, whether or not disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// grdServicios' servicioid column uses ddServicios as its value list, so cells show
        /// descripcion but store servicioid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantilla", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometros");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("meses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("millas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_especificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_servicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_especificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_vehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje_actual");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlantillasMantenimiento));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_plantilla_servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid", -1, "ddServicios");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdPlantillas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPlantillas1 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ddServicios = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPlantillas2 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMeses = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMillas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtKilometros = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAlias = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlantillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKilometros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdPlantillas);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Controls.Add(this.panel3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(608, 525);
            // 
            // grdPlantillas
            // 
            this.grdPlantillas.DataMember = null;
            this.grdPlantillas.DataSource = this.dsPlantillas1;
            this.grdPlantillas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn7.Header.Caption = "Código";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "Kilometros";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.Caption = "Meses";
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.Caption = "Millas";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.Caption = "Nombre Plantilla";
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(218, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.Caption = "Alias";
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.grdPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdPlantillas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdPlantillas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPlantillas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdPlantillas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdPlantillas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPlantillas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdPlantillas.DisplayLayout.Override.NullText = "";
            this.grdPlantillas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPlantillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPlantillas.Location = new System.Drawing.Point(0, 60);
            this.grdPlantillas.Name = "grdPlantillas";
            this.grdPlantillas.Size = new System.Drawing.Size(608, 417);
            this.grdPlantillas.TabIndex = 2;
            // 
            // dsPlantillas1
            // 
            this.dsPlantillas1.DataSetName = "dsPlantillas";
            this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPlantillas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFiltro);
            this.panel1.Controls.Add(this.osOption);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 60);
            this.panel1.TabIndex = 1;
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFiltro.Location = new System.Drawing.Point(0, 36);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(608, 22);
            this.txtFiltro.TabIndex = 2;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = "nombre";
            valueListItem1.DisplayText = "Nombre";
            valueListItem2.DataValue = "alias";
            valueListItem2.DisplayText = "Alias";
            valueListItem3.DataValue = "kilometros";
            valueListItem3.DisplayText = "Kilometros";
            valueListItem4.DataValue = "millas";
            valueListItem4.DisplayText = "Millas";
            valueListItem5.DataValue = "meses";
            valueListItem5.DisplayText = "Meses";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.osOption.ItemSpacingHorizontal = 8;
            this.osOption.Location = new System.Drawing.Point(0, 16);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(608, 20);
            this.osOption.TabIndex = 1;
            this.osOption.Text = "Nombre";
            this.osOption.ValueChanged += new System.EventHandler(this.osOption_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(608, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Filtrar por:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdGuardar);
            this.panel3.Controls.Add(this.cmdNuevo);
            this.panel3.Controls.Add(this.cmdBorrar);
            this.panel3.Controls.Add(this.cmdCerrar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 477);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(608, 48);
            this.panel3.TabIndex = 2;
            // 
            // cmdGuardar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance3;
            this.cmdGuardar.ImageList = this.imageList1;
            this.cmdGuardar.Location = new System.Drawing.Point(220, 4);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
            this.cmdGuardar.TabIndex = 23;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // cmdNuevo
            // 
            appearance6.Image = 3;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance6;
            this.cmdNuevo.ImageList = this.imageList2;
            this.cmdNuevo.Location = new System.Drawing.Point(136, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
            this.cmdNuevo.TabIndex = 18;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.White;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            // 
            // cmdBorrar
            // 
            appearance9.Image = 1;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance9;
            this.cmdBorrar.ImageList = this.imageList2;
            this.cmdBorrar.Location = new System.Drawing.Point(304, 4);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
            this.cmdBorrar.TabIndex = 19;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdCerrar
            // 
            appearance10.Image = 0;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance10;
            this.cmdCerrar.ImageList = this.imageList2;
            this.cmdCerrar.Location = new System.Drawing.Point(388, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
            this.cmdCerrar.TabIndex = 20;
            this.cmdCerrar.Text = "Cancelar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ddServicios);
            this.ultraTabPageControl2.Controls.Add(this.grdServicios);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(608, 525);
            // 
            // ddServicios
            // 
            this.ddServicios.DataMember = "servicio";
            this.ddServicios.DataSource = this.dsHojaInspeccion1;
            this.ddServicios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 127;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.Width = 122;
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(1305, 0);
            ultraGridColumn43.Width = 150;
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 170;
            ultraGridColumn45.Header.VisiblePosition = 4;
            ultraGridColumn46.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48});
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ddServicios.DisplayMember = "descripcion";
            this.ddServicios.Location = new System.Drawing.Point(20, 152);
            this.ddServicios.Name = "ddServicios";
            this.ddServicios.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddServicios.Size = new System.Drawing.Size(588, 23);
            this.ddServicios.TabIndex = 12;
            this.ddServicios.ValueMember = "servicioid";
            this.ddServicios.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdServicios
            // 
            this.grdServicios.DataMember = "t_plantilla_servicio";
            this.grdServicios.DataSource = this.dsPlantillas2;
            this.grdServicios.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdServicios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Caption = "Servicios";
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(368, 0);
            ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdServicios.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdServicios.DisplayLayout.MaxColScrollRegions = 1;
            this.grdServicios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
            this.grdServicios.DisplayLayout.Override.NullText = "";
            this.grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdServicios.Location = new System.Drawing.Point(0, 96);
            this.grdServicios.Name = "grdServicios";
            this.grdServicios.Size = new System.Drawing.Size(608, 429);
            this.grdServicios.TabIndex = 7;
            this.grdServicios.Enter += new System.EventHandler(this.grdServicios_Enter);
            this.grdServicios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdServicios_KeyDown);
            this.grdServicios.Leave += new System.EventHandler(this.grdServicios_Leave);
            this.grdServicios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdServicios_AfterRowInsert);
            // 
            // dsPlantillas2
            // 
            this.dsPlantillas2.DataSetName = "dsPlantillas";
            this.dsPlantillas2.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsPlantillas2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel7);
            this.panel2.Controls.Add(this.txtMeses);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.txtMillas);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.txtKilometros);
            this.panel2.Controls.Add(this.txtNombre);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.txtAlias);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.txtCodigo);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(608, 96);
            this.panel2.TabIndex = 0;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(400, 36);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel7.TabIndex = 11;
            this.ultraLabel7.Text = "Meses:";
            // 
            // txtMeses
            // 
            this.txtMeses.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsPlantillas2, "plantilla.meses", true));
            this.txtMeses.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtMeses.FormatString = "#,##0";
            this.txtMeses.Location = new System.Drawing.Point(464, 32);
            this.txtMeses.Name = "txtMeses";
            this.txtMeses.Size = new System.Drawing.Size(120, 22);
            this.txtMeses.TabIndex = 6;
            this.txtMeses.Enter += new System.EventHandler(this.txtMeses_Enter);
            this.txtMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMeses_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(204, 64);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Millas:";
            // 
            // txtMillas
            // 
            this.txtMillas.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsPlantillas2, "plantilla.millas", true));
            this.txtMillas.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtMillas.FormatString = "#,##0";
            this.txtMillas.Location = new System.Drawing.Point(268, 60);
            this.txtMillas.Name = "txtMillas";
            this.txtMillas.Size = new System.Drawing.Size(120, 22);
            this.txtMillas.TabIndex = 5;
            this.txtMillas.Enter += new System.EventHandler(this.txtMillas_Enter);
            this.txtMillas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMillas_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(204, 36);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Kilometros:";
            // 
            // txtKilometros
            // 
            this.txtKilometros.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsPlantillas2, "plantilla.kilometros", true));
            this.txtKilometros.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtKilometros.FormatString = "#,##0";
            this.txtKilometros.Location = new System.Drawing.Point(268, 32);
            this.txtKilometros.Name = "txtKilometros";
            this.txtKilometros.Size = new System.Drawing.Size(120, 22);
            this.txtKilometros.TabIndex = 4;
            this.txtKilometros.Enter += new System.EventHandler(this.txtKilometros_Enter);
            this.txtKilometros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKilometros_KeyDown);
            // 
            // txtNombre
            // 
            this.txtNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPlantillas2, "plantilla.nombre", true));
            this.txtNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtNombre.Location = new System.Drawing.Point(64, 32);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(120, 22);
            this.txtNombre.TabIndex = 2;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Nombre:";
            // 
            // txtAlias
            // 
            this.txtAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPlantillas2, "plantilla.alias", true));
            this.txtAlias.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtAlias.Location = new System.Drawing.Point(64, 60);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(120, 22);
            this.txtAlias.TabIndex = 3;
            this.txtAlias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Alias:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsPlantillas2, "plantilla.plantillaid", true));
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.txtCodigo.Location = new System.Drawing.Point(64, 4);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(120, 22);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Código:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utTab);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 566);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Plantillas";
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
            this.panel3});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(610, 546);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utTab.TabIndex = 1;
            ultraTab1.Key = "grid";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Plantillas";
            ultraTab2.Key = "agregar_modificar";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Agregar / Modificar";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.panel3);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(608, 525);
            // 
            // frmPlantillasMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(616, 566);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPlantillasMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mantenimiento Plantillas";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlantillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKilometros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Called at construction, when the grid tab is reselected and after a delete, so the list
        /// reflects saved changes.
        /// </summary>
        private void LoadTables()
        {
            dsPlantillas1.Clear();
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                "SELECT * FROM taller.plantilla;", pscConnection);

            da.Fill(dsPlantillas1, "plantilla");
        }

        /// <summary>
        /// Entering the edit tab loads the service lookup and then chooses between editing the
        /// active row and starting a new one. Leaving it reloads the list. Guardar is enabled only
        /// while the edit tab is showing.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "agregar_modificar")
            {
                FillServicios();
                if (grdPlantillas.ActiveRow != null)
                {
                    FillDataSet(Convert.ToInt32(grdPlantillas.ActiveRow.Cells["plantillaid"].Value));
                }
                else
                {
                    NewDataSet();
                }
                cmdGuardar.Enabled = true;
            }
            else
            {
                LoadTables();
                cmdGuardar.Enabled = false;
            }
        }

        /// <summary>
        /// Runs its queries only while the servicio table is empty, so the lookup is fetched once
        /// per form. The same adapter fills areaservicio and then, with new command text, servicio.
        /// </summary>
        private void FillServicios()
        {
            if (dsHojaInspeccion1.servicio.Rows.Count == 0)
            {
                string servicioSql = "SELECT servicioid, descripcion FROM taller.servicio;";

                PgSqlDataAdapter da = new PgSqlDataAdapter(
                    "SELECT * FROM taller.areaservicio;", pscConnection);

                da.Fill(dsHojaInspeccion1, "areaservicio");
                da.SelectCommand.CommandText = servicioSql;
                da.Fill(dsHojaInspeccion1, "servicio");
            }
        }

        /// <summary>
        /// The :codigo parameter is added once and reused by the second query, because only
        /// CommandText changes on the same SelectCommand. If no row matches, the plantilla table
        /// stays empty and Guardar returns early.
        /// </summary>
        private void FillDataSet(int iPlantillaId)
        {
            dsPlantillas2.Clear();
            string plantillaSql = "SELECT * FROM taller.plantilla WHERE plantillaid = :codigo;";
            string t_plantilla_servicioSql = "SELECT * FROM taller.t_plantilla_servicio WHERE plantillaid = :codigo";

            PgSqlDataAdapter da = new PgSqlDataAdapter(plantillaSql, pscConnection);
            da.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = iPlantillaId;
            da.Fill(dsPlantillas2, "plantilla");
            da.SelectCommand.CommandText = t_plantilla_servicioSql;
            da.Fill(dsPlantillas2, "t_plantilla_servicio");
        }

        /// <summary>
        /// The new row is in the Added state, which is what sends cmdGuardar_Click down its insert
        /// path.
        /// </summary>
        private void NewDataSet()
        {
            dsPlantillas2.Clear();
            dsPlantillas.plantillaRow rPlantilla = dsPlantillas2.plantilla.NewplantillaRow();

            rPlantilla.plantillaid = iCodigo++;

            dsPlantillas2.plantilla.AddplantillaRow(rPlantilla);
        }

        private void osOption_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // If the tab actually changes, SelectedTabChanged may load the active template first;
            // NewDataSet then clears it and leaves a blank row either way.
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
            NewDataSet();
        }

        /// <summary>
        /// Reads only the first plantilla row. The typed accessors below read each column, so
        /// nombre, alias, kilometros, millas and meses must hold values.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (dsPlantillas2.plantilla.Rows.Count == 0)
            {
                return;
            }
            Plantilla plantilla = new Plantilla(pscConnection);
            dsPlantillas.plantillaRow rPlantilla = (dsPlantillas.plantillaRow)dsPlantillas2.plantilla.Rows[0];

            // An Added row is inserted. Any other state is saved as a modification, keyed by the
            // row's plantillaid.
            if (rPlantilla.RowState == System.Data.DataRowState.Added)
            {
                plantilla.AgregarRegistro();
            }
            else
            {
                plantilla.OperacionSql = OperacionSql.Modificar;
                plantilla.Codigo = rPlantilla.plantillaid;
            }
            plantilla.Nombre = rPlantilla.nombre;
            plantilla.Alias = rPlantilla.alias;
            plantilla.Kilometros = rPlantilla.kilometros;
            plantilla.Millas = rPlantilla.millas;
            plantilla.Meses = rPlantilla.meses;

            Plantilla_ServicioMapper plantilla_ServicioMapper = new Plantilla_ServicioMapper(pscConnection);
            FillMapper(plantilla_ServicioMapper);

            // The && stops the mapper from saving when the template save fails, and Rollback
            // undoes anything written. On failure, the messages from both objects are shown
            // together.
            PgSqlTransaction pscTransaction = pscConnection.BeginTransaction();
            bool bResultado = plantilla.SalvarBaseDatos(pscTransaction) && plantilla_ServicioMapper.SalvarBaseDatos(pscTransaction, plantilla);
            if (bResultado)
            {
                pscTransaction.Commit();
                Galnelin.Bodega.AlertasSistema.Saved();
                // Switching to the grid tab fires SelectedTabChanged, which reloads the list.
                utTab.SelectedTab = utTab.Tabs["grid"];
            }
            else
            {
                pscTransaction.Rollback();
                Galnelin.Bodega.AlertasSistema.NotSaved(plantilla.Message + plantilla_ServicioMapper.Message);
            }
        }

        /// <summary>
        /// Deleted rows are skipped because their current values cannot be read; each remaining
        /// servicioid is handed to the mapper.
        /// </summary>
        private void FillMapper(Plantilla_ServicioMapper mMapper)
        {
            foreach (dsPlantillas.t_plantilla_servicioRow row in dsPlantillas2.t_plantilla_servicio.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    mMapper.Add(row.servicioid);
                }
            }
        }

        /// <summary>
        /// Takes the id from the active grid row on the list tab, or from txtCodigo on the edit
        /// tab. For a new unsaved template, txtCodigo holds the temporary id. Only the plantilla
        /// row is deleted here.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            string plantillaSql = "DELETE FROM taller.plantilla WHERE plantillaid = :codigo;";

            PgSqlCommand cmd = new PgSqlCommand(plantillaSql, pscConnection);

            if (utTab.SelectedTab.Key == "grid")
            {
                if (grdPlantillas.ActiveRow == null)
                {
                    return;
                }
                cmd.Parameters.Add("codigo", PgSqlType.Int).Value =
                    Convert.ToInt32(grdPlantillas.ActiveRow.Cells["plantillaid"].Value);
            }
            else
            {
                cmd.Parameters.Add("codigo", PgSqlType.Int).Value = Convert.ToInt32(txtCodigo.Text);
            }

            try
            {
                cmd.ExecuteNonQuery();
                LoadTables();
                dsPlantillas2.Clear();
                utTab.SelectedTab = utTab.Tabs["grid"];
            }
            catch (PgSqlException pe)
            {
                AlertasSistema.Error("Error en la operación.\n" + pe.Message);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region  Servicios Area
        /// <summary>
        /// Starts an add-row when the grid is empty, so the user can type a service straight away.
        /// </summary>
        private void grdServicios_Enter(object sender, EventArgs e)
        {
            if (grdServicios.Rows.Count == 0)
            {
                grdServicios.DisplayLayout.Bands[0].AddNew();
            }
        }

        /// <summary>
        /// Stamps the new service row with the template id shown in txtCodigo (real or temporary),
        /// then puts the servicioid cell into edit mode.
        /// </summary>
        private void grdServicios_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            grdServicios.ActiveRow.Cells["plantillaid"].Value = Convert.ToInt32(txtCodigo.Text);
            grdServicios.ActiveCell = grdServicios.ActiveRow.Cells["servicioid"];
            grdServicios.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        /// <summary>
        /// Return moves down one cell; with the add-row template at the top, this keeps entry
        /// flowing.
        /// </summary>
        private void grdServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdServicios.PerformAction(UltraGridAction.BelowCell, false, false);
            }
        }

        /// <summary>
        /// Discards any uncommitted edit on the active row when focus leaves, for example when
        /// Guardar is clicked, so a half-entered service row is not committed.
        /// </summary>
        private void grdServicios_Leave(object sender, EventArgs e)
        {
            if (grdServicios.ActiveRow != null)
            {
                grdServicios.ActiveRow.CancelUpdate();
            }
        }
        #endregion

        /// <summary>
        /// Return moves focus along Nombre, Alias, Kilometros, Millas, Meses and then the services
        /// grid; each handler moves one step.
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAlias.Focus();
            }
        }

        private void ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtKilometros.Focus();
            }
        }

        private void txtKilometros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMillas.Focus();
            }
        }

        private void txtMillas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMeses.Focus();
            }
        }

        private void txtMeses_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdServicios.Focus();
            }
        }

        /// <summary>
        /// Selecting everything on entry lets typing replace the number instead of appending to it.
        /// </summary>
        private void txtKilometros_Enter(object sender, EventArgs e)
        {
            txtKilometros.SelectAll();
        }

        private void txtMillas_Enter(object sender, EventArgs e)
        {
            txtMillas.SelectAll();
        }

        private void txtMeses_Enter(object sender, EventArgs e)
        {
            txtMeses.SelectAll();
        }



    }
}
