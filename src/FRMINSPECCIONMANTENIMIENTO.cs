/*
 * Windows Forms screen that lists inspections from taller.inspeccion on the "grid" tab and edits
 * one inspection with its list of inspection tasks on the "agregar_modificar" tab. The connection
 * either comes from a ConnectionPool, which gets it back on Dispose, or is supplied by the caller.
 * Showing the edit tab loads the active list row into iInspeccion and fills the child task table
 * through itMapper. After that, the child grid's insert, cell-update, delete and cancel events
 * keep itMapper's entries lined up with the grid's row indexes. Saving writes the inspection and
 * then its tasks in one transaction, commits or rolls back both, reloads the list and returns to
 * the grid tab.
 */
#pragma warning disable 1591

namespace Galnelin.WorkShop
{
    using System;
    using System.Data;
    using Infragistics.Win;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.DataSets;
using Devart.Data.PostgreSql;
using Galnelin.Core.Taller;
using Galnelin.Bodega;
using System.Data.Common;
using Galnelin.Core;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;

    /// <summary>
    /// Mantenimiento de inspecciones y sus tareas.
    /// </summary>
    public class frmInspeccionMantenimiento : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox1;
private UltraTabControl utTab;
private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
private UltraTabPageControl ultraTabPageControl1;
private UltraTabPageControl ultraTabPageControl2;
private UltraTextEditor txtDescripcion;
private UltraTextEditor txtCodigo;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label3;
private System.ComponentModel.IContainer components;

        /// <summary>
        /// The single connection used by every query, record object, mapper and transaction on this
        /// form; CargarTablaPrincipal reopens or replaces it when it is not open.
        /// </summary>
        PgSqlConnection pscConnection;
        /// <summary>
        /// Set only by the connection-string constructor; stays null when a connection is supplied
        /// directly.
        /// </summary>
        ConnectionPool cpConnections;
        /// <summary>
        /// The inspection being edited or deleted; a fresh instance is made when the grid tab is
        /// shown and when Nuevo is pressed.
        /// </summary>
        Inspeccion iInspeccion;
        
        private System.Windows.Forms.ToolTip tTool;
private UltraTextEditor txtMensaje;
private UltraDropDown ddTareas;
        private DataSets.dsHojaInspeccion dsHojaInspeccion1;
private Infragistics.Win.Misc.UltraLabel ultraLabel1;
private UltraComboEditor cbxPosicion;
private Panel panel1;
private UltraGrid grdInspecciones;
private Infragistics.Win.Misc.UltraLabel ultraLabel2;
private UltraTextEditor txtFiltro;
private Panel panel3;
private UltraGrid grdDetalle;
private Panel panel2;
private Infragistics.Win.Misc.UltraButton cmdGuardar;
private Infragistics.Win.Misc.UltraButton cmdNuevo;
private Infragistics.Win.Misc.UltraButton cmdBorrar;
private Infragistics.Win.Misc.UltraButton cmdCerrar;
        /// <summary>
        /// Holds one entry per row of grdDetalle, added and removed by the grid events, so
        /// itMapper[i] belongs to child row i; a new mapper is made for each record loaded or
        /// started.
        /// </summary>
        Inspeccion_TareaInspeccionMapper itMapper;
        /// <summary>
        /// True only when the connection came from cpConnections; it decides whether Dispose hands
        /// the connection back and how CargarTablaPrincipal reopens it.
        /// </summary>
        bool usaPool;
        /// <summary>
        /// Code given to each record started with Nuevo and shown in txtCodigo; each press adds
        /// one, so the first press uses 100000000 and the second 100000001.
        /// </summary>
        int iCodigo = 100000000;

