using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace Galnelin.WorkShop {
    public class frmServicioMantenimiento : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ImageList imageList1;
        private GroupBox groupBox1;
        private UltraTabControl utTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTextEditor txtDescripcion;
        private UltraTextEditor txtCodigo;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private UltraDropDown ddAreas;
        private UltraCombo cbxArea;
        private UltraTextEditor txtComentario;
        private UltraDropDown ddInspeccion;
        private System.Windows.Forms.ToolTip tTool;

        #region Windows Form Designer generated code

        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private int iCodigo = 1000000000;
        private Galnelin.Core.ConnectionPool cpConnections;
        private Galnelin.Core.Taller.Servicio sServicio;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Panel panel1;
        private UltraButton cmdGuardar;
        private UltraButton cmdNuevo;
        private UltraButton cmdBorrar;
        private UltraButton cmdCerrar;
        private Panel panel2;
        private UltraGrid grdInspecciones;
        private Panel panel3;
        private UltraGrid grdServicios;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtFiltro;
        private UltraCheckEditor chkGeneral;
        private Galnelin.Core.Taller.Servicio_InspeccionMapper siMapper;
        private bool usaPool = false;



        public frmServicioMantenimiento(string sConnectionString) {
            InitializeComponent();
            cpConnections = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpConnections.Open();
            usaPool = true;

            CargarTablaPrincipal();
            sServicio = new Galnelin.Core.Taller.Servicio(pscConnection);
            siMapper = new Galnelin.Core.Taller.Servicio_InspeccionMapper(pscConnection);
        }

        public frmServicioMantenimiento(Devart.Data.PostgreSql.PgSqlConnection pConnection) {
            InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;

            CargarTablaPrincipal();
            sServicio = new Galnelin.Core.Taller.Servicio(pscConnection);
            siMapper = new Galnelin.Core.Taller.Servicio_InspeccionMapper(pscConnection);
        }

        protected override void Dispose(bool disposing) {
            if (usaPool) {
                cpConnections.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmServicioMantenimiento));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_servicio_inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid", -1, "ddInspeccion");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ddAreas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel3 = new System.Windows.Forms.Panel();
            txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            panel1 = new System.Windows.Forms.Panel();
            cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ddInspeccion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel2 = new System.Windows.Forms.Panel();
            chkGeneral = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtComentario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbxArea = new Infragistics.Win.UltraWinGrid.UltraCombo();
            groupBox1 = new System.Windows.Forms.GroupBox();
            utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            tTool = new System.Windows.Forms.ToolTip(this.components);
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdServicios)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtFiltro)).BeginInit();
            panel1.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddInspeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdInspecciones)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbxArea)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(utTab)).BeginInit();
            utTab.SuspendLayout();
            ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ddAreas);
            ultraTabPageControl1.Controls.Add(grdServicios);
            ultraTabPageControl1.Controls.Add(panel3);
            ultraTabPageControl1.Controls.Add(panel1);
            ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(444, 465);
            // 
            // ddAreas
            // 
            ddAreas.DataMember = "areaservicio";
            ddAreas.DataSource = this.dsHojaInspeccion1;
            ddAreas.DisplayLayout.AutoFitColumns = true;
            ultraGridBand16.ColHeadersVisible = false;
            ultraGridColumn18.Hidden = true;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridBand16.UseRowLayout = true;
            ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            ddAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            ddAreas.DisplayMember = "descripcion";
            ddAreas.Location = new System.Drawing.Point(84, 96);
            ddAreas.Name = "ddAreas";
            ddAreas.Size = new System.Drawing.Size(136, 20);
            ddAreas.TabIndex = 19;
            ddAreas.ValueMember = "areaservicioid";
            ddAreas.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // grdServicios
            // 
            grdServicios.DataMember = "servicio";
            grdServicios.DataSource = this.dsHojaInspeccion1;
            grdServicios.DisplayLayout.AddNewBox.Prompt = "Add ...";
            grdServicios.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Header.Caption = "Código";
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn2.Header.Caption = "Area";
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 0);
            ultraGridColumn3.Header.Caption = "Descripción";
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(230, 0);
            ultraGridColumn25.Hidden = true;
            ultraGridColumn4.Header.Caption = "G";
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(22, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn25,
            ultraGridColumn4,
            ultraGridColumn26});
            ultraGridBand1.UseRowLayout = true;
            grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            grdServicios.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            grdServicios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            grdServicios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            grdServicios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            grdServicios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            grdServicios.DisplayLayout.Override.MaxSelectedRows = 1;
            grdServicios.DisplayLayout.Override.NullText = "";
            grdServicios.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            grdServicios.Location = new System.Drawing.Point(0, 40);
            grdServicios.Name = "grdServicios";
            grdServicios.Size = new System.Drawing.Size(444, 377);
            grdServicios.TabIndex = 23;
            grdServicios.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdServicios_MouseMove);
            // 
            // panel3
            // 
            panel3.Controls.Add(txtFiltro);
            panel3.Controls.Add(ultraLabel1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(444, 40);
            panel3.TabIndex = 22;
            // 
            // txtFiltro
            // 
            txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            txtFiltro.Location = new System.Drawing.Point(0, 16);
            txtFiltro.Name = "txtFiltro";
            txtFiltro.Size = new System.Drawing.Size(444, 22);
            txtFiltro.TabIndex = 1;
            txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraLabel1.Location = new System.Drawing.Point(0, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(444, 16);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Buscar por Descripción:";
            // 
            // panel1
            // 
            panel1.Controls.Add(cmdGuardar);
            panel1.Controls.Add(cmdNuevo);
            panel1.Controls.Add(cmdBorrar);
            panel1.Controls.Add(cmdCerrar);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 417);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(444, 48);
            panel1.TabIndex = 21;
            // 
            // cmdGuardar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            cmdGuardar.Appearance = appearance3;
            cmdGuardar.ImageList = imageList1;
            cmdGuardar.Location = new System.Drawing.Point(136, 4);
            cmdGuardar.Name = "cmdGuardar";
            cmdGuardar.Size = new System.Drawing.Size(84, 40);
            cmdGuardar.TabIndex = 8;
            cmdGuardar.Text = "Guardar";
            cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.White;
            // 
            // cmdNuevo
            // 
            appearance4.Image = 3;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            cmdNuevo.Appearance = appearance4;
            cmdNuevo.ImageList = imageList1;
            cmdNuevo.Location = new System.Drawing.Point(52, 4);
            cmdNuevo.Name = "cmdNuevo";
            cmdNuevo.Size = new System.Drawing.Size(84, 40);
            cmdNuevo.TabIndex = 5;
            cmdNuevo.Text = "Nuevo";
            cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdBorrar
            // 
            appearance5.Image = 1;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            cmdBorrar.Appearance = appearance5;
            cmdBorrar.ImageList = imageList1;
            cmdBorrar.Location = new System.Drawing.Point(220, 4);
            cmdBorrar.Name = "cmdBorrar";
            cmdBorrar.Size = new System.Drawing.Size(84, 40);
            cmdBorrar.TabIndex = 6;
            cmdBorrar.Text = "Borrar";
            cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdCerrar
            // 
            appearance6.Image = 0;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            cmdCerrar.Appearance = appearance6;
            cmdCerrar.ImageList = imageList1;
            cmdCerrar.Location = new System.Drawing.Point(304, 4);
            cmdCerrar.Name = "cmdCerrar";
            cmdCerrar.Size = new System.Drawing.Size(84, 40);
            cmdCerrar.TabIndex = 7;
            cmdCerrar.Text = "Cancelar";
            cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ddInspeccion);
            ultraTabPageControl2.Controls.Add(grdInspecciones);
            ultraTabPageControl2.Controls.Add(panel2);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(444, 465);
            // 
            // ddInspeccion
            // 
            ddInspeccion.DataMember = "inspeccion";
            ddInspeccion.DataSource = this.dsHojaInspeccion1;
            appearance49.BorderColor = System.Drawing.Color.White;
            ddInspeccion.DisplayLayout.Appearance = appearance49;
            ddInspeccion.DisplayLayout.AutoFitColumns = true;
            ultraGridBand21.ColHeadersVisible = false;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Hidden = true;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
            ultraGridBand21.UseRowLayout = true;
            ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            ddInspeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            ddInspeccion.DisplayMember = "descripcion";
            ddInspeccion.DropDownWidth = 400;
            ddInspeccion.Location = new System.Drawing.Point(20, 200);
            ddInspeccion.Name = "ddInspeccion";
            ddInspeccion.Size = new System.Drawing.Size(400, 40);
            ddInspeccion.TabIndex = 27;
            ddInspeccion.ValueMember = "inspeccionid";
            ddInspeccion.Visible = false;
            ddInspeccion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ddInspeccion_MouseMove);
            // 
            // grdInspecciones
            // 
            grdInspecciones.DataMember = "t_servicio_inspeccion";
            grdInspecciones.DataSource = this.dsHojaInspeccion1;
            grdInspecciones.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            grdInspecciones.DisplayLayout.AddNewBox.Hidden = false;
            grdInspecciones.DisplayLayout.AddNewBox.Prompt = "Agregar...";
            grdInspecciones.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            ultraGridBand3.AddButtonCaption = "Inspección";
            ultraGridColumn20.Header.Caption = "Ta";
            ultraGridColumn20.Hidden = true;
            ultraGridColumn28.Header.Caption = "Inspecciones";
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(402, 0);
            ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn28});
            ultraGridBand3.UseRowLayout = true;
            grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            grdInspecciones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            grdInspecciones.DisplayLayout.Override.MaxSelectedRows = 1;
            grdInspecciones.DisplayLayout.Override.NullText = "";
            grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            grdInspecciones.Location = new System.Drawing.Point(0, 144);
            grdInspecciones.Name = "grdInspecciones";
            grdInspecciones.Size = new System.Drawing.Size(444, 321);
            grdInspecciones.TabIndex = 29;
            grdInspecciones.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdInspecciones_Error);
            grdInspecciones.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdInspecciones_MouseMove);
            grdInspecciones.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdInspecciones_AfterRowInsert);
            grdInspecciones.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdInspecciones_BeforeRowsDeleted);
            grdInspecciones.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdInspecciones_BeforeRowCancelUpdate);
            grdInspecciones.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdInspecciones_AfterCellUpdate);
            // 
            // panel2
            // 
            panel2.Controls.Add(chkGeneral);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtCodigo);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(txtDescripcion);
            panel2.Controls.Add(txtComentario);
            panel2.Controls.Add(cbxArea);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(444, 144);
            panel2.TabIndex = 28;
            // 
            // chkGeneral
            // 
            chkGeneral.Location = new System.Drawing.Point(276, 64);
            chkGeneral.Name = "chkGeneral";
            chkGeneral.Size = new System.Drawing.Size(156, 24);
            chkGeneral.TabIndex = 26;
            chkGeneral.Text = "Servicio General";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(8, 68);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 16);
            label2.TabIndex = 19;
            label2.Text = "Servicio:";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(8, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 16);
            label1.TabIndex = 18;
            label1.Text = "Código:";
            // 
            // txtCodigo
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            txtCodigo.Appearance = appearance1;
            txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            txtCodigo.Enabled = false;
            txtCodigo.Location = new System.Drawing.Point(80, 8);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(188, 22);
            txtCodigo.TabIndex = 20;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(8, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 28);
            label3.TabIndex = 24;
            label3.Text = "Area de Servicio:";
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(8, 96);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 16);
            label4.TabIndex = 25;
            label4.Text = "Comentario:";
            // 
            // txtDescripcion
            // 
            txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            txtDescripcion.Location = new System.Drawing.Point(80, 64);
            txtDescripcion.MaxLength = 200;
            txtDescripcion.Name = "txtDescripcion";
            txtDescripcion.Size = new System.Drawing.Size(188, 22);
            txtDescripcion.TabIndex = 1;
            txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // txtComentario
            // 
            txtComentario.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            txtComentario.Location = new System.Drawing.Point(80, 92);
            txtComentario.MaxLength = 200;
            txtComentario.Multiline = true;
            txtComentario.Name = "txtComentario";
            txtComentario.Size = new System.Drawing.Size(356, 48);
            txtComentario.TabIndex = 2;
            txtComentario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComentario_KeyDown);
            // 
            // cbxArea
            // 
            cbxArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            cbxArea.DataMember = "areaservicio";
            cbxArea.DataSource = this.dsHojaInspeccion1;
            cbxArea.DisplayLayout.AutoFitColumns = true;
            ultraGridBand25.ColHeadersVisible = false;
            ultraGridColumn94.Hidden = true;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189});
            ultraGridBand25.UseRowLayout = true;
            cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            cbxArea.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            cbxArea.DisplayMember = "descripcion";
            cbxArea.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            cbxArea.Location = new System.Drawing.Point(80, 36);
            cbxArea.Name = "cbxArea";
            cbxArea.Size = new System.Drawing.Size(188, 22);
            cbxArea.TabIndex = 0;
            cbxArea.ValueMember = "areaservicioid";
            cbxArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxArea_KeyDown);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(utTab);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(452, 506);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Mantenimiento de Servicios";
            // 
            // utTab
            // 
            utTab.Controls.Add(ultraTabSharedControlsPage1);
            utTab.Controls.Add(ultraTabPageControl1);
            utTab.Controls.Add(ultraTabPageControl2);
            utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            utTab.Location = new System.Drawing.Point(3, 17);
            utTab.Name = "utTab";
            utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            panel1});
            utTab.SharedControlsPage = ultraTabSharedControlsPage1;
            utTab.Size = new System.Drawing.Size(446, 486);
            utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            utTab.TabIndex = 0;
            ultraTab1.Key = "grid";
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "Areas de Mantenimiento";
            ultraTab2.Key = "agregar_modificar";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "Agregar/Modificar";
            utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Controls.Add(panel1);
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(444, 465);
            // 
            // frmServicioMantenimiento
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(452, 506);
            Controls.Add(groupBox1);
            Name = "frmServicioMantenimiento";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Servicio";
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdServicios)).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtFiltro)).EndInit();
            panel1.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddInspeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdInspecciones)).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbxArea)).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(utTab)).EndInit();
            utTab.ResumeLayout(false);
            ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);


        }
        #endregion

        private void CargarTablaPrincipal() {
            dsHojaInspeccion1.Clear();
            if (pscConnection.State != ConnectionState.Open) {
                if (usaPool)
                    pscConnection = cpConnections.Open();
                else
                    pscConnection.Open();
            }
            Devart.Data.PostgreSql.PgSqlDataAdapter psda_tabla = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM taller.areaservicio;", pscConnection);
            psda_tabla.Fill(dsHojaInspeccion1, "areaservicio");
            psda_tabla.SelectCommand.CommandText = "SELECT * FROM taller.servicio;";
            psda_tabla.Fill(dsHojaInspeccion1, "servicio");
            psda_tabla.SelectCommand.CommandText = "SELECT * FROM taller.inspeccion ORDER BY descripcion;";
            psda_tabla.Fill(dsHojaInspeccion1, "inspeccion");
        }

        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
            if (e.Tab.Key == "agregar_modificar") {
                try {
                    dsHojaInspeccion1.t_servicio_inspeccion.Clear();
                    siMapper = new Galnelin.Core.Taller.Servicio_InspeccionMapper(pscConnection);
                    txtCodigo.Text = txtDescripcion.Text = txtComentario.Text = "";
                    if (sServicio.RecuperarRegistro(Convert.ToInt32(grdServicios.ActiveRow.Cells["servicioid"].Value))) {
                        sServicio.ModificarRegistro();
                        siMapper.RecuperarRegistros(sServicio.Codigo);
                        siMapper.FillTable(dsHojaInspeccion1.t_servicio_inspeccion, sServicio.Codigo);
                        txtCodigo.Text = sServicio.Codigo.ToString();
                        cbxArea.Value = sServicio.AreaServicio.Codigo;
                        txtDescripcion.Text = sServicio.Descripcion;
                        txtComentario.Text = sServicio.Comentario;
                        chkGeneral.Checked = sServicio.General;

                        txtDescripcion.Enabled = true;
                    } else {
                        Bodega.AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + sServicio.Message);
                        sServicio.AgregarRegistro();
                    }
                } catch (IndexOutOfRangeException) {
                    sServicio.AgregarRegistro();
                } catch (NullReferenceException) {
                    sServicio.AgregarRegistro();
                } finally {
                    cbxArea.Focus();
                }

            } else if (e.Tab.Key == "grid") {
                sServicio = new Galnelin.Core.Taller.Servicio(pscConnection);

            }
        }

        private void cmdNuevo_Click(object sender, EventArgs e) {
            utTab.SelectedTab = utTab.Tabs["agregar_modificar"];

            sServicio = new Galnelin.Core.Taller.Servicio(pscConnection);
            sServicio.AgregarRegistro();

            siMapper = new Galnelin.Core.Taller.Servicio_InspeccionMapper(pscConnection);

            dsHojaInspeccion1.t_servicio_inspeccion.Clear();

            txtCodigo.Text = iCodigo.ToString();
            
            
            DataSets.dsHojaInspeccion.servicioRow srow = (Galnelin.WorkShop.DataSets.dsHojaInspeccion.servicioRow)dsHojaInspeccion1.servicio.NewRow();
            srow.servicioid = iCodigo++;
            dsHojaInspeccion1.servicio.AddservicioRow(srow);

             txtComentario.Text = "";
             txtDescripcion.Text = "";
             cbxArea.Focus();

        }

        private void cmdBorrar_Click(object sender, EventArgs e) {
            if (!sServicio.Recuperado || utTab.SelectedTab.Key == "grid") {
                try {
                    int idServicio = Convert.ToInt32(grdServicios.ActiveRow.Cells["servicioid"].Value);

                    if (!sServicio.RecuperarRegistro(idServicio)) {
                        Galnelin.Bodega.AlertasSistema.Error(sServicio.Message);
                        return;
                    }
                } catch (IndexOutOfRangeException) {
                    return;
                } catch (NullReferenceException) {
                    return;
                }
            }


            if (Galnelin.Bodega.AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == DialogResult.Yes) {

                sServicio.BorrarRegistro();
                Devart.Data.PostgreSql.PgSqlTransaction pTrans = pscConnection.BeginTransaction();
                if (sServicio.SalvarBaseDatos(pTrans)) {
                    pTrans.Commit();
                    sServicio.Commit();
                    Bodega.AlertasSistema.Saved();
                    CargarTablaPrincipal();
                    utTab.SelectedTab = utTab.Tabs["grid"];
                } else {
                    pTrans.Rollback();
                    sServicio.Rollback();
                    Bodega.AlertasSistema.NotSaved(sServicio.Message);
                }
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e) {
            sServicio.Descripcion = txtDescripcion.Text;
            sServicio.AreaServicio.RecuperarRegistro((int)cbxArea.Value);
            sServicio.Comentario = txtComentario.Text;
            sServicio.General = chkGeneral.Checked;
            Devart.Data.PostgreSql.PgSqlTransaction pTrans = pscConnection.BeginTransaction();
            if (sServicio.SalvarBaseDatos(pTrans) && siMapper.SalvarBaseDatos(pTrans, sServicio)) {
                sServicio.Commit();
                pTrans.Commit();
                Galnelin.Bodega.AlertasSistema.Saved();
                CargarTablaPrincipal();
                utTab.SelectedTab = utTab.Tabs["grid"];

            } else {
                sServicio.Rollback();
                pTrans.Rollback();
                Galnelin.Bodega.AlertasSistema.NotSaved(sServicio.Message + "\n" + siMapper.Message);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void ddInspeccion_MouseMove(object sender, MouseEventArgs e) {
            Infragistics.Win.UIElement element = ddInspeccion.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            UltraGridRow ugr = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (ugr != null) {
                tTool.SetToolTip(grdInspecciones, ugr.Cells["comentario"].Text);
            }
        }

        private void grdInspecciones_MouseMove(object sender, MouseEventArgs e) {
            Infragistics.Win.UIElement element = grdInspecciones.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            try {
                UltraGridRow ugr = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (ugr != null) {
                    System.Data.DataRow[] rows = dsHojaInspeccion1.inspeccion.Select("inspeccionid = " + (int)ugr.Cells["inspeccionid"].Value);
                    tTool.SetToolTip(grdInspecciones, (string)rows[0]["comentario"]);
                }
            } catch (InvalidCastException) { }
        }

        #region Control de Tabla
        private void grdInspecciones_AfterCellUpdate(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "inspeccionid") {
                siMapper[e.Cell.Row.Index] = (int)e.Cell.Value;
            }
        }

        private void grdInspecciones_AfterRowInsert(object sender, RowEventArgs e) {
            siMapper.Add(null);
            int codigo;
            if (int.TryParse(txtCodigo.Text, out codigo)) {
                e.Row.Cells["servicioid"].Value = codigo;
            }
        }

        private void grdInspecciones_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e) {
            e.DisplayPromptMsg = false;
            if (Galnelin.Bodega.AlertasSistema.Question("¿Desea eliminar la inspección seleccionada?") != DialogResult.Yes) {
                e.Cancel = true;
                return;
            }
            siMapper.RemoveAt(e.Rows[0].Index);
        }

        private void grdInspecciones_BeforeRowCancelUpdate(object sender, CancelableRowEventArgs e) {
            if (e.Row.IsAddRow) {
                siMapper.RemoveAt(e.Row.Index);
            }
        }

        private void grdInspecciones_Error(object sender, ErrorEventArgs e) {
            if (e.ErrorType == Infragistics.Win.UltraWinGrid.ErrorType.Data
                && grdInspecciones.ActiveRow.Cells["inspeccionid"].Value.GetType() == typeof(DBNull)) {

                e.ErrorText = "La celda debe contener una inspección, no puede quedar vacia.\nSi desea terminar de editar seleccione la celda y presione la tecla 'Esc' hasta que la celda haya sido borrada.";
            }
        }

        private void grdServicios_MouseMove(object sender, MouseEventArgs e) {
            Infragistics.Win.UIElement element = grdServicios.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            try {
                UltraGridRow ugr = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (ugr != null) {
                    tTool.SetToolTip((Control)sender, (string)ugr.Cells["comentario"].Value);
                }
            } catch (InvalidCastException) { }
        }

        #endregion

        private void cbxArea_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.txtDescripcion.Focus();
            }
        }

        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.txtComentario.Focus();
            }
        }

        private void txtComentario_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.grdInspecciones.Focus();
            }
        }

        private void txtFiltro_ValueChanged(object sender, EventArgs e) {
            grdServicios.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            grdServicios.DisplayLayout.Bands[0].ColumnFilters["descripcion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text + "*");
        }
    }
}
