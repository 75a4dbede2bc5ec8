/*
 * Lists the complaints (taller.reclamo rows) of one work order in a left-hand grid and edits the
 * activated one in the embedded cReclamos1 editor. Before LoadData runs, the host must set
 * Connection and DsOrdenTrabajo, because every query uses pscConnection and reads row 0 of the
 * ordentrabajo table. Activating a grid row loads that complaint into the editor. Saving hands the
 * work-order id to the editor, can then open the inspection-sheet dialog, and raises
 * EdicionFinalizada when that dialog returns OK. Delete runs a SQL DELETE and then reloads the
 * grid.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Drawing.Design;

using Galnelin.Core;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Summary description for cOrdenTrabajo_Reclamo.
	/// </summary>
	public class cOrdenTrabajo_Reclamo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pLeft;
		private System.Windows.Forms.Panel pCenter;
		/// <summary>
		/// Read-only list bound to dsReclamo1.reclamo; its active row decides which complaint the
		/// editor shows and which one gets deleted.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdReclamos;
		private Galnelin.WorkShop.Reclamos.cReclamos cReclamos1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private Galnelin.WorkShop.DataSets.dsReclamo dsReclamo1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdImprimirReclamo;
		private Infragistics.Win.Misc.UltraButton cmdEliminarReclamo;
		private Infragistics.Win.Misc.UltraButton cmdReloadReclamo;
		private Infragistics.Win.Misc.UltraButton cmdNuevoReclamo;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddAreaServicio;
		/// <summary>
		/// Holds the areaservicio lookup table that feeds ddAreaServicio.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        /// <summary>
        /// Assigned only through the Connection setter, which also passes it to the editor.
        /// </summary>
        private PgSqlConnection pscConnection;

        public Galnelin.Core.Users_Login.UsersLogin UserActual;

		public cOrdenTrabajo_Reclamo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // The band's columns exist only after InitializeComponent, so the dropdown is bound
            // here; the grid then shows each area's alias instead of its numeric areaservicioid.
            grdReclamos.DisplayLayout.Bands[0].Columns["areaservicioid"].ValueList = ddAreaServicio;
		}

        #region Eventos

        /// <summary>
        /// Raised only from cmdGuardar_Click, after the inspection-sheet dialog closes with OK.
        /// </summary>
        public event EdicionFinalizadaHandler EdicionFinalizada;
        protected virtual void OnEdicionFinalizada() 
        { 
            // Without this check, raising the event with no subscriber would throw a
            // NullReferenceException.
            if(EdicionFinalizada != null)
            {
                EdicionFinalizada();
            }
        } 

        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns ilImages, so the button images are released here.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{      
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reclamo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soluciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamoreclamo_razon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamoreclamo_solucion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamot_reclamo_razon");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reclamoreclamo_razon", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reclamoreclamo_solucion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reclamot_reclamo_razon", 0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(119);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(119);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(375);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(38);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-7);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_Reclamo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pCenter = new System.Windows.Forms.Panel();
            this.cReclamos1 = new Galnelin.WorkShop.Reclamos.cReclamos();
            this.pLeft = new System.Windows.Forms.Panel();
            this.grdReclamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsReclamo1 = new Galnelin.WorkShop.DataSets.dsReclamo();
            this.pTop = new System.Windows.Forms.Panel();
            this.ddAreaServicio = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdImprimirReclamo = new Infragistics.Win.Misc.UltraButton();
            this.cmdEliminarReclamo = new Infragistics.Win.Misc.UltraButton();
            this.cmdReloadReclamo = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevoReclamo = new Infragistics.Win.Misc.UltraButton();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.groupBox1.SuspendLayout();
            this.pCenter.SuspendLayout();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReclamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAreaServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pCenter);
            this.groupBox1.Controls.Add(this.pLeft);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reclamos";
            // 
            // pCenter
            // 
            this.pCenter.Controls.Add(this.cReclamos1);
            this.pCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCenter.Location = new System.Drawing.Point(124, 40);
            this.pCenter.Name = "pCenter";
            this.pCenter.Size = new System.Drawing.Size(643, 397);
            this.pCenter.TabIndex = 3;
            // 
            // cReclamos1
            // 
            this.cReclamos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cReclamos1.Location = new System.Drawing.Point(0, 0);
            this.cReclamos1.Name = "cReclamos1";
            this.cReclamos1.Size = new System.Drawing.Size(643, 397);
            this.cReclamos1.TabIndex = 0;
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.grdReclamos);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(3, 40);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(121, 397);
            this.pLeft.TabIndex = 2;
            // 
            // grdReclamos
            // 
            this.grdReclamos.DataMember = "reclamo";
            this.grdReclamos.DataSource = this.dsReclamo1;
            this.grdReclamos.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdReclamos.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 12;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 13;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 15;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 15;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 17;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 12;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn10});
            ultraGridBand1.UseRowLayout = true;
            this.grdReclamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdReclamos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdReclamos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdReclamos.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdReclamos.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdReclamos.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grdReclamos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdReclamos.DisplayLayout.InterBandSpacing = 3;
            this.grdReclamos.DisplayLayout.MaxColScrollRegions = 1;
            this.grdReclamos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdReclamos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grdReclamos.DisplayLayout.Override.CellAppearance = appearance1;
            this.grdReclamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdReclamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdReclamos.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdReclamos.DisplayLayout.Override.NullText = "";
            this.grdReclamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdReclamos.DisplayLayout.Override.RowSpacingAfter = 5;
            this.grdReclamos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.grdReclamos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.grdReclamos.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdReclamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReclamos.Location = new System.Drawing.Point(0, 0);
            this.grdReclamos.Name = "grdReclamos";
            this.grdReclamos.Size = new System.Drawing.Size(121, 397);
            this.grdReclamos.TabIndex = 0;
            this.grdReclamos.Text = "Reclamos Realizados";
            this.grdReclamos.AfterRowActivate += new System.EventHandler(this.grdReclamos_AfterRowActivate);
            // 
            // dsReclamo1
            // 
            this.dsReclamo1.DataSetName = "dsReclamo";
            this.dsReclamo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsReclamo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.ddAreaServicio);
            this.pTop.Controls.Add(this.cmdGuardar);
            this.pTop.Controls.Add(this.cmdImprimirReclamo);
            this.pTop.Controls.Add(this.cmdEliminarReclamo);
            this.pTop.Controls.Add(this.cmdReloadReclamo);
            this.pTop.Controls.Add(this.cmdNuevoReclamo);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 16);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(764, 24);
            this.pTop.TabIndex = 1;
            // 
            // ddAreaServicio
            // 
            this.ddAreaServicio.DataMember = "areaservicio";
            this.ddAreaServicio.DataSource = this.dsHojaInspeccion1;
            this.ddAreaServicio.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.ddAreaServicio.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ddAreaServicio.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.ddAreaServicio.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.ddAreaServicio.DisplayMember = "alias";
            this.ddAreaServicio.Location = new System.Drawing.Point(648, 0);
            this.ddAreaServicio.Name = "ddAreaServicio";
            this.ddAreaServicio.Size = new System.Drawing.Size(40, 23);
            this.ddAreaServicio.TabIndex = 14;
            this.ddAreaServicio.ValueMember = "areaservicioid";
            this.ddAreaServicio.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdGuardar
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = 9;
            this.cmdGuardar.Appearance = appearance3;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdGuardar.FlatMode = true;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(300, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(76, 24);
            this.cmdGuardar.SupportThemes = false;
            this.cmdGuardar.TabIndex = 13;
            this.cmdGuardar.Text = "Salvar";
            this.cmdGuardar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdGuardar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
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
            // cmdImprimirReclamo
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 8;
            this.cmdImprimirReclamo.Appearance = appearance2;
            this.cmdImprimirReclamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdImprimirReclamo.FlatMode = true;
            this.cmdImprimirReclamo.ImageList = this.ilImages;
            this.cmdImprimirReclamo.Location = new System.Drawing.Point(224, 0);
            this.cmdImprimirReclamo.Name = "cmdImprimirReclamo";
            this.cmdImprimirReclamo.Size = new System.Drawing.Size(76, 24);
            this.cmdImprimirReclamo.SupportThemes = false;
            this.cmdImprimirReclamo.TabIndex = 12;
            this.cmdImprimirReclamo.Text = "Imprimir";
            this.cmdImprimirReclamo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdImprimirReclamo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // cmdEliminarReclamo
            // 
            appearance4.BorderColor = System.Drawing.SystemColors.Control;
            appearance4.Image = 3;
            this.cmdEliminarReclamo.Appearance = appearance4;
            this.cmdEliminarReclamo.BackColor = System.Drawing.SystemColors.Control;
            this.cmdEliminarReclamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEliminarReclamo.FlatMode = true;
            this.cmdEliminarReclamo.ImageList = this.ilImages;
            this.cmdEliminarReclamo.Location = new System.Drawing.Point(148, 0);
            this.cmdEliminarReclamo.Name = "cmdEliminarReclamo";
            this.cmdEliminarReclamo.Size = new System.Drawing.Size(76, 24);
            this.cmdEliminarReclamo.SupportThemes = false;
            this.cmdEliminarReclamo.TabIndex = 11;
            this.cmdEliminarReclamo.Text = "Eliminar";
            this.cmdEliminarReclamo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdEliminarReclamo.Click += new System.EventHandler(this.cmdEliminarReclamo_Click);
            this.cmdEliminarReclamo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // cmdReloadReclamo
            // 
            appearance5.BorderColor = System.Drawing.SystemColors.Control;
            appearance5.Image = 4;
            this.cmdReloadReclamo.Appearance = appearance5;
            this.cmdReloadReclamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdReloadReclamo.FlatMode = true;
            this.cmdReloadReclamo.ImageList = this.ilImages;
            this.cmdReloadReclamo.Location = new System.Drawing.Point(72, 0);
            this.cmdReloadReclamo.Name = "cmdReloadReclamo";
            this.cmdReloadReclamo.Size = new System.Drawing.Size(76, 24);
            this.cmdReloadReclamo.SupportThemes = false;
            this.cmdReloadReclamo.TabIndex = 10;
            this.cmdReloadReclamo.Text = "Recargar";
            this.cmdReloadReclamo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdReloadReclamo.Click += new System.EventHandler(this.cmdReloadReclamo_Click);
            this.cmdReloadReclamo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // cmdNuevoReclamo
            // 
            appearance6.BorderColor = System.Drawing.SystemColors.Control;
            appearance6.Image = 0;
            this.cmdNuevoReclamo.Appearance = appearance6;
            this.cmdNuevoReclamo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdNuevoReclamo.FlatMode = true;
            this.cmdNuevoReclamo.ImageList = this.ilImages;
            this.cmdNuevoReclamo.Location = new System.Drawing.Point(0, 0);
            this.cmdNuevoReclamo.Name = "cmdNuevoReclamo";
            this.cmdNuevoReclamo.Size = new System.Drawing.Size(72, 24);
            this.cmdNuevoReclamo.SupportThemes = false;
            this.cmdNuevoReclamo.TabIndex = 9;
            this.cmdNuevoReclamo.Text = "Nueva";
            this.cmdNuevoReclamo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdNuevoReclamo.Click += new System.EventHandler(this.cmdNuevoReclamo_Click);
            this.cmdNuevoReclamo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cOrdenTrabajo_Reclamo
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "cOrdenTrabajo_Reclamo";
            this.Size = new System.Drawing.Size(770, 440);
            this.groupBox1.ResumeLayout(false);
            this.pCenter.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReclamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReclamo1)).EndInit();
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAreaServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void cmdNuevoReclamo_Click(object sender, System.EventArgs e)
		{
			// Starts a blank record in the editor, then moves focus there so typing goes straight
			// into it.
			cReclamos1.AddNew();
            cReclamos1.Focus();
		}
		/// <summary>
		/// Agrega un Nuevo Registro
		/// </summary>
		public void AddNew()
		{
			// Same as the Nueva button but without moving focus, for callers outside this control.
			cReclamos1.AddNew();
		}

        private void LoadAreaServicio()
        {
            string strSQL = "SELECT " +
                                "areaservicioid, alias " +
                            "FROM " + 
                                "taller.areaservicio;";

            // Acts as a cache: the table is filled only while it is empty, so later LoadData calls
            // neither re-query nor duplicate the areas.
            if(dsHojaInspeccion1.areaservicio.Rows.Count == 0)
            {
                PgSqlDataAdapter da = new PgSqlDataAdapter(strSQL, pscConnection);                
                da.Fill(dsHojaInspeccion1, "areaservicio");
            }
        }

        /// <summary>
        /// Carga la informacion del grid de ordenes de trabajo.
        /// </summary>
        public void LoadData()
        {
            LoadAreaServicio();
            
            // The editor is reloaded first; its own state is refreshed even when the grid below
            // ends up empty.
            cReclamos1.Load();
            // Clearing first stops a reload from adding the same rows a second time.
            dsReclamo1.Clear();
            string strSQL = "SELECT " +
                                "reclamoid, fecha, areaservicioid " +                                
                            "FROM " + 
                                "taller.reclamo " +
                            "WHERE " +
                                "ordentrabajoid = :ordentrabajoid " +
                            "ORDER BY " +
                                "fecha;";

            PgSqlDataAdapter da = new PgSqlDataAdapter(strSQL, pscConnection);               

            // Needs at least one ordentrabajo row. If reclamo_ordentrabajoid is null, no query
            // runs and the grid stays empty.
            if(dsOrdenTrabajo1.ordentrabajo[0].Isreclamo_ordentrabajoidNull() == false)
            {
                // The :ordentrabajoid parameter takes reclamo_ordentrabajoid, not ordentrabajoid.
                da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].reclamo_ordentrabajoid; 
                da.Fill(dsReclamo1,"reclamo");
            }
        }

        /// <summary>
        /// Shared hover handler for all five toolbar buttons; it casts sender, so it works for any
        /// UltraButton it is attached to.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical; 

        }

        /// <summary>
        /// Puts back the Control-coloured border set in the designer and removes the gradient.
        /// BackColor2 stays as it was but has no effect without a gradient.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
        {            
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None; 
        }
        

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
            // Throws if the ordentrabajo table has no rows.
            int OrdenTrabajoID = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
			// Saving happens before the question, so the complaint is stored whatever the user
			// answers.
			cReclamos1.Salvar(OrdenTrabajoID);

            if(Galnelin.Bodega.AlertasSistema.Question("Desea generar la hoja de inspección para este reclamo?.") == DialogResult.Yes)
            {
                // The dialog gets the same dataset instances the host passed in, so any changes it
                // makes are visible to everyone sharing them.
                frmHojaInspeccion frm = new frmHojaInspeccion(this.pscConnection, this.dsOrdenTrabajo1,this.dsCliente1,this.dsVehiculoEspecificacion1);
                frm.SetReclamo(cReclamos1.DsReclamo);
                if(frm.ShowDialog(this) == DialogResult.OK)
                {
                    OnEdicionFinalizada();
                }
            }
		}

        /// <summary>
        /// Fires every time the active row changes; the editor then loads the complaint by its
        /// reclamoid.
        /// </summary>
        private void grdReclamos_AfterRowActivate(object sender, System.EventArgs e)
        {
            cReclamos1.LoadData(Convert.ToInt32(grdReclamos.ActiveRow.Cells["reclamoid"].Value));
        }

        private void cmdReloadReclamo_Click(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void cmdEliminarReclamo_Click(object sender, System.EventArgs e)
        {
            // With no active row the button does nothing.
            if(grdReclamos.ActiveRow != null)
            {
                string strSQL = "DELETE FROM " +
                                    "taller.reclamo " +
                                "WHERE " +
                                    "reclamoid = :reclamoid;";

                                    
                PgSqlCommand cmd = new PgSqlCommand(strSQL,this.pscConnection);
                cmd.Parameters.Add("reclamoid",PgSqlType.Int).Value = grdReclamos.ActiveRow.Cells["reclamoid"].Value;

                try
                {
                    cmd.ExecuteNonQuery();
                    Galnelin.Bodega.AlertasSistema.Saved();
                    // Reloads only after a successful delete, so the deleted row leaves the grid.
                    cmdReloadReclamo_Click(sender,e);
                }
                catch(PgSqlException ex)
                {
                    // Only database errors are caught; in that case the message is shown and the
                    // grid is not reloaded.
                    Galnelin.Bodega.AlertasSistema.NotSaved(ex.Message);
                }
                
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Conexion a la base de datos")]
        public Devart.Data.PostgreSql.PgSqlConnection Connection
        {
            // Write-only. It must be set before LoadData or any button is used, because it also
            // passes the connection to the editor.
            set
            {
                this.pscConnection = value;
                cReclamos1.Connection = this.pscConnection;
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
        public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo
        {
            set
            {
                // Replaces the instance created in InitializeComponent and shares it with the
                // editor, so both read the same work-order row.
                dsOrdenTrabajo1 = value;
                cReclamos1.DsOrdenTrabajo = dsOrdenTrabajo1;
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public Galnelin.WorkShop.DataSets.dsCliente Cliente
        {
            set
            {
                // Only passed on to the inspection-sheet form in cmdGuardar_Click.
                dsCliente1 = value; 
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Dataset de VehiculoEspecificacion, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion DsVehiculoEspecificacion
        {
            set
            {
                // Also only passed on to the inspection-sheet form.
                dsVehiculoEspecificacion1 = value; 
            }
        }

        /// <summary>
        /// Takes no arguments, so subscribers learn that editing finished but not which complaint
        /// was involved.
        /// </summary>
        public delegate void EdicionFinalizadaHandler();
    }
}
