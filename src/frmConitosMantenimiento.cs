/*
 * Maintains the rows of the taller.cono table for one branch at a time. On construction the branch
 * list is loaded into cbxSucursal, and choosing a branch fills dsConito1 with that branch's rows,
 * which the grid shows read-only. Activating a grid row copies its values into the editor fields
 * and clears bIngreso, while Nuevo blanks the fields and sets it, so Guardar runs either an INSERT
 * or an UPDATE keyed on the active row's stored conito and tipo. A save that affects at least one
 * row reloads the grid, and F5, F9 and F12 reach Nuevo, Guardar and Cerrar through the form's key
 * preview.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
    public class frmConitosMantenimiento : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSucursal;
        private Galnelin.WorkShop.DataSets.dsSucursal dsSucursal1;
        private Galnelin.WorkShop.DataSets.dsConito dsConito1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ImageList ilImages;
        private System.ComponentModel.IContainer components;
        private Galnelin.Core.ConnectionPool cpPool;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdConitos;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxTipo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCono;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOrden;
        /// <summary>
        /// True after Nuevo and false after a row is activated; cmdGuardar_Click uses it to choose
        /// between INSERT and UPDATE.
        /// </summary>
        private bool bIngreso;
        /// <summary>
        /// Records who owns pscConnection: true means it came from the pool and Dispose must return
        /// it.
        /// </summary>
        private bool usaPool;

        public frmConitosMantenimiento(String sConnectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The form takes its own connection from the pool for the connection string and owns
            // it until Dispose.
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;

            bIngreso = false;
            // Runs after InitializeComponent and after the connection is set, because it needs
            // both dsSucursal1 and pscConnection.
            LoadSucursal();
        }

        public frmConitosMantenimiento(PgSqlConnection pConnection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The caller's connection is used as is and stays the caller's; Dispose leaves it
            // open.
            pscConnection = pConnection;
            usaPool = false;

            bIngreso = false;
            LoadSucursal();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a pooled connection is handed back; a connection passed in by the caller is
            // left alone.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cono", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", -1, 105376594, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("used");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_uso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orden", -1, null, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(105376594);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConitosMantenimiento));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new UltraGridBand("localidades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new UltraGridColumn("direccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new UltraGridColumn("tipo");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdConitos = new UltraGrid();
            this.dsConito1 = new Galnelin.WorkShop.DataSets.dsConito();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtOrden = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cbxTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtCono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxSucursal = new UltraCombo();
            this.dsSucursal1 = new Galnelin.WorkShop.DataSets.dsSucursal();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConito1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCono)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursal1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 442);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Conos";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdConitos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(262, 387);
            this.panel3.TabIndex = 2;
            // 
            // grdConitos
            // 
            this.grdConitos.DataMember = "cono";
            this.grdConitos.DataSource = this.dsConito1;
            this.grdConitos.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Cono";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Tipo";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(121, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance1;
            ultraGridColumn6.Header.Caption = "Orden";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdConitos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdConitos.DisplayLayout.GroupByBox.Hidden = true;
            this.grdConitos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdConitos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdConitos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdConitos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdConitos.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdConitos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdConitos.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdConitos.DisplayLayout.Override.NullText = "";
            valueListItem1.DataValue = "S";
            valueListItem1.DisplayText = "Servicio Normal";
            valueListItem2.DataValue = "R";
            valueListItem2.DisplayText = "Reclamo";
            valueListItem3.DataValue = "C";
            valueListItem3.DisplayText = "Cita";
            valueList1.Key = "tipoorden";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.grdConitos.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.grdConitos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdConitos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConitos.Location = new System.Drawing.Point(0, 0);
            this.grdConitos.Name = "grdConitos";
            this.grdConitos.Size = new System.Drawing.Size(262, 387);
            this.grdConitos.TabIndex = 0;
            this.grdConitos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdConitos_KeyDown);
            this.grdConitos.AfterRowActivate += new System.EventHandler(this.grdConitos_AfterRowActivate);
            // 
            // dsConito1
            // 
            this.dsConito1.DataSetName = "dsConito";
            this.dsConito1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConito1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtOrden);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.cmdCerrar);
            this.panel2.Controls.Add(this.cmdNuevo);
            this.panel2.Controls.Add(this.cmdGuardar);
            this.panel2.Controls.Add(this.cbxTipo);
            this.panel2.Controls.Add(this.txtCono);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(265, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(172, 387);
            this.panel2.TabIndex = 1;
            // 
            // txtOrden
            // 
            this.txtOrden.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtOrden.Location = new System.Drawing.Point(48, 84);
            this.txtOrden.MinValue = 0;
            this.txtOrden.Name = "txtOrden";
            this.txtOrden.Size = new System.Drawing.Size(120, 22);
            this.txtOrden.TabIndex = 4;
            this.txtOrden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrden_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Orden:";
            // 
            // cmdCerrar
            // 
            appearance2.Image = 2;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance2;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(88, 160);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(80, 40);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // cmdNuevo
            // 
            appearance3.Image = 0;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance3;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(8, 116);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(80, 40);
            this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "Nuevo (F5)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdGuardar
            // 
            appearance4.Image = 1;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance4;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(88, 116);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(80, 40);
            this.cmdGuardar.TabIndex = 6;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cbxTipo
            // 
            this.cbxTipo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            valueListItem4.DataValue = "S";
            valueListItem4.DisplayText = "Servicio Normal";
            valueListItem5.DataValue = "R";
            valueListItem5.DisplayText = "Reclamo";
            valueListItem6.DataValue = "C";
            valueListItem6.DisplayText = "Cita";
            this.cbxTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cbxTipo.Location = new System.Drawing.Point(48, 52);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Size = new System.Drawing.Size(120, 22);
            this.cbxTipo.TabIndex = 3;
            this.cbxTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTipo_KeyDown);
            // 
            // txtCono
            // 
            this.txtCono.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCono.Location = new System.Drawing.Point(48, 20);
            this.txtCono.Name = "txtCono";
            this.txtCono.Size = new System.Drawing.Size(120, 22);
            this.txtCono.TabIndex = 2;
            this.txtCono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCono_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(36, 16);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Tipo:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 16);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Cono:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxSucursal);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 35);
            this.panel1.TabIndex = 0;
            // 
            // cbxSucursal
            // 
            this.cbxSucursal.CheckedListSettings.CheckStateMember = "";
            this.cbxSucursal.DataMember = "localidades";
            this.cbxSucursal.DataSource = this.dsSucursal1;
            this.cbxSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(122, 0);
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.cbxSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxSucursal.DisplayMember = "descripcion";
            this.cbxSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxSucursal.Location = new System.Drawing.Point(104, 8);
            this.cbxSucursal.Name = "cbxSucursal";
            this.cbxSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxSucursal.Size = new System.Drawing.Size(236, 23);
            this.cbxSucursal.TabIndex = 2;
            this.cbxSucursal.ValueMember = "sucursal";
            this.cbxSucursal.ValueChanged += new System.EventHandler(this.cbxSucursal_ValueChanged);
            // 
            // dsSucursal1
            // 
            this.dsSucursal1.DataSetName = "dsSucursal";
            this.dsSucursal1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsSucursal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(48, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // frmConitosMantenimiento
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(440, 442);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmConitosMantenimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConitosMantenimiento_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdConitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConito1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCono)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursal1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /*
         * Codigo agregado manualmente
         */

        private void LoadSucursal()
        {
            // Clearing first keeps a reload from appending duplicate branch rows.
            this.dsSucursal1.Clear();

            PgSqlDataAdapter pcomSelect = new PgSqlDataAdapter(
                "SELECT sucursal, descripcion " +
                "FROM localidades;",
                this.pscConnection);

            pcomSelect.Fill(this.dsSucursal1, "localidades");

        }

        private void LoadData(string sSucursal)
        {
            // Clears the previous branch's rows so the grid shows only the branch just selected.
            this.dsConito1.Clear();

            PgSqlDataAdapter pcomSelect = new PgSqlDataAdapter(
                "SELECT sucursal, tipo, conito, orden " +
                "FROM taller.cono " +
                "WHERE sucursal = :value;",
                this.pscConnection);
            // The branch code is bound as a parameter rather than concatenated into the SQL.
            pcomSelect.SelectCommand.Parameters.Add("value", PgSqlType.Char).Value = sSucursal;
            pcomSelect.Fill(this.dsConito1, "cono");
        }

        private void cbxSucursal_ValueChanged(object sender, EventArgs e)
        {
            // The combo can report DBNull when nothing is selected, and casting that to string
            // would throw, so no load is attempted.
            if (this.cbxSucursal.Value != DBNull.Value)
            {
                LoadData((string)this.cbxSucursal.Value);
            }
        }

        private void grdConitos_AfterRowActivate(object sender, EventArgs e)
        {
            // In the OutlookGroupBy view a group header row can be active; it has no data cells,
            // so only real data rows are copied into the editors.
            if (this.grdConitos.ActiveRow != null && !(this.grdConitos.ActiveRow is UltraGridGroupByRow))
            {
                this.txtCono.Text = (string)this.grdConitos.ActiveRow.Cells["conito"].Value;
                this.cbxTipo.Value = (string)this.grdConitos.ActiveRow.Cells["tipo"].Value;
                this.txtOrden.Value = (int)this.grdConitos.ActiveRow.Cells["orden"].Value;

                // Picking a row leaves new-row mode, so the next Guardar updates this row.
                bIngreso = false;
            }
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            this.txtCono.Text = "";
            this.cbxTipo.Value = null;
            this.txtOrden.Value = 0;

            bIngreso = true;
            this.txtCono.Focus();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            string sSQL = "";

            // In update mode the old key comes from the active data row, so without one there is
            // nothing to update and the save is silently skipped.
            if (!bIngreso && (this.grdConitos.ActiveRow == null || this.grdConitos.ActiveRow is UltraGridGroupByRow))
            {
                return;
            }

            if (bIngreso)
            {
                // A new row starts with used set to one day before now and en_uso false.
                sSQL = "INSERT INTO taller.cono (sucursal, conito, tipo, orden, used, en_uso) " +
                    "VALUES (:sucursal, :conito, :tipo, :orden, now() - INTERVAL '1 day', false);";
            }
            else
            {
                // The WHERE clause matches on the row's stored conito and tipo, so both can be
                // edited; sucursal appears in both SET and WHERE, so the branch itself never
                // changes.
                sSQL = "UPDATE taller.cono " +
                    "SET sucursal = :sucursal, conito = :conito, tipo = :tipo, orden = :orden " +
                    "WHERE sucursal = :sucursal AND conito = :oldconito AND tipo = :oldtipo";
            }

            PgSqlCommand pcomExecute = new PgSqlCommand(sSQL, this.pscConnection);
            pcomExecute.Parameters.Add("sucursal", PgSqlType.Char).Value = (string)this.cbxSucursal.Value;
            pcomExecute.Parameters.Add("conito", PgSqlType.VarChar).Value = this.txtCono.Text;
            pcomExecute.Parameters.Add("tipo", PgSqlType.Char).Value = (string)this.cbxTipo.Value;
            pcomExecute.Parameters.Add("orden", PgSqlType.Int).Value = (int)this.txtOrden.Value;

            if (!bIngreso)
            {
                // Old key values are read from the grid row, not from the edited fields, which may
                // already hold the new values.
                pcomExecute.Parameters.Add("oldconito", PgSqlType.VarChar).Value = (string)this.grdConitos.ActiveRow.Cells["conito"].Value;
                pcomExecute.Parameters.Add("oldtipo", PgSqlType.Char).Value = (string)this.grdConitos.ActiveRow.Cells["tipo"].Value;
            }

            try
            {
                // Zero affected rows means nothing matched, for example when the old conito and
                // tipo no longer exist for this branch.
                if (pcomExecute.ExecuteNonQuery() > 0)
                {
                    AlertasSistema.Saved();
                    // Reloading refreshes the grid from the database so it shows the saved values.
                    LoadData((string)this.cbxSucursal.Value);
                }
                else
                {
                    AlertasSistema.Error("No se pudo almacenar ningun dato. Cierre la ventana y vuelva a intentar la operación.");
                }
            }
            catch (PgSqlException PgErr)
            {
                // Only database exceptions are caught and shown; the grid is not reloaded after a
                // failure.
                AlertasSistema.NotSaved(PgErr.Message);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtCono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbxTipo.Focus();
            }
        }

        private void cbxTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtCono.Focus();
            }
        }

        private void grdConitos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid sends the user to the editor fields to change the selected row.
            if (e.KeyCode == Keys.Return)
            {
                this.txtCono.Focus();
            }
        }

        private void frmConitosMantenimiento_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached before the focused control handles the key because KeyPreview is set in
            // InitializeComponent; the button handlers are called directly, so the shortcut and
            // the click share one code path.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    {
                        this.cmdNuevo_Click(sender, EventArgs.Empty);
                        break;
                    }

                case Keys.F9:
                    {
                        this.cmdGuardar_Click(sender, EventArgs.Empty);
                        break;
                    }

                case Keys.F12:
                    {
                        this.cmdCerrar_Click(sender, EventArgs.Empty);
                        break;
                    }
            }
        }

        private void txtOrden_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the last field moves focus to Guardar, ready to save.
                this.cmdGuardar.Focus();
            }
        }
    }
}
