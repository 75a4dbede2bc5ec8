/*
 * Shows the detail lines of one work order in a left grid and their delivery records in a right
 * grid, with a button that reloads both. The host sets Connection and DsOrdenTrabajo (whose
 * ordentrabajo table must already hold the order in row 0) before calling LoadData, which clears
 * and refills the ordentrabajodetalle and entregas tables of that shared dataset. Activating a
 * detail row filters the delivery grid down to that line's deliveries. Hidden drop-downs turn
 * stored type and mechanic ids into readable text in the grid cells.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Summary description for cOrdenTrabajo_Entregas.
	/// </summary>
	public class cOrdenTrabajo_Entregas : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shared by both grids and the type drop-down; the DsOrdenTrabajo setter swaps it and
		/// rebinds those three controls.
		/// </summary>
		private  DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private System.Windows.Forms.GroupBox groupBox7;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdEntregas;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle_Entregas;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEstadoEntrega;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilImages;
		private Galnelin.WorkShop.DataSets.dsMecanico dsMecanico1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddMecanicos;
		private Infragistics.Win.Misc.UltraButton cmdPantallaEntregas;
		private Infragistics.Win.Misc.UltraButton cmdRecargar;
		/// <summary>
		/// Set only through Connection; LoadData needs it set before it runs.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private string sUser;

		public cOrdenTrabajo_Entregas()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();


			// These bindings need the bands that InitializeComponent builds, so they must come
			// after it. ddEstadoEntrega maps tipoid to descripcion, and ddMecanicos maps
			// mecanicoid to nombre_completo.
			this.grdEntregas.DisplayLayout.Bands[0].Columns["tipo"].ValueList = this.ddEstadoEntrega;
			this.grdEntregas.DisplayLayout.Bands[0].Columns["mecanicoid"].ValueList = this.ddMecanicos;

			this.grdEntregas.DisplayLayout.Bands[0].Columns["tipo"].Style =Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.grdEntregas.DisplayLayout.Bands[0].Columns["mecanicoid"].Style =Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            // The detail line's estado is shown with the same entrega_tipo list as the delivery
            // type.
            this.grdDetalle_Entregas.DisplayLayout.Bands[0].Columns["estado"].ValueList =this.ddEstadoEntrega;

            this.grdDetalle_Entregas.DisplayLayout.Bands[0].Columns["estado"].Style =Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entregas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canje_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_producto_especial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_Entregas));
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanico", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_completo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.grdEntregas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.grdDetalle_Entregas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdPantallaEntregas = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdRecargar = new Infragistics.Win.Misc.UltraButton();
            this.ddMecanicos = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.ddEstadoEntrega = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEntregas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle_Entregas)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstadoEntrega)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.grdEntregas);
            this.groupBox7.Controls.Add(this.grdDetalle_Entregas);
            this.groupBox7.Controls.Add(this.panel7);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(770, 440);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Entregas";
            // 
            // grdEntregas
            // 
            this.grdEntregas.DataMember = "entregas";
            this.grdEntregas.DataSource = this.dsOrdenTrabajo1;
            this.grdEntregas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdEntregas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            appearance115.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance115;
            ultraGridColumn3.Format = "#,##0";
            ultraGridColumn3.Header.Caption = "Cant";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 28);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn5.Header.Caption = "Fecha";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 28);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Tipo";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 28);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn10.Header.Caption = "Mecanico";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 28);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdEntregas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdEntregas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdEntregas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEntregas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance83.TextVAlignAsString = "Middle";
            this.grdEntregas.DisplayLayout.Override.CellAppearance = appearance83;
            this.grdEntregas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEntregas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdEntregas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdEntregas.DisplayLayout.Override.NullText = "";
            this.grdEntregas.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdEntregas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEntregas.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.grdEntregas.Location = new System.Drawing.Point(296, 44);
            this.grdEntregas.Name = "grdEntregas";
            this.grdEntregas.Size = new System.Drawing.Size(471, 393);
            this.grdEntregas.TabIndex = 4;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDetalle_Entregas
            // 
            this.grdDetalle_Entregas.DataMember = "ordentrabajodetalle";
            this.grdDetalle_Entregas.DataSource = this.dsOrdenTrabajo1;
            this.grdDetalle_Entregas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdDetalle_Entregas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn204.Header.VisiblePosition = 0;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn204.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn204.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn204.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn204.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn205.Header.VisiblePosition = 1;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn205.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn205.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn205.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn205.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn206.Header.Caption = "Codigo Producto";
            ultraGridColumn206.Header.VisiblePosition = 2;
            ultraGridColumn206.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn206.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn206.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 24);
            ultraGridColumn206.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 28);
            ultraGridColumn206.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn206.RowLayoutColumnInfo.SpanY = 2;
            appearance84.TextHAlignAsString = "Right";
            ultraGridColumn207.CellAppearance = appearance84;
            ultraGridColumn207.Header.Caption = "Cant";
            ultraGridColumn207.Header.VisiblePosition = 3;
            ultraGridColumn207.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn207.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn207.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 24);
            ultraGridColumn207.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 28);
            ultraGridColumn207.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn207.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn208.Header.VisiblePosition = 4;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 5;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 6;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.Header.Caption = "Estado";
            ultraGridColumn211.Header.VisiblePosition = 8;
            ultraGridColumn211.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn211.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn211.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 24);
            ultraGridColumn211.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 28);
            ultraGridColumn211.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn211.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn211.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn212.Header.VisiblePosition = 7;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 9;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 10;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 11;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 12;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn216.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn216.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn216.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn216.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn217.Header.VisiblePosition = 13;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn217.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
            ultraGridColumn218.Header.VisiblePosition = 14;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 15;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.Caption = "#Factura";
            ultraGridColumn220.Header.VisiblePosition = 16;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn220.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn221.Header.Caption = "Mecanico";
            ultraGridColumn221.Header.VisiblePosition = 17;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn221.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
            ultraGridColumn222.Header.VisiblePosition = 18;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 19;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 20;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 21;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 22;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn227.Header.VisiblePosition = 23;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 24;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn229.Header.VisiblePosition = 25;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 26;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 27;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 28;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn233.Header.VisiblePosition = 0;
            ultraGridColumn234.Header.VisiblePosition = 1;
            ultraGridColumn235.Header.VisiblePosition = 2;
            ultraGridColumn236.Header.VisiblePosition = 3;
            ultraGridColumn237.Header.VisiblePosition = 4;
            ultraGridColumn238.Header.VisiblePosition = 5;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238});
            this.grdDetalle_Entregas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdDetalle_Entregas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDetalle_Entregas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDetalle_Entregas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle_Entregas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance85.TextVAlignAsString = "Middle";
            this.grdDetalle_Entregas.DisplayLayout.Override.CellAppearance = appearance85;
            this.grdDetalle_Entregas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle_Entregas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle_Entregas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalle_Entregas.DisplayLayout.Override.NullText = "";
            this.grdDetalle_Entregas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetalle_Entregas.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdDetalle_Entregas.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdDetalle_Entregas.Location = new System.Drawing.Point(3, 44);
            this.grdDetalle_Entregas.Name = "grdDetalle_Entregas";
            this.grdDetalle_Entregas.Size = new System.Drawing.Size(293, 393);
            this.grdDetalle_Entregas.TabIndex = 3;
            this.grdDetalle_Entregas.AfterRowActivate += new System.EventHandler(this.grdDetalle_Entregas_AfterRowActivate);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdPantallaEntregas);
            this.panel7.Controls.Add(this.cmdRecargar);
            this.panel7.Controls.Add(this.ddMecanicos);
            this.panel7.Controls.Add(this.ddEstadoEntrega);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 17);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(764, 27);
            this.panel7.TabIndex = 1;
            // 
            // cmdPantallaEntregas
            // 
            appearance74.BorderColor = System.Drawing.SystemColors.Control;
            appearance74.Image = 11;
            this.cmdPantallaEntregas.Appearance = appearance74;
            this.cmdPantallaEntregas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdPantallaEntregas.ImageList = this.ilImages;
            this.cmdPantallaEntregas.Location = new System.Drawing.Point(75, 0);
            this.cmdPantallaEntregas.Name = "cmdPantallaEntregas";
            this.cmdPantallaEntregas.Size = new System.Drawing.Size(75, 27);
            this.cmdPantallaEntregas.TabIndex = 36;
            this.cmdPantallaEntregas.Text = "Entregas";
            this.cmdPantallaEntregas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdPantallaEntregas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdPantallaEntregas.Visible = false;
            this.cmdPantallaEntregas.Click += new System.EventHandler(this.cmdPantallaEntregas_Click);
            this.cmdPantallaEntregas.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdPantallaEntregas.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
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
            this.ilImages.Images.SetKeyName(11, "");
            // 
            // cmdRecargar
            // 
            appearance82.BorderColor = System.Drawing.SystemColors.Control;
            appearance82.Image = 4;
            this.cmdRecargar.Appearance = appearance82;
            this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdRecargar.ImageList = this.ilImages;
            this.cmdRecargar.Location = new System.Drawing.Point(0, 0);
            this.cmdRecargar.Name = "cmdRecargar";
            this.cmdRecargar.Size = new System.Drawing.Size(75, 27);
            this.cmdRecargar.TabIndex = 35;
            this.cmdRecargar.Text = "Recargar";
            this.cmdRecargar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
            this.cmdRecargar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdRecargar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // ddMecanicos
            // 
            this.ddMecanicos.DataMember = "mecanico";
            this.ddMecanicos.DataSource = this.dsMecanico1;
            ultraGridColumn239.Header.VisiblePosition = 0;
            ultraGridColumn240.Header.VisiblePosition = 1;
            ultraGridColumn241.Header.VisiblePosition = 2;
            ultraGridColumn242.Header.VisiblePosition = 3;
            ultraGridColumn243.Header.VisiblePosition = 4;
            ultraGridColumn244.Header.VisiblePosition = 5;
            ultraGridColumn245.Header.VisiblePosition = 6;
            ultraGridColumn246.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246});
            this.ddMecanicos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddMecanicos.DisplayMember = "nombre_completo";
            this.ddMecanicos.Location = new System.Drawing.Point(788, 4);
            this.ddMecanicos.Name = "ddMecanicos";
            this.ddMecanicos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddMecanicos.Size = new System.Drawing.Size(24, 23);
            this.ddMecanicos.TabIndex = 34;
            this.ddMecanicos.ValueMember = "mecanicoid";
            this.ddMecanicos.Visible = false;
            // 
            // dsMecanico1
            // 
            this.dsMecanico1.DataSetName = "dsMecanico";
            this.dsMecanico1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddEstadoEntrega
            // 
            this.ddEstadoEntrega.DataMember = "entrega_tipo";
            this.ddEstadoEntrega.DataSource = this.dsOrdenTrabajo1;
            ultraGridColumn247.Header.VisiblePosition = 0;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn248.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn247,
            ultraGridColumn248});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddEstadoEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddEstadoEntrega.DisplayMember = "descripcion";
            this.ddEstadoEntrega.Location = new System.Drawing.Point(816, 4);
            this.ddEstadoEntrega.Name = "ddEstadoEntrega";
            this.ddEstadoEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstadoEntrega.Size = new System.Drawing.Size(28, 23);
            this.ddEstadoEntrega.TabIndex = 33;
            this.ddEstadoEntrega.ValueMember = "tipoid";
            this.ddEstadoEntrega.Visible = false;
            // 
            // cOrdenTrabajo_Entregas
            // 
            this.Controls.Add(this.groupBox7);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "cOrdenTrabajo_Entregas";
            this.Size = new System.Drawing.Size(770, 440);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEntregas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle_Entregas)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstadoEntrega)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		public void LoadData()
		{


			// Both tables are emptied first, so pressing Recargar repeatedly does not stack copies
			// of the same rows.
			this.dsOrdenTrabajo1.ordentrabajodetalle.Clear(); 
			this.dsOrdenTrabajo1.entregas.Clear(); 


			const string sSql = "SELECT ordentrabajoid, ordentrabajodetalleid, cantidad, codigoproducto, estado " +
				"FROM taller.ordentrabajodetalle "+
				"WHERE ordentrabajoid = :ordentrabajoid;";

			// Fetches the deliveries for every detail line of the same order in one query, ordered
			// by entregaid.
			const string sSql1 = "SELECT * FROM taller.entrega " +
				"WHERE ordentrabajodetalleid in (SELECT ordentrabajodetalleid FROM taller.ordentrabajodetalle WHERE ordentrabajoid = :ordentrabajoid) " +
				"ORDER BY entregaid;";



			Devart.Data.PostgreSql.PgSqlDataAdapter pdaODT = new Devart.Data.PostgreSql.PgSqlDataAdapter(sSql, pscConnection);
			// The order id comes from row 0 of the ordentrabajo table, so if that table is empty,
			// Rows[0] throws before any query runs.
			pdaODT.SelectCommand.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value
				= ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

			pdaODT.Fill(this.dsOrdenTrabajo1, "ordentrabajodetalle");



			// A ConstraintException raised while filling entregas is caught and dropped. LoadData
			// then returns normally with whatever rows were filled.
			try
			{
				// Only the command text changes, so the :ordentrabajoid parameter added above
				// keeps the same value for the second query.
				pdaODT.SelectCommand.CommandText = sSql1;                
				pdaODT.Fill(this.dsOrdenTrabajo1, "entregas");
                
			}
			catch ( System.Data.ConstraintException ){};

		}

		private void grdDetalle_Entregas_AfterRowActivate(object sender, System.EventArgs e)
		{
			this.grdEntregas.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			this.grdEntregas.DisplayLayout.Bands[0].ColumnFilters["ordentrabajodetalleid"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals,this.grdDetalle_Entregas.ActiveRow.Cells["ordentrabajodetalleid"].Value);
	
		}

		/// <summary>
		/// Both toolbar buttons share this hover style, found through sender; MouseLeave puts back
		/// the flat Control colours.
		/// </summary>
		private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.White;
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle =Infragistics.Win.GradientStyle.Vertical;
		}

		private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
		{
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
			((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle =Infragistics.Win.GradientStyle.None;
		}


		private void cmdPantallaEntregas_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Reruns the full clear-and-refill, which also brings in changes other users have saved.
		/// </summary>
		private void cmdRecargar_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}

		#region Propiedades
		[Category("Data"),
			Description("Conexion a la base de datos")]
		public Devart.Data.PostgreSql.PgSqlConnection Connection
		{
			set
			{
				this.pscConnection=value;
			}
		}


		[Category("Data"),
			Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo  DsOrdenTrabajo
		{
			set
			{
				// The grids and the type list are rebound so they follow the new dataset. The
				// mechanics list comes from its own dataset through Mecanicos.
				this.dsOrdenTrabajo1 =value;
				grdDetalle_Entregas.DataSource=dsOrdenTrabajo1;
				grdEntregas.DataSource =dsOrdenTrabajo1;
				ddEstadoEntrega.DataSource =dsOrdenTrabajo1;
			}
		}


		public Galnelin.WorkShop.DataSets.dsMecanico Mecanicos
		{
			set
			{
				this.dsMecanico1 =value;
				ddMecanicos.DataSource = this.dsMecanico1; 
			}

		}

		[Category("Data"),
			Description("Usuario activo en el sistema")]
		public string User
		{
			set
			{
				sUser =value;
			}
		}
		#endregion



	}
}
