/*
 * A Windows Forms screen for listing, filtering, adding, editing and deleting rows of the
 * taller.marca table over a PostgreSQL connection. The grid tab shows every row and filters it by
 * brand or version as the user types. Opening the edit tab loads the grid's active row into
 * mMarca, or starts a new record when no row can be read. Saving copies the edit fields into
 * mMarca, writes it inside a transaction, reloads the grid and returns to the grid tab. Deleting
 * marks mMarca for deletion and then runs the same save path.
 */
using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
    public class frmMarcaMantenimiento : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpConnections;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxOrigen;
        private System.Windows.Forms.ToolTip tTool;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdMarcas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osFilter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxVersion;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Takes a connection from the pool named by the connection string and sets usaPool, so
        /// Dispose hands that connection back to the pool.
        /// </summary>
        public frmMarcaMantenimiento(string sConnectionString)
        {
            InitializeComponent();
            cpConnections = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpConnections.Open();
            usaPool = true;
            this.CargarTablaPrincipal();
            mMarca = new Galnelin.Core.Taller.Marca(this.pscConnection);
        }

        /// <summary>
        /// Uses a connection the caller owns; usaPool stays false, so Dispose leaves this
        /// connection open.
        /// </summary>
        public frmMarcaMantenimiento(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;
            this.CargarTablaPrincipal();
            mMarca = new Galnelin.Core.Taller.Marca(this.pscConnection);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a pooled connection is returned here; a connection passed in by the caller
            // stays the caller's to close.
            if (usaPool)
            {
                cpConnections.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marca", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechacreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcamodelo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcamodelo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modeloespecificacion", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMarcaMantenimiento));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tabGridMarcas = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabFormMarcas = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdMarcas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osFilter = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbxVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxOrigen = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tTool = new System.Windows.Forms.ToolTip(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osFilter)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdMarcas);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(468, 377);
            // 
            // grdMarcas
            // 
            this.grdMarcas.DataMember = "marca";
            this.grdMarcas.DataSource = this.dsVehiculoEspecificacion1;
            this.grdMarcas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn1.Hidden = true;
            ultraGridColumn4.Header.Caption = "Marca";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(181, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Version";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.UseRowLayout = true;
            this.grdMarcas.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand1,
            ultraGridBand2,
            ultraGridBand3});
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
            this.grdMarcas.Location = new System.Drawing.Point(0, 56);
            this.grdMarcas.Name = "grdMarcas";
            this.grdMarcas.Size = new System.Drawing.Size(468, 273);
            this.grdMarcas.TabIndex = 22;
            this.grdMarcas.DoubleClick += new System.EventHandler(this.grdMarcas_DoubleClick);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtFiltro);
            this.panel2.Controls.Add(this.osFilter);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(468, 56);
            this.panel2.TabIndex = 21;
            // 
            // txtFiltro
            // 
            this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(0, 36);
            this.txtFiltro.MaxLength = 200;
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(468, 22);
            this.txtFiltro.TabIndex = 3;
            this.tTool.SetToolTip(this.txtFiltro, "Ingrese un criterio de busqueda para las marcas");
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osFilter
            // 
            this.osFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osFilter.CheckedIndex = 0;
            this.osFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.osFilter.ItemAppearance = appearance6;
            valueListItem4.DataValue = "marca";
            valueListItem4.DisplayText = "Marca";
            valueListItem5.DataValue = "version";
            valueListItem5.DisplayText = "Version";
            this.osFilter.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.osFilter.ItemSpacingHorizontal = 20;
            this.osFilter.ItemSpacingVertical = 2;
            this.osFilter.Location = new System.Drawing.Point(0, 16);
            this.osFilter.Name = "osFilter";
            this.osFilter.Size = new System.Drawing.Size(468, 20);
            this.osFilter.TabIndex = 2;
            this.osFilter.Text = "Marca";
            this.tTool.SetToolTip(this.osFilter, "Seleccione el criterio con el que desea filtrar la información de las marcas");
            this.osFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.osFilter_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(468, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Filtrar por:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cbxVersion);
            this.ultraTabPageControl2.Controls.Add(this.label4);
            this.ultraTabPageControl2.Controls.Add(this.cbxOrigen);
            this.ultraTabPageControl2.Controls.Add(this.label3);
            this.ultraTabPageControl2.Controls.Add(this.txtDescripcion);
            this.ultraTabPageControl2.Controls.Add(this.txtCodigo);
            this.ultraTabPageControl2.Controls.Add(this.label2);
            this.ultraTabPageControl2.Controls.Add(this.label1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(468, 377);
            // 
            // cbxVersion
            // 
            this.cbxVersion.AutoComplete = true;
            this.cbxVersion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxVersion.Location = new System.Drawing.Point(68, 88);
            this.cbxVersion.Name = "cbxVersion";
            this.cbxVersion.Size = new System.Drawing.Size(296, 22);
            this.cbxVersion.TabIndex = 2;
            this.cbxVersion.Text = null;
            this.tTool.SetToolTip(this.cbxVersion, "Seleccione o Ingrese la version de vehiculos de la marca");
            this.cbxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxVersion_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Version:";
            // 
            // cbxOrigen
            // 
            this.cbxOrigen.AutoComplete = true;
            this.cbxOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxOrigen.Location = new System.Drawing.Point(68, 88);
            this.cbxOrigen.Name = "cbxOrigen";
            this.cbxOrigen.Size = new System.Drawing.Size(296, 22);
            this.cbxOrigen.TabIndex = 1;
            this.cbxOrigen.Text = null;
            this.tTool.SetToolTip(this.cbxOrigen, "Seleccione o Ingrese el pais de origen de la marca");
            this.cbxOrigen.Visible = false;
            this.cbxOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxOrigen_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "Origen:";
            this.label3.Visible = false;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDescripcion.Location = new System.Drawing.Point(68, 60);
            this.txtDescripcion.MaxLength = 200;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(296, 22);
            this.txtDescripcion.TabIndex = 0;
            this.tTool.SetToolTip(this.txtDescripcion, "Ingrese el nombre de la marca");
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // txtCodigo
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigo.Appearance = appearance1;
            this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(68, 32);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(160, 22);
            this.txtCodigo.TabIndex = 20;
            this.tTool.SetToolTip(this.txtCodigo, "Código de la marca (Autogenerado)");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Marca:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 18;
            this.label1.Text = "Código:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdNuevo);
            this.panel1.Controls.Add(this.cmdBorrar);
            this.panel1.Controls.Add(this.cmdCerrar);
            this.panel1.Controls.Add(this.cmdGuardar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 329);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 48);
            this.panel1.TabIndex = 20;
            // 
            // cmdNuevo
            // 
            appearance3.Image = 3;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.ImageList = this.imageList1;
            this.cmdNuevo.Location = new System.Drawing.Point(48, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(88, 40);
            this.cmdNuevo.TabIndex = 4;
            this.cmdNuevo.Text = "Nuevo (F10)";
            this.tTool.SetToolTip(this.cmdNuevo, "Presione para ingresar una marca nueva");
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            // 
            // cmdBorrar
            // 
            appearance5.Image = 1;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance5;
            this.cmdBorrar.ImageList = this.imageList1;
            this.cmdBorrar.Location = new System.Drawing.Point(224, 4);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(88, 40);
            this.cmdBorrar.TabIndex = 5;
            this.cmdBorrar.Text = "Borrar";
            this.tTool.SetToolTip(this.cmdBorrar, "Presione para borrar la marca seleccionada");
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdCerrar
            // 
            appearance7.Image = 0;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance7;
            this.cmdCerrar.ImageList = this.imageList1;
            this.cmdCerrar.Location = new System.Drawing.Point(312, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Cancelar (F12)";
            this.tTool.SetToolTip(this.cmdCerrar, "Presione para cerrar la ventana");
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdGuardar
            // 
            appearance8.Image = 2;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance8;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.ImageList = this.imageList1;
            this.cmdGuardar.Location = new System.Drawing.Point(136, 4);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(88, 40);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.tTool.SetToolTip(this.cmdGuardar, "Presione para guardar los cambios realizados a la marca");
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utTab);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 418);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Marcas";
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
            this.panel1});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(470, 398);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.utTab.TabIndex = 0;
            tabGridMarcas.Key = "grid";
            tabGridMarcas.TabPage = this.ultraTabPageControl1;
            tabGridMarcas.Text = "Areas de Mantenimiento";
            tabFormMarcas.Key = "agregar_modificar";
            tabFormMarcas.TabPage = this.ultraTabPageControl2;
            tabFormMarcas.Text = "Agregar/Modificar";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabGridMarcas,
            tabFormMarcas});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.panel1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(468, 377);
            // 
            // frmMarcaMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(476, 418);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmMarcaMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Marcas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMarcaMantenimiento_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osFilter)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Refills the grid's marca table and the version combo from the database; it runs at
        /// construction and again after every successful save.
        /// </summary>
        private void CargarTablaPrincipal()
        {
            // Empties the dataset first so that rows from an earlier load do not remain next to
            // the fresh ones.
            this.dsVehiculoEspecificacion1.Clear();
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                pscConnection = cpConnections.Open();
            }
            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM taller.marca ORDER BY marcaid;",
                 pscConnection);

            da.Fill(this.dsVehiculoEspecificacion1, "marca");

            // Fills the version combo with each distinct version already stored, in sorted order;
            // the reader is closed once every row has been read.
            Devart.Data.PostgreSql.PgSqlDataReader rdr = new Devart.Data.PostgreSql.PgSqlCommand("SELECT DISTINCT version FROM taller.marca ORDER BY version;", pscConnection).ExecuteReader();
            cbxVersion.Items.Clear();
            while (rdr.Read())
            {
                cbxVersion.Items.Add(rdr.GetString(0));
            }
            rdr.Close();
        }

        /// <summary>
        /// Entering the edit tab loads the grid's active row; entering the grid tab drops the
        /// current record by replacing mMarca with a fresh one.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "agregar_modificar")
            {
                try
                {
                    // With no active row, ActiveRow is null and the NullReferenceException is
                    // caught below, so the form falls into add mode instead of failing.
                    if (!mMarca.RecuperarRegistro(Convert.ToInt32(this.grdMarcas.ActiveRow.Cells["marcaid"].Value)))
                    {
                        Bodega.AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + mMarca.Message);
                        mMarca.AgregarRegistro();
                        // The finally block still runs after this return, so focus moves to the
                        // description field and Save is enabled even when the load fails.
                        return;
                    }
                    else
                    {
                        // Puts the loaded record into modify mode before its values are copied
                        // into the edit fields.
                        mMarca.ModificarRegistro();
                        txtCodigo.Text = mMarca.Codigo.ToString();
                        txtDescripcion.Text = mMarca.Descripcion;
                        cbxVersion.Text = mMarca.Version;
                        txtDescripcion.Enabled = true;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    mMarca.AgregarRegistro();
                }
                catch (NullReferenceException)
                {
                    mMarca.AgregarRegistro();
                }
                finally
                {
                    txtDescripcion.Focus();
                    cmdGuardar.Enabled = true;
                }

            }
            else if (e.Tab.Key == "grid")
            {
                mMarca = new Galnelin.Core.Taller.Marca(this.pscConnection);
                this.cmdGuardar.Enabled = false;
            }
        }

        /// <summary>
        /// Writes mMarca inside one database transaction; mMarca's own Commit or Rollback runs
        /// alongside the transaction's, so both outcomes stay in step.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            mMarca.Descripcion = txtDescripcion.Text;
            mMarca.Origen = cbxOrigen.Text;
            mMarca.Version = cbxVersion.Text;

            Devart.Data.PostgreSql.PgSqlTransaction transaction = this.pscConnection.BeginTransaction();
            if (mMarca.SalvarBaseDatos(transaction))
            {
                mMarca.Commit();
                transaction.Commit();
                Bodega.AlertasSistema.Saved();
                this.CargarTablaPrincipal();
                // Switching to the grid tab fires utTab_SelectedTabChanged, which disables Save
                // and replaces mMarca; the next line then replaces it again.
                utTab.SelectedTab = utTab.Tabs["grid"];
                mMarca = new Galnelin.Core.Taller.Marca(this.pscConnection);
            }
            else
            {
                mMarca.Rollback();
                transaction.Rollback();
                Bodega.AlertasSistema.NotSaved(mMarca.Message);
            }
        }

        /// <summary>
        /// The tab is switched first, and that handler may load the active row into mMarca, so
        /// mMarca is replaced afterwards with a fresh record in add mode.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
            mMarca = new Galnelin.Core.Taller.Marca(this.pscConnection);
            mMarca.AgregarRegistro();
            txtCodigo.Text = "";
            txtDescripcion.Text = "";
            cbxOrigen.Text = "";
            txtDescripcion.Enabled = true;
            txtDescripcion.Focus();
        }

        /// <summary>
        /// Deleting needs a loaded record: on the grid tab, or when nothing is loaded yet, the
        /// active row is read first.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (!mMarca.Recuperado || utTab.SelectedTab.Key == "grid")
            {
                try
                {
                    Int32 marcaid = Convert.ToInt32(this.grdMarcas.ActiveRow.Cells["marcaid"].Value);
                    if (!mMarca.RecuperarRegistro(marcaid))
                    {
                        Bodega.AlertasSistema.Error(mMarca.Message);
                        return;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // No usable active row means there is nothing to delete, so the method returns
                    // without asking the user.
                    return;
                }
                catch (NullReferenceException)
                {
                    return;
                }
            }

            if (Bodega.AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?")
                == DialogResult.Yes)
            {
                // BorrarRegistro only marks the record; the delete is written by the save path
                // that follows, inside its transaction, and on success the grid reloads.
                mMarca.BorrarRegistro();
                this.cmdGuardar_Click(sender, e);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter moves focus through the edit fields in order: description, origin, version, then
        /// the Save button.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxOrigen.Focus();
            }
        }

        private void cbxOrigen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxVersion.Focus();
            }
        }

        private void cbxVersion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdGuardar.Focus();
            }
        }

        /// <summary>
        /// Every change rebuilds the filter from scratch, so only one condition is ever active on
        /// the grid. The text gets a trailing wildcard, making it a prefix match: typing "to"
        /// filters with "to*" on the column picked in osFilter.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            // An empty filter box leaves the cleared filters in place, so every row is shown
            // again.
            if (this.txtFiltro.Text != "")
            {
                switch ((string)this.osFilter.Value)
                {
                    case "marca":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["marca"].FilterConditions.Add(
                           Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, this.txtFiltro.Text + "*");
                        break;
                    case "version":
                        this.grdMarcas.DisplayLayout.Bands[0].ColumnFilters["version"].FilterConditions.Add(
                           Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, this.txtFiltro.Text + "*");
                        break;
                }
            }
        }

        /// <summary>
        /// Double-clicking a row opens the edit tab, whose handler loads that row.
        /// </summary>
        private void grdMarcas_DoubleClick(object sender, EventArgs e)
        {
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];
        }

        private void osFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFiltro.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler whichever control has
        /// focus. F8 starts a new record, F9 saves, F12 closes the form, and F10 has no action
        /// here.
        /// </summary>
        private void frmMarcaMantenimiento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    this.cmdNuevo_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F9:
                    this.cmdGuardar_Click(sender, EventArgs.Empty);
                    break;
                case Keys.F10:
                    break;
                case Keys.F12:
                    this.cmdCerrar_Click(sender, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// The record being viewed or edited. It is replaced when the grid tab is entered, after a
        /// successful save, and when a new record is started.
        /// </summary>
        Galnelin.Core.Taller.Marca mMarca;
        /// <summary>
        /// Set only by the constructors; it tells Dispose whether the connection came from the pool
        /// and has to be returned to it.
        /// </summary>
        private bool usaPool;

    }
}
