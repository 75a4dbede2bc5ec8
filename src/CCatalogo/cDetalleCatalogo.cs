/*
 * Shows catalog rows for a date range and branch in a grid, lets the user filter them on one of
 * five columns, and lets the user reassign a row's group and subgroup. Callers set Connection,
 * FechaInicio, FechaFinal and Sucursal before calling LoadData, which fills the two lookup combos
 * and then the dataset from a PostgreSQL function. Group and subgroup cells are edited through the
 * hidden combos. BeforeCellUpdate flags the edit, AfterCellUpdate narrows the subgroups to the
 * chosen group and clears the subgroup cell, and BeforeRowUpdate asks for confirmation before
 * inserting the new subgroup link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;

namespace Galnelin.WorkShop.CCatalogo
{
	/// <summary>
	/// Summary description for cDetalleCatalogo.
	/// </summary>
	public class cDetalleCatalogo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		private Galnelin.WorkShop.DataSets.dsCatalogo dsCatalogo1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbGrupo;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSubGrupo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbClasificacionItemp;
        /// <summary>
        /// Supplied by the caller through Connection; every query and the insert run on it, so it
        /// must be set before LoadData.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		/// <summary>
		/// The date range and branch are read only when LoadData builds its query, so changing them
		/// later has no effect until the next load.
		/// </summary>
		private System.DateTime dtFechaInicio;
		private System.DateTime dtFechaFinal;
		private string sSucursal;
		/// <summary>
		/// Set when a group or subgroup cell is about to change and cleared once BeforeRowUpdate
		/// handles the row, so the confirmation prompt appears only for rows whose group or
		/// subgroup was edited.
		/// </summary>
		private bool bModificaronGrupoSubGrupo=false;
        /// <summary>
        /// Holds the subgroup cell value from before its first edit; it is reset to the empty
        /// string after each commit attempt so the next edit is captured again.
        /// </summary>
        private object subgrupoidoriginal = "";
		public cDetalleCatalogo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_subgrupoid", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("catalogo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclaseid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("operar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_subgrupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("value1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_adicional_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_item_catalogo");
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.cmbGrupo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbSubGrupo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.pTop = new System.Windows.Forms.Panel();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCatalogo1 = new Galnelin.WorkShop.DataSets.dsCatalogo();
            this.cmbClasificacionItemp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubGrupo)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCatalogo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.CheckedListSettings.CheckStateMember = "";
            this.cmbGrupo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Descripcion";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 8;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbGrupo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbGrupo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbGrupo.Location = new System.Drawing.Point(636, 8);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbGrupo.Size = new System.Drawing.Size(21, 23);
            this.cmbGrupo.TabIndex = 1;
            this.cmbGrupo.Visible = false;
            // 
            // cmbSubGrupo
            // 
            this.cmbSubGrupo.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Descripcion";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 250;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.cmbSubGrupo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbSubGrupo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSubGrupo.Location = new System.Drawing.Point(672, 8);
            this.cmbSubGrupo.Name = "cmbSubGrupo";
            this.cmbSubGrupo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSubGrupo.Size = new System.Drawing.Size(21, 23);
            this.cmbSubGrupo.TabIndex = 2;
            this.cmbSubGrupo.Visible = false;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.cmbSubGrupo);
            this.pTop.Controls.Add(this.cmbGrupo);
            this.pTop.Controls.Add(this.txtFiltro);
            this.pTop.Controls.Add(this.osOption);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(800, 56);
            this.pTop.TabIndex = 0;
            // 
            // txtFiltro
            // 
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFiltro.Location = new System.Drawing.Point(0, 32);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(800, 22);
            this.txtFiltro.TabIndex = 2;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // osOption
            // 
            this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osOption.CheckedIndex = 0;
            this.osOption.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Especificación";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Código Producto";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Sub Clase";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Grupo";
            valueListItem5.DataValue = 5;
            valueListItem5.DisplayText = "Sub Grupo";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.osOption.ItemSpacingHorizontal = 15;
            this.osOption.Location = new System.Drawing.Point(0, 16);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(800, 16);
            this.osOption.TabIndex = 1;
            this.osOption.Text = "Especificación";
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(800, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Filtrar por:";
            // 
            // pBottom
            // 
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 364);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(800, 4);
            this.pBottom.TabIndex = 1;
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.cmbClasificacionItemp);
            this.pFill.Controls.Add(this.grdData);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 56);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(800, 308);
            this.pFill.TabIndex = 2;
            // 
            // grdData
            // 
            this.grdData.DataMember = "catalogo";
            this.grdData.DataSource = this.dsCatalogo1;
            this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdData.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Código Producto";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Descripción Producto";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(190, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Agregar";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "Sub Clase";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.EditorComponent = this.cmbGrupo;
            ultraGridColumn15.Header.Caption = "Grupo";
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.EditorComponent = this.cmbSubGrupo;
            ultraGridColumn16.Header.Caption = "Sub Grupo";
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "Modelo Motor";
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn20.Header.Caption = "Descripción Adicional de Producto";
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn21.EditorComponent = this.cmbClasificacionItemp;
            ultraGridColumn21.Header.Caption = "Clasificacion Item en Catalogo";
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdData.DisplayLayout.GroupByBox.Hidden = true;
            this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdData.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grdData.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdData.DisplayLayout.Override.GroupByRowDescriptionMask = "[value]";
            this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdData.DisplayLayout.Override.NullText = "";
            this.grdData.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdData.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(800, 308);
            this.grdData.TabIndex = 0;
            this.grdData.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grdData_BeforeEnterEditMode);
            this.grdData.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdData_AfterCellUpdate);
            this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
            this.grdData.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdData_BeforeRowUpdate);
            this.grdData.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdData_AfterRowInsert);
            this.grdData.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdData_BeforeCellUpdate);
            // 
            // dsCatalogo1
            // 
            this.dsCatalogo1.DataSetName = "dsCatalogo";
            this.dsCatalogo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCatalogo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbClasificacionItemp
            // 
            this.cmbClasificacionItemp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Basado en Experiencia";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "Basado en Recomendacion Fabricante";
            this.cmbClasificacionItemp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.cmbClasificacionItemp.Location = new System.Drawing.Point(365, 177);
            this.cmbClasificacionItemp.Name = "cmbClasificacionItemp";
            this.cmbClasificacionItemp.Size = new System.Drawing.Size(144, 22);
            this.cmbClasificacionItemp.TabIndex = 2;
            this.cmbClasificacionItemp.Visible = false;
            // 
            // cDetalleCatalogo
            // 
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "cDetalleCatalogo";
            this.Size = new System.Drawing.Size(800, 368);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubGrupo)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
            this.pFill.ResumeLayout(false);
            this.pFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCatalogo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// The combos are loaded first so the group and subgroup editors already hold their lists
        /// when the rows are bound.
        /// </summary>
        public void LoadData()
		{
			CargarComboGrupo();
			CargarComboSubGrupo();

			DbDataAdapter dataAdapter;
			Devart.Data.PostgreSql.PgSqlDataAdapter pgDataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM autorizaciones_precio.consulta_catalogo_crear_catalogo(:fechainicio, :fechafin, :sucursal);",pscConnection);
			dataAdapter = pgDataAdapter;
			pgDataAdapter.SelectCommand.Parameters.Add("fechainicio",Devart.Data.PostgreSql.PgSqlType.TimeStamp).Value=dtFechaInicio;
			pgDataAdapter.SelectCommand.Parameters.Add("fechafin",Devart.Data.PostgreSql.PgSqlType.TimeStamp).Value=dtFechaFinal;
			pgDataAdapter.SelectCommand.Parameters.Add("sucursal",Devart.Data.PostgreSql.PgSqlType.Char).Value=sSucursal;
			// Clears rows from a previous load so that Fill does not add to them.
			dsCatalogo1.Clear();
			dataAdapter.Fill(dsCatalogo1,"catalogo");

			this.grdData.Rows.ExpandAll(true);
			// Every freshly loaded row starts with its Agregar box (operar) unticked, whatever the
			// query returned.
			SetearCampoAgregarEnFalso();
		}
		/// <summary>
		/// Replaces the group list with all groups ordered by description; the id, not the text, is
		/// the value stored in the grid's descripcion_grupo cell.
		/// </summary>
		private void CargarComboGrupo()
		{
			DbDataAdapter MyCommand=new Devart.Data.PostgreSql.PgSqlDataAdapter("select catalogo_grupoid,descripcion from taller.catalogo_grupo order by descripcion asc",pscConnection);
			DataTable dt=new DataTable("dt1");
			MyCommand.Fill(dt);
			cmbGrupo.DataSource=dt;
			cmbGrupo.ValueMember="catalogo_grupoid";
			cmbGrupo.DisplayMember="descripcion";
		}
		/// <summary>
		/// Runs no query: it limits the subgroup combo's visible rows to one group with a filter on
		/// its hidden catalogo_grupoid column, replacing any earlier filter.
		/// </summary>
		private void CargarComboSubGrupo(int grupoid)
		{
			this.cmbSubGrupo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			this.cmbSubGrupo.DisplayLayout.Bands[0].ColumnFilters["catalogo_grupoid"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, grupoid);
		}
		/// <summary>
		/// Loads every subgroup of every group; the restriction to one group comes only from the
		/// column filter set by the other overload.
		/// </summary>
		private void CargarComboSubGrupo()
		{
			DbDataAdapter MyCommand=new Devart.Data.PostgreSql.PgSqlDataAdapter("select catalogo_grupoid,catalogo_subgrupoid,descripcion from taller.catalogo_subgrupo sub order by descripcion asc ",pscConnection);
			DataTable dt=new DataTable("dt1");
			MyCommand.Fill(dt);
			cmbSubGrupo.DataSource=dt;
			cmbSubGrupo.ValueMember="catalogo_subgrupoid";
			cmbSubGrupo.DisplayMember="descripcion";
		}

		private void SetearCampoAgregarEnFalso()
		{
			foreach(Galnelin.WorkShop.DataSets.dsCatalogo.catalogoRow fr in dsCatalogo1.catalogo.Rows)
			{
				fr.operar=false;
			}
		}
		#region Botones

		/// <summary>
		/// Rebuilds the grid filter on every change of the text. The old filter is cleared, then
		/// one Like condition is put on the column chosen in osOption. Product code matches by
		/// prefix and the others match anywhere, so the text AB gives AB* on codigoproducto but
		/// *AB* on the description columns.
		/// </summary>
		private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
		{
			grdData.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			// The values 1 to 5 come from osOption's items; any other value leaves the grid
			// unfiltered.
			switch ((int)osOption.Value)
			{
				case 1:
					grdData.DisplayLayout.Bands[0].ColumnFilters["especificacion_desc"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,"*" + txtFiltro.Text + "*");
					break;
				case 2:
					grdData.DisplayLayout.Bands[0].ColumnFilters["codigoproducto"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,txtFiltro.Text + "*");
					break;
				case 3:
					grdData.DisplayLayout.Bands[0].ColumnFilters["descripcion_subclase"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,"*" + txtFiltro.Text + "*");
					break;
				case 4:
					grdData.DisplayLayout.Bands[0].ColumnFilters["descripcion_grupo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,"*" + txtFiltro.Text + "*");
					break;
				case 5:
					grdData.DisplayLayout.Bands[0].ColumnFilters["descripcion_subgrupo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,"*" + txtFiltro.Text + "*");
					break;
			}
		}
		#endregion



		public Devart.Data.PostgreSql.PgSqlConnection Connection
		{
			get
			{
				return pscConnection;
			}
			set
			{
				pscConnection=value;
			}
		}

		public DateTime FechaInicio
		{
			get
			{
				return dtFechaInicio;
			}
			set
			{
				dtFechaInicio=value;;
			}
		}

		public DateTime FechaFinal
		{
			get
			{
				return dtFechaFinal;
			}
			set
			{
				dtFechaFinal=value;
			}
		}

		/// <summary>
		/// After a group is chosen, the subgroup list is filtered to that group and the row's
		/// subgroup is cleared, because the old subgroup may belong to another group. Any exception
		/// inside is ignored.
		/// </summary>
		private void grdData_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if(e.Cell.Column.Key=="descripcion_grupo")
			{
				try
				{
					CargarComboSubGrupo(System.Convert.ToInt32(e.Cell.Value));
					CargarComboSubGrupo();
					// BeforeCellUpdate is switched off around the clearing so that the clearing is
					// not recorded as a user edit of the subgroup.
					grdData.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellUpdate,false);
					e.Cell.Row.Cells["descripcion_subgrupo"].Value=System.DBNull.Value;
					grdData.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellUpdate,true);
				}
				catch(Exception)
				{}
			}
		}

		/// <summary>
		/// Before the subgroup cell is edited, the list is narrowed to the row's current group so
		/// that only matching subgroups can be picked; with no group set, the previous filter
		/// stays.
		/// </summary>
		private void grdData_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(grdData.ActiveCell==grdData.ActiveRow.Cells["descripcion_subgrupo"])
			{
				if(grdData.ActiveRow.Cells["descripcion_grupo"].Value!=null && grdData.ActiveRow.Cells["descripcion_grupo"].Value!=System.DBNull.Value)
					CargarComboSubGrupo(System.Convert.ToInt32(grdData.ActiveRow.Cells["descripcion_grupo"].Value));
			}
		}
		
		/// <summary>
		/// Runs when the grid commits a row. A row without both a group and a subgroup is refused
		/// and the change flags are reset. Otherwise an edited group or subgroup needs
		/// confirmation, with No as the default button. Yes writes the link and keeps the change;
		/// No or a database error cancels it.
		/// </summary>
		private void grdData_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if(e.Row.Cells["descripcion_grupo"].Value==null || e.Row.Cells["descripcion_grupo"].Value==System.DBNull.Value || e.Row.Cells["descripcion_subgrupo"].Value==null || e.Row.Cells["descripcion_subgrupo"].Value==System.DBNull.Value)
			{
				bModificaronGrupoSubGrupo=false;
				subgrupoidoriginal="";
				e.Cancel=true;
			}
			else
			{
				if(bModificaronGrupoSubGrupo)
				{
					DialogResult Result=MessageBox.Show("Esta seguro de Modificar Grupo-SubGrupo de este producto?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
					bModificaronGrupoSubGrupo=false;
					if(Result==DialogResult.No)
					{
						subgrupoidoriginal="";
						e.Cancel=true;
					}
					else
					{
						try
						{
							ActualizarCampoGrupoSubGrupo(e.Row.Cells["descripcion_grupo"].Value,e.Row.Cells["descripcion_subgrupo"].Value,e.Row.Cells["subclaseid"].Value);
							MessageBox.Show("Se han guardado los cambios satisfactoriamente!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Information);
							subgrupoidoriginal="";
						}
						catch(Exception ex)
						{
							MessageBox.Show("No se pudieron guardar los cambios: " + ex.Message,"GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Error);
							subgrupoidoriginal="";
							e.Cancel=true;
						}
					}
				}
			}
		}
		/// <summary>
		/// Records the chosen subgroup for the row's subclass by inserting a row into
		/// taller.t_subclase_catalogo_subgrupo. Errors from ExecuteNonQuery reach the caller, which
		/// shows them and cancels the row update.
		/// </summary>
		private void ActualizarCampoGrupoSubGrupo(object grupoid,object subgrupoid, object subclaseid)
		{
			Devart.Data.PostgreSql.PgSqlCommand ins=new Devart.Data.PostgreSql.PgSqlCommand("insert into taller.t_subclase_catalogo_subgrupo(catalogo_subgrupoid,subclaseid) values(:newcatalogo_subgrupodid,:oldsubclaseid)",pscConnection);
			ins.Parameters.Add("newcatalogo_subgrupodid",Devart.Data.PostgreSql.PgSqlType.Int).Value=subgrupoid;
			ins.Parameters.Add("oldsubclaseid",Devart.Data.PostgreSql.PgSqlType.Int).Value=subclaseid;
			subgrupoidoriginal="";
			ins.ExecuteNonQuery();
		}

		/// <summary>
		/// Marks the row as changed in group or subgroup, and remembers the subgroup value from
		/// before its first change since the last commit.
		/// </summary>
		private void grdData_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if(e.Cell.Column.Key=="descripcion_grupo" || e.Cell.Column.Key=="descripcion_subgrupo")
			{
				bModificaronGrupoSubGrupo=true;
			}
			if(e.Cell.Column.Key=="descripcion_subgrupo" && subgrupoidoriginal==(object)"")
			{
				subgrupoidoriginal=e.Cell.Value;
			}
		}

		/// <summary>
		/// Enter ends cell editing so that the typed value is applied at once instead of staying in
		/// the editor.
		/// </summary>
		private void grdData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode,false,false);
			}
		}

		/// <summary>
		/// Sent as a Char parameter to the catalog query.
		/// </summary>
		public string Sucursal
		{
			get
			{
				return sSucursal;
			}
			set
			{
				sSucursal=value;
			}
		}
		/// <summary>
		/// Binds the grid to a dataset supplied by the caller; LoadData then fills whichever
		/// dataset was set here.
		/// </summary>
		public Galnelin.WorkShop.DataSets.dsCatalogo DsCatalogo
		{
			set
			{
				dsCatalogo1=value;
				grdData.DataSource=dsCatalogo1;
			}
		}

		private void grdData_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// New rows default to classification 1, which the classification editor shows as
			// Basado en Experiencia.
			e.Row.Cells["clasificacion_item_catalogo"].Value = 1;
		}

	}
}