        /// <summary>
        /// Loads the list before the record object and mapper are built, and all of them share the
        /// pooled connection.
        /// </summary>
        public frmInspeccionMantenimiento(string sConnectionString)
        {
            InitializeComponent();
            cpConnections = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpConnections.Open();
            usaPool = true;
            CargarTablaPrincipal();

            iInspeccion = new Inspeccion(pscConnection);
            itMapper = new Inspeccion_TareaInspeccionMapper(pscConnection);
        }
        /// <summary>
        /// The supplied connection is never returned or closed by Dispose, because usaPool stays
        /// false.
        /// </summary>
        public frmInspeccionMantenimiento(PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;
            CargarTablaPrincipal();

            iInspeccion = new Inspeccion(pscConnection);
            itMapper = new Inspeccion_TareaInspeccionMapper(pscConnection);
        }
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // This runs whether or not disposing is true, so the pooled connection is handed back
            // even on the finalizer path.
            if (usaPool)
            {
                cpConnections.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing)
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
Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInspeccionMantenimiento));
Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
UltraTab ultraTab1 = new UltraTab();
UltraTab ultraTab2 = new UltraTab();
UltraGridBand ultraGridBand2 = new UltraGridBand("inspeccion", -1);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v", -1, 6720204);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
UltraGridBand ultraGridBand3 = new UltraGridBand("inspecciont_servicio_inspeccion", 0);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
UltraGridBand ultraGridBand4 = new UltraGridBand("inspecciont_sintoma_inspeccion", 0);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
UltraGridBand ultraGridBand5 = new UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_h");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(6720204);
Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
UltraGridBand ultraGridBand8 = new UltraGridBand("tareainspeccion", -1);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalle");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspecciont_inspeccion_tareainspeccion");
UltraGridBand ultraGridBand9 = new UltraGridBand("tareainspecciont_inspeccion_tareainspeccion", 0);
UltraGridBand ultraGridBand10 = new UltraGridBand("t_inspeccion_tareainspeccion", -1);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid", -1, null, "ddTareas");
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_h", -1, 5395329);
Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v", -1, 5348126);
Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(5348126);
Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(5395329);
Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
this.grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
this.panel1 = new System.Windows.Forms.Panel();
this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
this.panel2 = new System.Windows.Forms.Panel();
this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
this.imageList1 = new System.Windows.Forms.ImageList(this.components);
this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
this.ddTareas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
this.panel3 = new System.Windows.Forms.Panel();
this.cbxPosicion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
this.txtMensaje = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
this.label3 = new System.Windows.Forms.Label();
this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
this.label2 = new System.Windows.Forms.Label();
this.label1 = new System.Windows.Forms.Label();
this.groupBox1 = new System.Windows.Forms.GroupBox();
this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
this.tTool = new System.Windows.Forms.ToolTip(this.components);
this.ultraTabPageControl1.SuspendLayout();
this.panel1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
this.panel2.SuspendLayout();
this.ultraTabPageControl2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.ddTareas)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
this.panel3.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.cbxPosicion)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
this.groupBox1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
this.utTab.SuspendLayout();
this.ultraTabSharedControlsPage1.SuspendLayout();
this.SuspendLayout();
// 
// ultraTabPageControl1
// 
this.ultraTabPageControl1.Controls.Add(this.grdInspecciones);
this.ultraTabPageControl1.Controls.Add(this.panel1);
this.ultraTabPageControl1.Controls.Add(this.panel2);
this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
this.ultraTabPageControl1.Name = "ultraTabPageControl1";
this.ultraTabPageControl1.Size = new System.Drawing.Size(444, 465);
// 
// grdInspecciones
// 
this.grdInspecciones.DataMember = "inspeccion";
this.grdInspecciones.DataSource = this.dsHojaInspeccion1;
this.grdInspecciones.DisplayLayout.AddNewBox.Prompt = "Add ...";
this.grdInspecciones.DisplayLayout.AutoFitColumns = true;
ultraGridBand2.AddButtonCaption = "t_hojainspeccion_inspeccion";
ultraGridColumn1.Header.Caption = "Código";
ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(25, 0);
ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
ultraGridColumn2.Header.Caption = "Inspeccion";
ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(181, 0);
ultraGridColumn3.Hidden = true;
ultraGridColumn3.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
ultraGridColumn4.Header.Caption = "Posición";
ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
ultraGridBand2.Columns.AddRange(new object[] {
ultraGridColumn1,
ultraGridColumn2,
ultraGridColumn3,
ultraGridColumn4,
ultraGridColumn5,
ultraGridColumn6,
ultraGridColumn7});
ultraGridBand2.UseRowLayout = true;
ultraGridColumn8.Width = 189;
ultraGridColumn9.Width = 188;
ultraGridBand3.Columns.AddRange(new object[] {
ultraGridColumn8,
ultraGridColumn9});
ultraGridColumn10.Width = 189;
ultraGridColumn11.Width = 188;
ultraGridBand4.Columns.AddRange(new object[] {
ultraGridColumn10,
ultraGridColumn11});
ultraGridColumn12.Width = 164;
ultraGridColumn13.Width = 213;
ultraGridBand5.Columns.AddRange(new object[] {
ultraGridColumn12,
ultraGridColumn13,
ultraGridColumn14,
ultraGridColumn15});
this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
this.grdInspecciones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
this.grdInspecciones.DisplayLayout.MaxColScrollRegions = 1;
this.grdInspecciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
this.grdInspecciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
this.grdInspecciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
this.grdInspecciones.DisplayLayout.Override.CellPadding = 0;
this.grdInspecciones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
this.grdInspecciones.DisplayLayout.Override.MaxSelectedRows = 1;
this.grdInspecciones.DisplayLayout.Override.NullText = "";
valueList1.Key = "vPosicion";
valueListItem1.DataValue = 1;
valueListItem1.DisplayText = "Delantero";
valueListItem2.DataValue = 2;
valueListItem2.DisplayText = "Central";
valueListItem3.DataValue = 3;
valueListItem3.DisplayText = "Trasero";
valueList1.ValueListItems.AddRange(new object[] {
valueListItem1,
valueListItem2,
valueListItem3});
this.grdInspecciones.DisplayLayout.ValueLists.AddRange(new object[] {
valueList1});
this.grdInspecciones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
this.grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
this.grdInspecciones.Location = new System.Drawing.Point(0, 44);
this.grdInspecciones.Name = "grdInspecciones";
this.grdInspecciones.Size = new System.Drawing.Size(444, 373);
this.grdInspecciones.TabIndex = 23;
this.grdInspecciones.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdInspecciones_MouseMove);
// 
// dsHojaInspeccion1
// 
this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
// 
// panel1
// 
this.panel1.Controls.Add(this.txtFiltro);
this.panel1.Controls.Add(this.ultraLabel2);
this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
this.panel1.Location = new System.Drawing.Point(0, 0);
this.panel1.Name = "panel1";
this.panel1.Size = new System.Drawing.Size(444, 44);
this.panel1.TabIndex = 22;
// 
// txtFiltro
// 
this.txtFiltro.AutoSize = true;
this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
this.txtFiltro.Location = new System.Drawing.Point(0, 20);
this.txtFiltro.Name = "txtFiltro";
this.txtFiltro.Size = new System.Drawing.Size(444, 22);
this.txtFiltro.TabIndex = 2;
this.txtFiltro.TabStop = false;
this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
this.txtFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
// 
// ultraLabel2
// 
this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
this.ultraLabel2.Name = "ultraLabel2";
this.ultraLabel2.Size = new System.Drawing.Size(444, 20);
this.ultraLabel2.TabIndex = 0;
this.ultraLabel2.Text = "Filtrar Inspecciones";
// 
// panel2
// 
this.panel2.Controls.Add(this.cmdGuardar);
this.panel2.Controls.Add(this.cmdNuevo);
this.panel2.Controls.Add(this.cmdBorrar);
this.panel2.Controls.Add(this.cmdCerrar);
this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
this.panel2.Location = new System.Drawing.Point(0, 417);
this.panel2.Name = "panel2";
this.panel2.Size = new System.Drawing.Size(444, 48);
this.panel2.TabIndex = 26;
// 
// cmdGuardar
// 
appearance1.Image = 2;
appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
this.cmdGuardar.Appearance = appearance1;
this.cmdGuardar.ImageList = this.imageList1;
this.cmdGuardar.Location = new System.Drawing.Point(132, 4);
this.cmdGuardar.Name = "cmdGuardar";
this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
this.cmdGuardar.TabIndex = 5;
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
appearance2.Image = 3;
appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
this.cmdNuevo.Appearance = appearance2;
this.cmdNuevo.ImageList = this.imageList1;
this.cmdNuevo.Location = new System.Drawing.Point(48, 4);
this.cmdNuevo.Name = "cmdNuevo";
this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
this.cmdNuevo.TabIndex = 6;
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
this.cmdBorrar.Location = new System.Drawing.Point(216, 4);
this.cmdBorrar.Name = "cmdBorrar";
this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
this.cmdBorrar.TabIndex = 7;
this.cmdBorrar.Text = "Borrar";
this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
// 
// cmdCerrar
// 
appearance4.Image = 0;
appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
this.cmdCerrar.Appearance = appearance4;
this.cmdCerrar.ImageList = this.imageList1;
this.cmdCerrar.Location = new System.Drawing.Point(300, 4);
this.cmdCerrar.Name = "cmdCerrar";
this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
this.cmdCerrar.TabIndex = 8;
this.cmdCerrar.Text = "Cancelar";
this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
// 
// ultraTabPageControl2
// 
this.ultraTabPageControl2.Controls.Add(this.ddTareas);
this.ultraTabPageControl2.Controls.Add(this.grdDetalle);
this.ultraTabPageControl2.Controls.Add(this.panel3);
this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
this.ultraTabPageControl2.Name = "ultraTabPageControl2";
this.ultraTabPageControl2.Size = new System.Drawing.Size(444, 465);
// 
// ddTareas
// 
this.ddTareas.DataMember = "tareainspeccion";
this.ddTareas.DataSource = this.dsHojaInspeccion1;
this.ddTareas.DisplayLayout.AutoFitColumns = true;
ultraGridBand8.ColHeadersVisible = false;
ultraGridColumn40.Hidden = true;
ultraGridBand8.Columns.AddRange(new object[] {
ultraGridColumn40,
ultraGridColumn41,
ultraGridColumn42,
ultraGridColumn43});
ultraGridBand8.UseRowLayout = true;
this.ddTareas.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
this.ddTareas.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
this.ddTareas.DisplayMember = "descripcion";
this.ddTareas.DropDownWidth = 272;
this.ddTareas.Location = new System.Drawing.Point(20, 200);
this.ddTareas.Name = "ddTareas";
this.ddTareas.Size = new System.Drawing.Size(272, 20);
this.ddTareas.TabIndex = 27;
this.ddTareas.ValueMember = "tareainspeccionid";
this.ddTareas.Visible = false;
// 
// grdDetalle
// 
this.grdDetalle.DataMember = "t_inspeccion_tareainspeccion";
this.grdDetalle.DataSource = this.dsHojaInspeccion1;
this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
this.grdDetalle.DisplayLayout.AddNewBox.Hidden = false;
this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar...";
this.grdDetalle.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
ultraGridBand10.AddButtonCaption = "Tarea de Inspección";
ultraGridBand10.AddButtonToolTipText = "Agrega una tarea de inspeccion, sino encuentra la tarea buscada ingrese una nueva" +
" en la pantalla de Mantenimiento de Tareas";
ultraGridColumn44.Header.Caption = "Tareas";
ultraGridColumn44.Hidden = true;
ultraGridColumn45.Header.Caption = "Tareas";
ultraGridColumn45.RowLayoutColumnInfo.OriginX = 0;
ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(271, 0);
ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
ultraGridColumn46.Header.Caption = "Pos. Horiz.";
ultraGridColumn46.RowLayoutColumnInfo.OriginX = 2;
ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
ultraGridColumn47.Header.Caption = "Pos. Vert.";
ultraGridColumn47.RowLayoutColumnInfo.OriginX = 4;
ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
ultraGridColumn47.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
ultraGridBand10.Columns.AddRange(new object[] {
ultraGridColumn44,
ultraGridColumn45,
ultraGridColumn46,
ultraGridColumn47});
ultraGridBand10.UseRowLayout = true;
this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
this.grdDetalle.DisplayLayout.Override.NullText = "";
valueList2.Key = "posicionV";
valueListItem7.DataValue = 1;
valueListItem7.DisplayText = "Superior";
valueListItem8.DataValue = 2;
valueListItem8.DisplayText = "Inferior";
valueList2.ValueListItems.AddRange(new object[] {
valueListItem7,
valueListItem8});
valueList3.Key = "posicionH";
valueListItem9.DataValue = 1;
valueListItem9.DisplayText = "Izquierdo";
valueListItem10.DataValue = 2;
valueListItem10.DisplayText = "Central";
valueListItem11.DataValue = 3;
valueListItem11.DisplayText = "Derecho";
valueList3.ValueListItems.AddRange(new object[] {
valueListItem9,
valueListItem10,
valueListItem11});
this.grdDetalle.DisplayLayout.ValueLists.AddRange(new object[] {
valueList2,
valueList3});
this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
this.grdDetalle.Location = new System.Drawing.Point(0, 140);
this.grdDetalle.Name = "grdDetalle";
this.grdDetalle.Size = new System.Drawing.Size(444, 325);
this.grdDetalle.TabIndex = 4;
this.grdDetalle.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdDetalle_Error);
this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
// 
// panel3
// 
this.panel3.Controls.Add(this.cbxPosicion);
this.panel3.Controls.Add(this.ultraLabel1);
this.panel3.Controls.Add(this.txtMensaje);
this.panel3.Controls.Add(this.label3);
this.panel3.Controls.Add(this.txtDescripcion);
this.panel3.Controls.Add(this.txtCodigo);
this.panel3.Controls.Add(this.label2);
this.panel3.Controls.Add(this.label1);
this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
this.panel3.Location = new System.Drawing.Point(0, 0);
this.panel3.Name = "panel3";
this.panel3.Size = new System.Drawing.Size(444, 140);
this.panel3.TabIndex = 29;
// 
// cbxPosicion
// 
this.cbxPosicion.AutoSize = true;
this.cbxPosicion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
this.cbxPosicion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
valueListItem4.DataValue = 1;
valueListItem4.DisplayText = "Delantero";
valueListItem5.DataValue = 2;
valueListItem5.DisplayText = "Central";
valueListItem6.DataValue = 3;
valueListItem6.DisplayText = "Trasero";
this.cbxPosicion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
valueListItem4,
valueListItem5,
valueListItem6});
this.cbxPosicion.Location = new System.Drawing.Point(76, 108);
this.cbxPosicion.Name = "cbxPosicion";
this.cbxPosicion.Size = new System.Drawing.Size(160, 22);
this.cbxPosicion.TabIndex = 3;
this.cbxPosicion.Text = null;
// 
// ultraLabel1
// 
this.ultraLabel1.Location = new System.Drawing.Point(8, 112);
this.ultraLabel1.Name = "ultraLabel1";
this.ultraLabel1.Size = new System.Drawing.Size(64, 16);
this.ultraLabel1.TabIndex = 28;
this.ultraLabel1.Text = "Posicion:";
// 
// txtMensaje
// 
this.txtMensaje.AutoSize = true;
this.txtMensaje.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
this.txtMensaje.Location = new System.Drawing.Point(76, 56);
this.txtMensaje.MaxLength = 200;
this.txtMensaje.Multiline = true;
this.txtMensaje.Name = "txtMensaje";
this.txtMensaje.Size = new System.Drawing.Size(360, 48);
this.txtMensaje.TabIndex = 2;
// 
// label3
// 
this.label3.Location = new System.Drawing.Point(8, 60);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(64, 16);
this.label3.TabIndex = 24;
this.label3.Text = "Mensaje:";
// 
// txtDescripcion
// 
this.txtDescripcion.AutoSize = true;
this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
this.txtDescripcion.Location = new System.Drawing.Point(76, 32);
this.txtDescripcion.MaxLength = 200;
this.txtDescripcion.Name = "txtDescripcion";
this.txtDescripcion.Size = new System.Drawing.Size(360, 22);
this.txtDescripcion.TabIndex = 1;
// 
// txtCodigo
// 
appearance5.ForeColorDisabled = System.Drawing.Color.Black;
this.txtCodigo.Appearance = appearance5;
this.txtCodigo.AutoSize = true;
this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
this.txtCodigo.Enabled = false;
this.txtCodigo.Location = new System.Drawing.Point(76, 8);
this.txtCodigo.Name = "txtCodigo";
this.txtCodigo.Size = new System.Drawing.Size(160, 22);
this.txtCodigo.TabIndex = 0;
// 
// label2
// 
this.label2.Location = new System.Drawing.Point(8, 36);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(64, 16);
this.label2.TabIndex = 19;
this.label2.Text = "Inspección:";
// 
// label1
// 
this.label1.Location = new System.Drawing.Point(8, 12);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(64, 16);
this.label1.TabIndex = 18;
this.label1.Text = "Código:";
// 
// groupBox1
// 
this.groupBox1.Controls.Add(this.utTab);
this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.groupBox1.Location = new System.Drawing.Point(0, 0);
this.groupBox1.Name = "groupBox1";
this.groupBox1.Size = new System.Drawing.Size(452, 506);
this.groupBox1.TabIndex = 1;
this.groupBox1.TabStop = false;
this.groupBox1.Text = "Mantenimiento de Inspecciones";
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
this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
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
// frmInspeccionMantenimiento
// 
this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
this.ClientSize = new System.Drawing.Size(452, 506);
this.Controls.Add(this.groupBox1);
this.Name = "frmInspeccionMantenimiento";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Inspecciones";
this.ultraTabPageControl1.ResumeLayout(false);
this.panel1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
this.panel2.ResumeLayout(false);
this.ultraTabPageControl2.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.ddTareas)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
this.panel3.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.cbxPosicion)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
this.groupBox1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
this.utTab.ResumeLayout(false);
this.ultraTabSharedControlsPage1.ResumeLayout(false);
this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Recupera las tablas para mostrarlas en la primera Tab
        /// </summary>
        private void CargarTablaPrincipal()
        {
            // Clear empties every table in the dataset, the child task table included, so each
            // reload starts from no rows.
            dsHojaInspeccion1.Clear();

            // A connection passed in directly is not pooled. If it is closed, a pooled one is
            // taken again from cpConnections and a supplied one is reopened in place.
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (usaPool)
                    pscConnection = cpConnections.Open();
                else
                    pscConnection.Open();
            }
            // Ordering by inspeccionid lists the inspections in ascending code order.
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(
                "SELECT inspeccionid, descripcion, comentario, posicion_v FROM taller.inspeccion ORDER BY inspeccionid;",
                pscConnection);

            adapter.Fill(dsHojaInspeccion1, "inspeccion");

            // The task list feeds ddTareas, which shows descripcion and stores tareainspeccionid
            // in the child grid's task column.
            adapter = new PgSqlDataAdapter("SELECT tareainspeccionid, descripcion FROM taller.tareainspeccion;", pscConnection);
            adapter.Fill(dsHojaInspeccion1, "tareainspeccion");
        }

        private void grdInspecciones_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // MouseEventArgs gives coordinates relative to the grid, which is what
            // ElementFromPoint on the grid's layout expects.
            Infragistics.Win.UIElement fUIElement =
                this.grdInspecciones.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

            // ElementFromPoint can return null when the pointer is off every element, in which
            // case no tooltip is set.
            if (fUIElement == null)
                return;
            // GetContext gives null over headers or empty space; over a row, the tooltip shows
            // that row's comentario, a column hidden in the grid.
            UltraGridRow fRow = (UltraGridRow)fUIElement.GetContext(typeof(UltraGridRow));
            if(fRow != null)
            {
                tTool.SetToolTip(sender as Control, fRow.Cells["comentario"].Text);
            }
        }

        /// <summary>
        /// Establece parámetros iniciales al ingresar un registro en el grid hijo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // The new entry is appended at the end of the mapper, just as the new row is appended
            // at the end of the grid, so later lookups by row index match.
            t_TareaInspeccion nuevaTarea = new t_TareaInspeccion();
            itMapper.Add(nuevaTarea);

            // The child row takes the code shown in txtCodigo. A new record with no code shown
            // leaves it empty; the save links the rows by the saved inspection's code.
            int codigo;
            if (int.TryParse(txtCodigo.Text, out codigo))
                e.Row.Cells["inspeccionid"].Value = codigo;
        }

        /// <summary>
        /// Actualiza los datos modificados en el grid hijo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The cast to int needs the cell to hold a value. A cleared cell gives DBNull, and the
            // mapper entry is then left as it was.
            if (e.Cell.Value == null || e.Cell.Value == DBNull.Value)
                return;
            // Only these three columns reach the mapper entry with the same row index; picking a
            // task in child row 2, for example, sets itMapper[2].iTareaInspeccionId.
            if (e.Cell.Column.Key == "tareainspeccionid")
            {
                ((t_TareaInspeccion)itMapper[e.Cell.Row.Index]).iTareaInspeccionId = (int)e.Cell.Value;                
            }
            else if (e.Cell.Column.Key == "posicion_v")
            {
                ((t_TareaInspeccion)itMapper[e.Cell.Row.Index]).iPosicionV = (int)e.Cell.Value;

            }
            else if (e.Cell.Column.Key == "posicion_h")
            {
                ((t_TareaInspeccion)itMapper[e.Cell.Row.Index]).iPosicionH = (int)e.Cell.Value;

            }
        }

        /// <summary>
        /// Esta pendiente a la eliminacion de filas del grupo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // The child grid allows one selected row (MaxSelectedRows is 1), so only the entry at
            // the first deleted row's index is removed.
            itMapper.RemoveAt(e.Rows[0].Index);
        }

        private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            // Cancelling a row that is still being added also drops its mapper entry. This keeps
            // the entry added in AfterRowInsert from outliving the row.
            if (e.Row.IsAddRow)
                itMapper.RemoveAt(e.Row.Index);
        }

        /// <summary>
        /// Evento capturado al solar un error en la grilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
        }

        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "agregar_modificar")
            {
                try
                {
                    dsHojaInspeccion1.Tables["t_inspeccion_tareainspeccion"].Clear();
                    itMapper = new Inspeccion_TareaInspeccionMapper(pscConnection);

                    // When no list row is active, ActiveRow is null, and the
                    // NullReferenceException handler below starts a new record instead.
                    if (!iInspeccion.RecuperarRegistro(Convert.ToInt32(grdInspecciones.ActiveRow.Cells["inspeccionid"].Value)))
                        {
                            AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + iInspeccion.Message);
                            // A failed load falls back to an empty new record, so Save would
                            // insert rather than update.
                            iInspeccion.AgregarRegistro();
                            txtCodigo.Text = txtDescripcion.Text = txtMensaje.Text = "";
                        }
                    else
                    {
                        // The record is marked for update, then the tasks stored under its code
                        // are loaded into the new mapper and copied into the child table shown by
                        // grdDetalle.
                        iInspeccion.ModificarRegistro();                        
                        itMapper.RecuperarRegistros(iInspeccion.Codigo);
                        itMapper.FillTable(dsHojaInspeccion1.t_inspeccion_tareainspeccion, iInspeccion.Codigo);

                        txtCodigo.Text = iInspeccion.Codigo.ToString();
                        txtDescripcion.Text = iInspeccion.Descripcion;
                        txtMensaje.Text = iInspeccion.Comentario;
                        cbxPosicion.Value = iInspeccion.Posicion;
                        txtDescripcion.Enabled = true;
                    }
                            
                }
                catch (IndexOutOfRangeException)
                {
                    // Both exception paths leave the tab showing an empty new record with no
                    // tasks, because the child table was already cleared.
                    iInspeccion.AgregarRegistro();
                    txtCodigo.Text = "";
                    txtDescripcion.Text = "";
                    txtMensaje.Text = "";
                }
                catch (System.NullReferenceException)
                {
                    iInspeccion.AgregarRegistro();
                    txtCodigo.Text = "";
                    txtDescripcion.Text = "";
                    txtMensaje.Text = "";
                }
                finally
                {
                    txtDescripcion.Focus();
                    // Guardar is enabled only while the edit tab is shown, since showing the grid
                    // tab disables it again.
                    cmdGuardar.Enabled = true;
                }
            }
            else if (e.Tab.Key == "grid")
            {
                //Evita la ineritancia de las modificaciones que establecen las clases de datos, se inicializan en cero.
                iInspeccion = new Inspeccion(pscConnection);
                cmdGuardar.Enabled = false;
            }
        }

        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            SalvarHeader();
        }

        /// <summary>
        /// The position must be chosen before anything is written. The header is saved first and
        /// the tasks second, both under the same transaction.
        /// </summary>
        private void SalvarHeader()
        {
            //Asigna lo valores de los controles a los miembros del mapper
            iInspeccion.Descripcion = txtDescripcion.Text;
            iInspeccion.Comentario = txtMensaje.Text;
            // cbxPosicion accepts typed text, so Value can be a string or null; either one stops
            // the save with an error.
            if (!(cbxPosicion.Value is int))
            {
                AlertasSistema.Error("Debe asignarle una posicion a la inspección.");
                return;
            }

            iInspeccion.Posicion = (int)cbxPosicion.Value;
            // One transaction covers header and tasks, so a task failure also undoes the header
            // write.
            PgSqlTransaction pscTransaction =  pscConnection.BeginTransaction();
            if (iInspeccion.SalvarBaseDatos(pscTransaction) == true)
            {
                if (itMapper.SalvarBaseDatos(pscTransaction, iInspeccion) == true)
                {
                    pscTransaction.Commit();
                    // The in-memory record is committed only after the database commit succeeds.
                    iInspeccion.Commit();
                    AlertasSistema.Saved();

                    //Actualiza grids y refresca tab1.
                    CargarTablaPrincipal();
                    // Switching to the grid tab runs utTab_SelectedTabChanged, which replaces
                    // iInspeccion and disables Guardar.
                    utTab.SelectedTab = utTab.Tabs["grid"];
                }
                else
                {
                    // The record's in-memory changes and the transaction are both rolled back, and
                    // the message comes from the mapper that failed.
                    iInspeccion.Rollback();
                    pscTransaction.Rollback();
                    AlertasSistema.NotSaved(itMapper.Message);
                }
                
            }
            else
            {
                // Here the header failed, so the tasks were never sent and the message comes from
                // the inspection.
                iInspeccion.Rollback();
                pscTransaction.Rollback();
                AlertasSistema.NotSaved(iInspeccion.Message);
            }
        }

        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            // The tab switch comes first because showing the edit tab loads the active list row;
            // the lines below then overwrite that state with a fresh record.
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];

            iInspeccion = new Inspeccion(pscConnection);
            itMapper = new Inspeccion_TareaInspeccionMapper(pscConnection);

            iInspeccion.AgregarRegistro();

            txtCodigo.Text = "";
            txtDescripcion.Text = "";
            txtMensaje.Text = "";

            dsHojaInspeccion1.Tables["t_inspeccion_tareainspeccion"].Clear();
            // Adds a list row under iCodigo with empty text and position 1, so the new record
            // shows in the list before it is saved.
            dsHojaInspeccion1.inspeccion.AddinspeccionRow(iCodigo,"","",1);

            txtCodigo.Text = iCodigo.ToString();
            iCodigo++;
            txtDescripcion.Enabled = true;
            txtDescripcion.Focus();
        }

        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            // On the grid tab, or when nothing was loaded, the active list row is loaded first; on
            // the edit tab with a loaded record, that record is the one deleted.
            if (!iInspeccion.Recuperado || utTab.SelectedTab.Key == "grid")
            {
                try
                {
                    int filaId = Convert.ToInt32(this.grdInspecciones.ActiveRow.Cells["inspeccionid"].Value);                    
                    if (!iInspeccion.RecuperarRegistro(filaId))
                    {
                        AlertasSistema.Error(iInspeccion.Message);
                        return;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // No active row, or a failed cell lookup, ends the delete quietly without
                    // asking.
                    return;
                }
                catch (System.NullReferenceException)
                {
                    return;
                }
            }

            if (AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == DialogResult.Yes)
            {
                // This only marks the record; the delete reaches the database through
                // SalvarBaseDatos inside the transaction below.
                iInspeccion.BorrarRegistro();

                PgSqlTransaction pscTransaction = pscConnection.BeginTransaction();
                if (iInspeccion.SalvarBaseDatos(pscTransaction) == true)
                {
                    pscTransaction.Commit();
                    iInspeccion.Commit();
                    AlertasSistema.Saved();

                    CargarTablaPrincipal();
                    utTab.SelectedTab = utTab.Tabs["grid"];
                }
                else
                {
                    // A failed delete undoes the transaction and the record's in-memory state,
                    // leaving the list as it was.
                    pscTransaction.Rollback();
                    iInspeccion.Rollback();
                    AlertasSistema.NotSaved(iInspeccion.Message);
                }
            }  
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();

        }

        private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
        {
            // Clearing first keeps a single condition in place; typing "fre", for example, leaves
            // one Like "*fre*" filter, which shows descriptions containing "fre".
            this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
        }

        private void txtFiltro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus from the filter box to the filtered list.
            if (e.KeyCode == Keys.Return)
                this.grdInspecciones.Focus();
        }
    }
}

#pragma warning restore 1591
