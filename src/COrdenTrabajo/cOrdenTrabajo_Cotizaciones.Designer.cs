using System.ComponentModel;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using System;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;
using Galnelin.Bodega;
using Galnelin.Core.Users_Login;
using Galnelin.WorkShop.COrdenTrabajo;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Clase cOrdenTrabajo_Cotizaciones
    /// Esta clase se encarga de mostrar las cotizaciones y sus respectiva informacion
    /// asi como crear nueva cotizacion y modifical cotizacion.
    /// </summary>
    public class cOrdenTrabajo_Cotizaciones: UserControl
    {
        public delegate void CotizacionCreadaHandler();
        /// <summary>
        /// Evento para el control de cotizaciones, este evento se lanza
        /// cuando una nueva cotizacion es creada
        /// </summary>
        public event CotizacionCreadaHandler CotizacionCreada;
        /// <summary>
        /// Funcion para lanzar el evento CotizacionCreada
        /// </summary>
        public void OnCotizacionCreada()
        {
            if (CotizacionCreada != null)
                CotizacionCreada();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PgSqlConnection pscConnection = null;
        private String sSucursal = "";
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private dsCliente dsCliente1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCotizacion;
        private ImageList ilImages;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfecha;
        private GroupBox groupBox9;
        private Panel panel3;
        private UltraButton cmdRecargarCotizaciones;
        private UltraButton cmdNuevaCotizacion;
        private UltraButton cmdModificarCotizacion;
        private string sUsuario;
        public UsersLogin UserActual;

        public cOrdenTrabajo_Cotizaciones()
        {
            InitializeComponent();
        }

        #region Component 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_Cotizaciones));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cotizaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracionimpuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechavencimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("atencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizacionest_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cotizacionest_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(46183860);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(46346766);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.cmbfecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdModificarCotizacion = new Infragistics.Win.Misc.UltraButton();
            this.cmdRecargarCotizaciones = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevaCotizacion = new Infragistics.Win.Misc.UltraButton();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.grdCotizacion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfecha)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCotizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbfecha
            // 
            this.cmbfecha.DateButtons.Add(dateButton5);
            this.cmbfecha.Format = "";
            this.cmbfecha.Location = new System.Drawing.Point(328, 0);
            this.cmbfecha.Name = "cmbfecha";
            this.cmbfecha.NonAutoSizeHeight = 21;
            this.cmbfecha.ReadOnly = true;
            this.cmbfecha.Size = new System.Drawing.Size(156, 21);
            this.cmbfecha.TabIndex = 2;
            this.cmbfecha.Value = new System.DateTime(2010, 3, 24, 0, 0, 0, 0);
            this.cmbfecha.Visible = false;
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
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.grdCotizacion);
            this.groupBox9.Controls.Add(this.panel3);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(788, 377);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Cotizaciones";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdModificarCotizacion);
            this.panel3.Controls.Add(this.cmdRecargarCotizaciones);
            this.panel3.Controls.Add(this.cmdNuevaCotizacion);
            this.panel3.Controls.Add(this.cmbfecha);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(782, 23);
            this.panel3.TabIndex = 0;
            // 
            // cmdModificarCotizacion
            // 
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdModificarCotizacion.Appearance = appearance5;
            this.cmdModificarCotizacion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.cmdModificarCotizacion.Location = new System.Drawing.Point(148, 0);
            this.cmdModificarCotizacion.Name = "cmdModificarCotizacion";
            this.cmdModificarCotizacion.Size = new System.Drawing.Size(140, 23);
            this.cmdModificarCotizacion.TabIndex = 7;
            this.cmdModificarCotizacion.Text = "Modificar Cotización";
            this.cmdModificarCotizacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModificarCotizacion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarCotizacion.Click += new System.EventHandler(this.cmdModificarCotizacion_Click);
            // 
            // cmdRecargarCotizaciones
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = 4;
            this.cmdRecargarCotizaciones.Appearance = appearance3;
            this.cmdRecargarCotizaciones.ImageList = this.ilImages;
            this.cmdRecargarCotizaciones.Location = new System.Drawing.Point(72, 0);
            this.cmdRecargarCotizaciones.Name = "cmdRecargarCotizaciones";
            this.cmdRecargarCotizaciones.Size = new System.Drawing.Size(76, 23);
            this.cmdRecargarCotizaciones.TabIndex = 6;
            this.cmdRecargarCotizaciones.Text = "Recargar";
            this.cmdRecargarCotizaciones.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargarCotizaciones.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargarCotizaciones.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdRecargarCotizaciones.Click += new System.EventHandler(this.cmdRecargarCotizaciones_Click);
            this.cmdRecargarCotizaciones.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // cmdNuevaCotizacion
            // 
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = 2;
            this.cmdNuevaCotizacion.Appearance = appearance4;
            this.cmdNuevaCotizacion.ImageList = this.ilImages;
            this.cmdNuevaCotizacion.Location = new System.Drawing.Point(0, 0);
            this.cmdNuevaCotizacion.Name = "cmdNuevaCotizacion";
            this.cmdNuevaCotizacion.Size = new System.Drawing.Size(72, 23);
            this.cmdNuevaCotizacion.TabIndex = 5;
            this.cmdNuevaCotizacion.Text = "Nueva";
            this.cmdNuevaCotizacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdNuevaCotizacion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevaCotizacion.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdNuevaCotizacion.Click += new System.EventHandler(this.cmdNuevaCotizacion_Click);
            this.cmdNuevaCotizacion.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdCotizacion
            // 
            this.grdCotizacion.DataMember = "cotizaciones";
            this.grdCotizacion.DataSource = this.dsOrdenTrabajo1;
            this.grdCotizacion.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdCotizacion.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn22.Header.Caption = "Num. Cot.";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 20);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.EditorComponent = this.cmbfecha;
            ultraGridColumn29.Header.Caption = "Fecha";
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(154, 20);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridColumn30.Hidden = true;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance1;
            ultraGridColumn31.Format = "#,##0.00";
            ultraGridColumn31.Header.Caption = "Sub Total";
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(93, 20);
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance2;
            ultraGridColumn32.Format = "#,##0.00";
            ultraGridColumn32.Header.Caption = "Descuento";
            ultraGridColumn32.Header.VisiblePosition = 10;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance6;
            ultraGridColumn33.Format = "#,##0.00";
            ultraGridColumn33.Header.Caption = "Impuesto";
            ultraGridColumn33.Header.VisiblePosition = 11;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance10;
            ultraGridColumn34.Format = "#,##0.00";
            ultraGridColumn34.Header.Caption = "Total";
            ultraGridColumn34.Header.VisiblePosition = 12;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Header.VisiblePosition = 13;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 14;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.Caption = "Vendedor";
            ultraGridColumn37.Header.VisiblePosition = 15;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(154, 20);
            ultraGridColumn37.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Header.VisiblePosition = 16;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 17;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Header.VisiblePosition = 18;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Header.VisiblePosition = 19;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Header.VisiblePosition = 20;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Header.VisiblePosition = 21;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Header.VisiblePosition = 22;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Header.VisiblePosition = 23;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Header.VisiblePosition = 24;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 25;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 26;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn51.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            this.grdCotizacion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdCotizacion.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdCotizacion.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdCotizacion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCotizacion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCotizacion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCotizacion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCotizacion.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCotizacion.DisplayLayout.Override.NullText = "";
            this.grdCotizacion.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdCotizacion.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdCotizacion.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            valueList1.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            valueList1.Key = "tipos_pago";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Efectivo";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Cheque";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "T. Credito";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            valueList2.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            valueList2.Key = "tipos_cotizacion";
            valueList2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Contado";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Crédito";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.grdCotizacion.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2});
            this.grdCotizacion.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCotizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCotizacion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdCotizacion.Location = new System.Drawing.Point(3, 40);
            this.grdCotizacion.Name = "grdCotizacion";
            this.grdCotizacion.Size = new System.Drawing.Size(782, 334);
            this.grdCotizacion.TabIndex = 1;
            this.grdCotizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCotizacion_KeyDown);
            this.grdCotizacion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCotizacion_InitializeLayout);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cOrdenTrabajo_Cotizaciones
            // 
            this.Controls.Add(this.groupBox9);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cOrdenTrabajo_Cotizaciones";
            this.Size = new System.Drawing.Size(788, 377);
            ((System.ComponentModel.ISupportInitialize)(this.cmbfecha)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCotizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void cmdNuevaCotizacion_Click(object sender, EventArgs e)
        {
            string ordenCompra = "";
            string cuentaCredito = "";
            int diasCredito = 0;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IsordencompraNull())
                ordenCompra = dsOrdenTrabajo1.ordentrabajo[0].ordencompra;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IsdiascreditoNull())
                diasCredito = dsOrdenTrabajo1.ordentrabajo[0].diascredito;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IscuentacreditoNull())
                cuentaCredito = dsOrdenTrabajo1.ordentrabajo[0].cuentacredito;


            Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo frmNC;
            #region modificacion 7/11/2016
            int cantidadListas = 0;
            if (!dsOrdenTrabajo1.ordentrabajo.Rows[0].IsNull("codigolistaprecio"))
            {
                int res = Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["codigolistaprecio"]);
                if (res > 0) { cantidadListas = res; }
                else { cantidadListas = 0; }
            }
            else
            {
                cantidadListas = 0;
            }
            #endregion
            #region modificacion 22/09/2016
            #region modificacion 17/10/2016

            switch (dsOrdenTrabajo1.ordentrabajo[0].tipocliente)
            {
                case 2:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Welnelor, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito, cantidadListas, UserActual);
                    break;

                case 3:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Cliente, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito, cantidadListas, UserActual);
                    break;

                default:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Mecanico, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito, cantidadListas, UserActual);
                    break;
            }
            #endregion
            #endregion

            frmNC.VehiculoID = dsOrdenTrabajo1.ordentrabajo[0].vehiculoid;

            var frmDialogResult = frmNC.ShowDialog(this);
            if (frmDialogResult == DialogResult.OK)
            {
                using (PgSqlCommand pscCommand = new PgSqlCommand("INSERT INTO taller.t_ordentrabajo_cotizacion (ordentrabajoid, numerocotizacion, sucursal) VALUES (:ordentrabajoid, :numerocotizacion, :sucursal);", pscConnection))
                {
                    pscCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                    pscCommand.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = frmNC.NumeroCotizacion;
                    pscCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                    if (pscCommand.ExecuteNonQuery() > 0)
                        this.OnCotizacionCreada();
                    else
                        AlertasSistema.Error("No se pudo crear el enlace entre cotizacion y orden trabajo, solicite ayuda a su administrador.");
                }
            }
            frmNC.Dispose();
        }

        public void LoadData()
        {
            string tablaPadre = @"SELECT * FROM public.cotizaciones WHERE numerocotizacion in (SELECT numerocotizacion FROM taller.t_ordentrabajo_cotizacion WHERE ordentrabajoid = :ordentrabajoid)  AND sucursal in (SELECT sucursal FROM taller.t_ordentrabajo_cotizacion WHERE ordentrabajoid = :ordentrabajoid);";
            string tablaHija = @"SELECT * FROM taller.t_ordentrabajo_cotizacion WHERE ordentrabajoid = :ordentrabajoid;";

            PgSqlDataAdapter pcmComand = new PgSqlDataAdapter(tablaPadre, pscConnection);
            pcmComand.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;

            dsOrdenTrabajo1.t_ordentrabajo_cotizacion.Clear();
            dsOrdenTrabajo1.cotizaciones.Clear();
            pcmComand.Fill(dsOrdenTrabajo1, "cotizaciones");
            pcmComand.SelectCommand.CommandText = tablaHija;
            pcmComand.Fill(dsOrdenTrabajo1, "t_ordentrabajo_cotizacion");

            if (this.Enabled == true)
                if (dsOrdenTrabajo1.t_ordentrabajo_cotizacion.Rows.Count <= 0)
                    cmdNuevaCotizacion_Click(this, EventArgs.Empty);
        }

        private void cmdRecargarCotizaciones_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
            ((UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
            ((UltraButton)sender).Appearance.BackColor2 = Color.White;
            ((UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.Vertical;
        }

        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            ((UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
            ((UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
            ((UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.None;
        }

        private void grdCotizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cmdModificarCotizacion_Click(sender, e);
        }

        private void cmdModificarCotizacion_Click(object sender, EventArgs e)
        {
            if (grdCotizacion.ActiveRow == null)
                return;

            string ordenCompra = "";
            string cuentaCredito = "";
            int diasCredito = 0;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IsordencompraNull())
                ordenCompra = dsOrdenTrabajo1.ordentrabajo[0].ordencompra;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IsdiascreditoNull())
                diasCredito = dsOrdenTrabajo1.ordentrabajo[0].diascredito;

            if (!dsOrdenTrabajo1.ordentrabajo[0].IscuentacreditoNull())
                cuentaCredito = dsOrdenTrabajo1.ordentrabajo[0].cuentacredito;

            Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo frmNC;
            #region modificacion 7/11/2016
            int cantidadListas = 0;
            if (!dsOrdenTrabajo1.ordentrabajo.Rows[0].IsNull("codigolistaprecio"))
            {
                int res = Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo.Rows[0]["codigolistaprecio"]);
                if (res > 0) { cantidadListas = res; }
                else { cantidadListas = 0; }
            }
            else
            {
                cantidadListas = 0;
            }
            #endregion

            #region modificacion 17/10/2016 - modificacion 22/09/2016
            switch (dsOrdenTrabajo1.ordentrabajo[0].tipocliente)
            {
                case 2:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Welnelor, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito,cantidadListas,UserActual);
                    break;

                case 3:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Cliente, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito, cantidadListas, UserActual);
                    break;

                default:
                    frmNC = new Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo(pscConnection, sSucursal, sUsuario, Core.Tools.TipoFacturacion.Mecanico, dsOrdenTrabajo1.ordentrabajo[0].tipofactura, dsCliente1.cliente[0].nombre, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, dsOrdenTrabajo1.ordentrabajo[0].conito, ordenCompra, diasCredito, cuentaCredito, cantidadListas, UserActual);
                    break;
            }
            #endregion

            frmNC.VehiculoID = dsOrdenTrabajo1.ordentrabajo[0].vehiculoid;
            string sNumeroModificado = (string)grdCotizacion.ActiveRow.Cells["numerocotizacion"].Value;
            frmNC.RecuperarCotizacion(sNumeroModificado);
            frmNC.cmdCotizar.Visible = false;
            frmNC.cmdModificar.Visible = true;
            frmNC.cotizacion = false;
            var frmDialogResult = frmNC.ShowDialog(this);
            // A quotation modified under its own number is already linked to the order; linking it
            // again would break the link table's key.
            if (frmDialogResult == DialogResult.OK && frmNC.NumeroCotizacion != sNumeroModificado)
            {
                using (PgSqlCommand pscCommand = new PgSqlCommand("INSERT INTO taller.t_ordentrabajo_cotizacion (ordentrabajoid, numerocotizacion, sucursal) VALUES (:ordentrabajoid, :numerocotizacion, :sucursal);", pscConnection))
                {
                    pscCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                    pscCommand.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = frmNC.NumeroCotizacion;
                    pscCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                    if (pscCommand.ExecuteNonQuery() > 0)
                        this.OnCotizacionCreada();
                    else
                        AlertasSistema.Error("No se pudo crear el enlace entre cotizacion y orden trabajo, solicite ayuda a su administrador.");
                }
            }
            frmNC.Dispose();
        }

        private void grdCotizacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        [Category("Data"), Description("Conexion a la base de datos")]
        public PgSqlConnection Connection
        {
            set { pscConnection = value; }
        }

        [Category("Data"), Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
        public dsOrdenTrabajo DsOrdenTrabajo
        {
            set
            {
                dsOrdenTrabajo1 = value;
                grdCotizacion.DataSource = dsOrdenTrabajo1;

                sSucursal = dsOrdenTrabajo1.ordentrabajo[0].sucursal;
            }
        }

        internal void BloquearControles()
        {
            this.cmdNuevaCotizacion.Enabled = false;
            this.cmdModificarCotizacion.Enabled = false;
        }

        [Category("Data"), Description("Usuario activo en el sistema")]
        public string User
        {
            set { this.sUsuario = value; }
        }

        [Category("Data"), Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsCliente Cliente
        {
            set { dsCliente1 = value; }
        }
    }
}
