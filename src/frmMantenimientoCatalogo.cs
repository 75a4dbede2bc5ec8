/*
 * Lets a user maintain a workshop catalog that links products to vehicle engine models, working
 * through a PostgreSQL connection supplied by the caller. On the first tab, the user enters
 * products in grdProductos. Each product code is checked against the product records, and its
 * group and subgroup are prefilled from existing catalog entries. Vehicles are collected in
 * grdVehiculos, and saving writes every product-and-vehicle pair inside one transaction, updating
 * pairs that exist and inserting the rest. On the second tab, picking a vehicle loads its catalog
 * products as child rows; ticking borrar and saving deletes those entries in one transaction. The
 * two typed datasets hold all screen state, and the Nuevo buttons clear them and reload the group
 * and subgroup combos.
 */
namespace Galnelin.WorkShop
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using Devart.Data.PostgreSql;
	using Galnelin.WorkShop.DataSets;
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class frmMantenimientoCatalogo : System.Windows.Forms.Form
	{
		//tipo de clasificacion de items en catalogo
		public enum Enumeracion_Clasificacion_Item_Catalog : int{
				  /// <summary>
				  /// These values are stored in the clasificacion_item_catalogo column.
				  /// cmbClasificacionItemp maps 1 and 2 to display text, and every new or re-coded
				  /// product row defaults to 2.
				  /// </summary>
				  Item_Basado_En_Experiencia = 1,
				  Item_Clasificacion_Basado_por_Recomendacion_Fabricante =2,
			  }
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdVehiculos;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdVehiculos2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		/// <summary>
		/// Backs the first tab. Its listadoproductos table feeds grdProductos, and its
		/// listadovehiculos table feeds grdVehiculos; the save pairs every row of one table with
		/// every row of the other.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsCatalogoProducto dsCatalogoProducto1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel11;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdProductos;
		private Infragistics.Win.Misc.UltraButton cmdGuardarCambios;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdAgregar2;
		private Infragistics.Win.Misc.UltraButton cmdBorrar2;
		private Infragistics.Win.Misc.UltraButton cmdGuardar2;
		private Infragistics.Win.Misc.UltraButton cmdNuevo2;
		private Infragistics.Win.Misc.UltraButton cmdCancelar2;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbGrupo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Every query and both save transactions run on this connection. The form only assigns it;
		/// nothing here opens or closes it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGrupo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubGrupo;
		/// <summary>
		/// Passed on to the product search dialog opened with F2.
		/// </summary>
		private string sSucursal;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSubGrupo;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbClasificacionItemp;
		private Infragistics.Win.Misc.UltraButton cmbBorrarVehiculo;
		private Infragistics.Win.Misc.UltraButton cmdAgregarVehiculo;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo2;
		/// <summary>
		/// Backs the second tab. listadovehiculos is the parent band, and listadoproductosvehiculos
		/// is the child band reached through the FK_listadovehiculos_listadoproductosvehiculos
		/// relation.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsCatalogoProducto dsCatalogoProducto2;
		/// <summary>
		/// Passed on to the product search dialog opened with F2.
		/// </summary>
		private string sUser;    

		public frmMantenimientoCatalogo(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, string pUser)
		{
			// Must run before the combo loaders below, because they bind data to controls created
			// here.
			InitializeComponent();
			// Assigned before CargarComboGrupo and CargarComboSubGrupo run, because both query
			// through this connection.
			psConnection = pConnection;
            sUser = pUser;
			sSucursal = pSucursal;
			CargarComboGrupo();
			CargarComboSubGrupo();
			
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoCatalogo));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_subgrupoid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_subgrupoid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_subgrupoid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_grupoid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogo_subgrupoid", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 2);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("listadovehiculos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_listadovehiculos_listadoproductosvehiculos");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_listadovehiculos_listadoproductosvehiculos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subgrupoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_adicional_producto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_item_catalogo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("listadoproductos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subgrupoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcionadicionalproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_item_catalogo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("listadovehiculos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_listadovehiculos_listadoproductosvehiculos");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_listadovehiculos_listadoproductosvehiculos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subgrupoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_adicional_producto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_item_catalogo");
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel5 = new System.Windows.Forms.Panel();
			this.grdVehiculos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCatalogoProducto1 = new Galnelin.WorkShop.DataSets.dsCatalogoProducto();
			this.panel7 = new System.Windows.Forms.Panel();
			this.cmdAgregarVehiculo = new Infragistics.Win.Misc.UltraButton();
			this.cmbBorrarVehiculo = new Infragistics.Win.Misc.UltraButton();
			this.cmbGrupo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cmbSubGrupo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.panel4 = new System.Windows.Forms.Panel();
			this.grdProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel6 = new System.Windows.Forms.Panel();
			this.cmbClasificacionItemp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtSubGrupo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtGrupo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdGuardarCambios = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel9 = new System.Windows.Forms.Panel();
			this.grdVehiculos2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCatalogoProducto2 = new Galnelin.WorkShop.DataSets.dsCatalogoProducto();
			this.panel11 = new System.Windows.Forms.Panel();
			this.cmdAgregar2 = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraCombo2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.panel8 = new System.Windows.Forms.Panel();
			this.cmdGuardar2 = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo2 = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar2 = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogoProducto1)).BeginInit();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbGrupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSubGrupo)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubGrupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrupo)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculos2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogoProducto2)).BeginInit();
			this.panel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo2)).BeginInit();
			this.panel8.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.panel5);
			this.ultraTabPageControl1.Controls.Add(this.panel4);
			this.ultraTabPageControl1.Controls.Add(this.panel6);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(1068, 362);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.grdVehiculos);
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(785, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(283, 330);
			this.panel5.TabIndex = 4;
			// 
			// grdVehiculos
			// 
			this.grdVehiculos.DataMember = null;
			this.grdVehiculos.DataSource = this.dsCatalogoProducto1.listadovehiculos;
			this.grdVehiculos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn25.Header.VisiblePosition = 0;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.Width = 51;
			ultraGridColumn26.Header.VisiblePosition = 1;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.Width = 53;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn27.Header.Caption = "Especificacion de Vehiculo";
			ultraGridColumn27.Header.VisiblePosition = 2;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(375, 0);
			ultraGridColumn27.Width = 249;
			ultraGridColumn28.Header.VisiblePosition = 3;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 4;
			ultraGridBand7.Columns.AddRange(new object[] {
																						 ultraGridColumn25,
																						 ultraGridColumn26,
																						 ultraGridColumn27,
																						 ultraGridColumn28,
																						 ultraGridColumn29});
			ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn30.Header.VisiblePosition = 0;
			ultraGridColumn30.Width = 8;
			ultraGridColumn31.Header.VisiblePosition = 1;
			ultraGridColumn31.Width = 8;
			ultraGridColumn32.Header.VisiblePosition = 2;
			ultraGridColumn32.Width = 12;
			ultraGridColumn33.Header.VisiblePosition = 3;
			ultraGridColumn33.Width = 14;
			ultraGridColumn34.Header.VisiblePosition = 4;
			ultraGridColumn34.Width = 10;
			ultraGridColumn35.Header.VisiblePosition = 5;
			ultraGridColumn35.Width = 18;
			ultraGridColumn36.Header.VisiblePosition = 6;
			ultraGridColumn36.Width = 15;
			ultraGridColumn37.Header.VisiblePosition = 7;
			ultraGridColumn37.Width = 8;
			ultraGridColumn38.Header.VisiblePosition = 8;
			ultraGridColumn38.Width = 70;
			ultraGridColumn39.Header.VisiblePosition = 9;
			ultraGridColumn39.Width = 61;
			ultraGridBand8.Columns.AddRange(new object[] {
																							 ultraGridColumn30,
																							 ultraGridColumn31,
																							 ultraGridColumn32,
																							 ultraGridColumn33,
																							 ultraGridColumn34,
																							 ultraGridColumn35,
																							 ultraGridColumn36,
																							 ultraGridColumn37,
																							 ultraGridColumn38,
																							 ultraGridColumn39});
			this.grdVehiculos.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.grdVehiculos.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.grdVehiculos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdVehiculos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdVehiculos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdVehiculos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdVehiculos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
			this.grdVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdVehiculos.Location = new System.Drawing.Point(0, 32);
			this.grdVehiculos.Name = "grdVehiculos";
			this.grdVehiculos.Size = new System.Drawing.Size(283, 298);
			this.grdVehiculos.TabIndex = 4;
			this.grdVehiculos.Text = "Listado de Vehiculos a los que les asignara los productos";
			this.toolTip1.SetToolTip(this.grdVehiculos, "Lista de Vehiculos a los que se le asignara los productos de la tabla de la izqui" +
				"erda");
			this.grdVehiculos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdVehiculos_BeforeRowsDeleted);
			// 
			// dsCatalogoProducto1
			// 
			this.dsCatalogoProducto1.DataSetName = "dsCatalogoProducto";
			this.dsCatalogoProducto1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCatalogoProducto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.cmdAgregarVehiculo);
			this.panel7.Controls.Add(this.cmbBorrarVehiculo);
			this.panel7.Controls.Add(this.cmbGrupo);
			this.panel7.Controls.Add(this.cmbSubGrupo);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(283, 32);
			this.panel7.TabIndex = 2;
			// 
			// cmdAgregarVehiculo
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			this.cmdAgregarVehiculo.Appearance = appearance1;
			this.cmdAgregarVehiculo.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdAgregarVehiculo.Location = new System.Drawing.Point(123, 0);
			this.cmdAgregarVehiculo.Name = "cmdAgregarVehiculo";
			this.cmdAgregarVehiculo.Size = new System.Drawing.Size(80, 32);
			this.cmdAgregarVehiculo.TabIndex = 1;
			this.cmdAgregarVehiculo.Text = "Agregar Vehiculo";
			this.toolTip1.SetToolTip(this.cmdAgregarVehiculo, "Click aqui para agregar un vehiculo a la cuadricula");
			this.cmdAgregarVehiculo.Click += new System.EventHandler(this.cmdAgregarVehiculo_Click);
			// 
			// cmbBorrarVehiculo
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			this.cmbBorrarVehiculo.Appearance = appearance2;
			this.cmbBorrarVehiculo.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmbBorrarVehiculo.Location = new System.Drawing.Point(203, 0);
			this.cmbBorrarVehiculo.Name = "cmbBorrarVehiculo";
			this.cmbBorrarVehiculo.Size = new System.Drawing.Size(80, 32);
			this.cmbBorrarVehiculo.TabIndex = 0;
			this.cmbBorrarVehiculo.Text = "Quitar Vehiculo";
			this.toolTip1.SetToolTip(this.cmbBorrarVehiculo, "Click aqui para borrar el vehiculo seleccionado de la cuadricula");
			this.cmbBorrarVehiculo.Click += new System.EventHandler(this.cmbBorrarVehiculo_Click);
			// 
			// cmbGrupo
			// 
			this.cmbGrupo.CheckedListSettings.CheckStateMember = "";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "Descripcion";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 250;
			ultraGridBand1.Columns.AddRange(new object[] {
																									 ultraGridColumn1,
																									 ultraGridColumn2,
																									 ultraGridColumn3});
			this.cmbGrupo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cmbGrupo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
			this.cmbGrupo.Location = new System.Drawing.Point(8, 6);
			this.cmbGrupo.Name = "cmbGrupo";
			this.cmbGrupo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbGrupo.Size = new System.Drawing.Size(22, 22);
			this.cmbGrupo.TabIndex = 6;
			this.cmbGrupo.Visible = false;
			this.cmbGrupo.ValueChanged += new System.EventHandler(this.cmbGrupo_ValueChanged);
			// 
			// cmbSubGrupo
			// 
			this.cmbSubGrupo.AllowDrop = true;
			this.cmbSubGrupo.CheckedListSettings.CheckStateMember = "";
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.Caption = "Descripcion";
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn6.Width = 250;
			ultraGridBand2.Columns.AddRange(new object[] {
																										ultraGridColumn4,
																										ultraGridColumn5,
																										ultraGridColumn6});
			this.cmbSubGrupo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cmbSubGrupo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
			this.cmbSubGrupo.Location = new System.Drawing.Point(32, 6);
			this.cmbSubGrupo.Name = "cmbSubGrupo";
			this.cmbSubGrupo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbSubGrupo.Size = new System.Drawing.Size(21, 22);
			this.cmbSubGrupo.TabIndex = 7;
			this.cmbSubGrupo.Visible = false;
			this.cmbSubGrupo.ValueChanged += new System.EventHandler(this.cmbSubGrupo_ValueChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.grdProductos);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(785, 330);
			this.panel4.TabIndex = 3;
			// 
			// grdProductos
			// 
			this.grdProductos.DataMember = null;
			this.grdProductos.DataSource = this.dsCatalogoProducto1.listadoproductos;
			ultraGridColumn40.Header.Caption = "Codigo Producto";
			ultraGridColumn40.Header.VisiblePosition = 0;
			ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn41.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn41.Header.Caption = "Descripcion";
			ultraGridColumn41.Header.VisiblePosition = 1;
			ultraGridColumn41.Width = 153;
			ultraGridColumn42.EditorComponent = this.cmbGrupo;
			ultraGridColumn42.Header.Caption = "Grupo";
			ultraGridColumn42.Header.VisiblePosition = 2;
			ultraGridColumn42.Width = 69;
			ultraGridColumn43.EditorComponent = this.cmbSubGrupo;
			ultraGridColumn43.Header.Caption = "Sub-Grupo";
			ultraGridColumn43.Header.VisiblePosition = 3;
			ultraGridColumn44.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn44.Header.Caption = "Descripción Adicional de Producto";
			ultraGridColumn44.Header.VisiblePosition = 4;
			ultraGridColumn45.EditorComponent = this.cmbClasificacionItemp;
			ultraGridColumn45.Header.Caption = "Clasificacion Item en Catálogo";
			ultraGridColumn45.Header.VisiblePosition = 5;
			ultraGridBand9.Columns.AddRange(new object[] {
																										ultraGridColumn40,
																										ultraGridColumn41,
																										ultraGridColumn42,
																										ultraGridColumn43,
																										ultraGridColumn44,
																										ultraGridColumn45});
			this.grdProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.grdProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom;
			this.grdProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdProductos.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
			this.grdProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdProductos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
			this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProductos.Location = new System.Drawing.Point(0, 0);
			this.grdProductos.Name = "grdProductos";
			this.grdProductos.Size = new System.Drawing.Size(785, 330);
			this.grdProductos.TabIndex = 0;
			this.grdProductos.Text = "Ingrese el listado de productos que asignara a los vehiculos";
			this.toolTip1.SetToolTip(this.grdProductos, "Detalle de Productos a Agregar al Catalogo");
			this.grdProductos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
			this.grdProductos.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grdProductos_BeforeEnterEditMode);
			this.grdProductos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProductos_AfterCellUpdate);
			this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
			this.grdProductos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdProductos_BeforeRowUpdate);
			this.grdProductos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseUp);
			this.grdProductos.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdProductos_BeforeCellActivate);
			this.grdProductos.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdProductos_BeforeExitEditMode);
			this.grdProductos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdProductos_AfterRowInsert);
			this.grdProductos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdProductos_BeforeCellUpdate);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel6.Controls.Add(this.cmbClasificacionItemp);
			this.panel6.Controls.Add(this.txtSubGrupo);
			this.panel6.Controls.Add(this.txtGrupo);
			this.panel6.Controls.Add(this.cmdGuardarCambios);
			this.panel6.Controls.Add(this.cmdNuevo);
			this.panel6.Controls.Add(this.cmdCancelar);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel6.Location = new System.Drawing.Point(0, 330);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(1068, 32);
			this.panel6.TabIndex = 2;
			// 
			// cmbClasificacionItemp
			// 
			this.cmbClasificacionItemp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.DataValue = (int)Enumeracion_Clasificacion_Item_Catalog.Item_Basado_En_Experiencia;
			valueListItem1.DisplayText = "Basado en Experiencia";
			valueListItem2.DataValue = (int)Enumeracion_Clasificacion_Item_Catalog.Item_Clasificacion_Basado_por_Recomendacion_Fabricante;
			valueListItem2.DisplayText = "Basado en Recomendacion Fabricante";
			this.cmbClasificacionItemp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																															valueListItem1,
																															valueListItem2});
			this.cmbClasificacionItemp.Location = new System.Drawing.Point(552, 6);
			this.cmbClasificacionItemp.Name = "cmbClasificacionItemp";
			this.cmbClasificacionItemp.Size = new System.Drawing.Size(144, 21);
			this.cmbClasificacionItemp.TabIndex = 1;
			this.cmbClasificacionItemp.Visible = false;
			// 
			// txtSubGrupo
			// 
			appearance3.BackColorDisabled = System.Drawing.Color.White;
			appearance3.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtSubGrupo.Appearance = appearance3;
			this.txtSubGrupo.Enabled = false;
			this.txtSubGrupo.Location = new System.Drawing.Point(274, 6);
			this.txtSubGrupo.Name = "txtSubGrupo";
			this.txtSubGrupo.Size = new System.Drawing.Size(272, 21);
			this.txtSubGrupo.TabIndex = 7;
			this.txtSubGrupo.Visible = false;
			// 
			// txtGrupo
			// 
			appearance4.BackColorDisabled = System.Drawing.Color.White;
			appearance4.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtGrupo.Appearance = appearance4;
			this.txtGrupo.Enabled = false;
			this.txtGrupo.Location = new System.Drawing.Point(2, 6);
			this.txtGrupo.Name = "txtGrupo";
			this.txtGrupo.Size = new System.Drawing.Size(272, 21);
			this.txtGrupo.TabIndex = 6;
			this.txtGrupo.Visible = false;
			// 
			// cmdGuardarCambios
			// 
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			this.cmdGuardarCambios.Appearance = appearance5;
			this.cmdGuardarCambios.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdGuardarCambios.Location = new System.Drawing.Point(780, 0);
			this.cmdGuardarCambios.Name = "cmdGuardarCambios";
			this.cmdGuardarCambios.Size = new System.Drawing.Size(96, 32);
			this.cmdGuardarCambios.TabIndex = 5;
			this.cmdGuardarCambios.Text = "Guardar Cambios";
			this.toolTip1.SetToolTip(this.cmdGuardarCambios, "Click aqui para insertar los datos en el catalogo");
			this.cmdGuardarCambios.Click += new System.EventHandler(this.cmdGuardarCambios_Click);
			// 
			// cmdNuevo
			// 
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			this.cmdNuevo.Appearance = appearance6;
			this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdNuevo.Location = new System.Drawing.Point(876, 0);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(96, 32);
			this.cmdNuevo.TabIndex = 4;
			this.cmdNuevo.Text = "Nuevo";
			this.toolTip1.SetToolTip(this.cmdNuevo, "Click aqui para limpiar las cuadriculas");
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdCancelar
			// 
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			this.cmdCancelar.Appearance = appearance7;
			this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCancelar.Location = new System.Drawing.Point(972, 0);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(96, 32);
			this.cmdCancelar.TabIndex = 0;
			this.cmdCancelar.Text = "Cancelar";
			this.toolTip1.SetToolTip(this.cmdCancelar, "Click aqui para cerrar esta pantall");
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.panel9);
			this.ultraTabPageControl2.Controls.Add(this.panel8);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(1068, 362);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.grdVehiculos2);
			this.panel9.Controls.Add(this.panel11);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1068, 330);
			this.panel9.TabIndex = 6;
			// 
			// grdVehiculos2
			// 
			this.grdVehiculos2.DataMember = null;
			this.grdVehiculos2.DataSource = this.dsCatalogoProducto2.listadovehiculos;
			ultraGridColumn46.Header.VisiblePosition = 0;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn46.Width = 51;
			ultraGridColumn47.Header.VisiblePosition = 1;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn47.Width = 53;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn48.Header.Caption = "Especificacion de Vehiculo";
			ultraGridColumn48.Header.VisiblePosition = 2;
			ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(626, 0);
			ultraGridColumn48.Width = 249;
			ultraGridColumn49.Header.VisiblePosition = 3;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 4;
			ultraGridBand10.Columns.AddRange(new object[] {
																											ultraGridColumn46,
																											ultraGridColumn47,
																											ultraGridColumn48,
																											ultraGridColumn49,
																											ultraGridColumn50});
			ultraGridBand10.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand10.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand10.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn51.Header.Caption = "Codigo Producto";
			ultraGridColumn51.Header.VisiblePosition = 0;
			ultraGridColumn51.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn51.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn52.Header.Caption = "Descripcion";
			ultraGridColumn52.Header.VisiblePosition = 1;
			ultraGridColumn52.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn52.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(223, 0);
			ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn52.Width = 216;
			ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn53.EditorComponent = this.cmbGrupo;
			ultraGridColumn53.Header.Caption = "Grupo";
			ultraGridColumn53.Header.VisiblePosition = 2;
			ultraGridColumn53.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn53.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn53.Width = 153;
			ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn54.EditorComponent = this.cmbSubGrupo;
			ultraGridColumn54.Header.Caption = "SubGrupo";
			ultraGridColumn54.Header.VisiblePosition = 3;
			ultraGridColumn54.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(159, 0);
			ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn54.Width = 185;
			ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn55.Header.VisiblePosition = 4;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.Caption = "Borrar";
			ultraGridColumn56.Header.VisiblePosition = 5;
			ultraGridColumn56.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn56.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn56.Width = 69;
			ultraGridColumn57.Header.VisiblePosition = 6;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 7;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn59.Header.Caption = "Descripción Adicional Producto";
			ultraGridColumn59.Header.VisiblePosition = 8;
			ultraGridColumn59.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn59.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
			ultraGridColumn59.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn60.EditorComponent = this.cmbClasificacionItemp;
			ultraGridColumn60.Header.Caption = "Clasificacion Item Catalogo";
			ultraGridColumn60.Header.VisiblePosition = 9;
			ultraGridColumn60.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn60.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(145, 0);
			ultraGridColumn60.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn60.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand11.Columns.AddRange(new object[] {
																											 ultraGridColumn51,
																											 ultraGridColumn52,
																											 ultraGridColumn53,
																											 ultraGridColumn54,
																											 ultraGridColumn55,
																											 ultraGridColumn56,
																											 ultraGridColumn57,
																											 ultraGridColumn58,
																											 ultraGridColumn59,
																											 ultraGridColumn60});
			ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdVehiculos2.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.grdVehiculos2.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.grdVehiculos2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdVehiculos2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdVehiculos2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortMulti;
			this.grdVehiculos2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdVehiculos2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grdVehiculos2.Location = new System.Drawing.Point(0, 32);
			this.grdVehiculos2.Name = "grdVehiculos2";
			this.grdVehiculos2.Size = new System.Drawing.Size(1068, 298);
			this.grdVehiculos2.TabIndex = 4;
			this.grdVehiculos2.Text = "Listado de Vehiculos a los que les asignara los productos";
			this.toolTip1.SetToolTip(this.grdVehiculos2, "Lista de Vehiculos a los que se le asignara los productos de la tabla de la izqui" +
				"erda");
			// 
			// dsCatalogoProducto2
			// 
			this.dsCatalogoProducto2.DataSetName = "dsCatalogoProducto";
			this.dsCatalogoProducto2.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCatalogoProducto2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.cmdAgregar2);
			this.panel11.Controls.Add(this.cmdBorrar2);
			this.panel11.Controls.Add(this.ultraCombo1);
			this.panel11.Controls.Add(this.ultraCombo2);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1068, 32);
			this.panel11.TabIndex = 2;
			// 
			// cmdAgregar2
			// 
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			this.cmdAgregar2.Appearance = appearance8;
			this.cmdAgregar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdAgregar2.Location = new System.Drawing.Point(908, 0);
			this.cmdAgregar2.Name = "cmdAgregar2";
			this.cmdAgregar2.Size = new System.Drawing.Size(80, 32);
			this.cmdAgregar2.TabIndex = 1;
			this.cmdAgregar2.Text = "Agregar Vehiculo";
			this.toolTip1.SetToolTip(this.cmdAgregar2, "Click aqui para agregar un vehiculo a la cuadricula");
			this.cmdAgregar2.Click += new System.EventHandler(this.cmdAgregar2_Click);
			// 
			// cmdBorrar2
			// 
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			this.cmdBorrar2.Appearance = appearance9;
			this.cmdBorrar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdBorrar2.Location = new System.Drawing.Point(988, 0);
			this.cmdBorrar2.Name = "cmdBorrar2";
			this.cmdBorrar2.Size = new System.Drawing.Size(80, 32);
			this.cmdBorrar2.TabIndex = 0;
			this.cmdBorrar2.Text = "Quitar Vehiculo";
			this.toolTip1.SetToolTip(this.cmdBorrar2, "Click aqui para borrar el vehiculo seleccionado de la cuadricula");
			this.cmdBorrar2.Click += new System.EventHandler(this.cmdBorrar2_Click);
			// 
			// ultraCombo1
			// 
			this.ultraCombo1.CheckedListSettings.CheckStateMember = "";
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.Caption = "Descripcion";
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Width = 250;
			ultraGridBand3.Columns.AddRange(new object[] {
																										 ultraGridColumn7,
																										 ultraGridColumn8,
																										 ultraGridColumn9});
			this.ultraCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
			this.ultraCombo1.Location = new System.Drawing.Point(8, 6);
			this.ultraCombo1.Name = "ultraCombo1";
			this.ultraCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ultraCombo1.Size = new System.Drawing.Size(22, 22);
			this.ultraCombo1.TabIndex = 6;
			this.ultraCombo1.Visible = false;
			// 
			// ultraCombo2
			// 
			this.ultraCombo2.AllowDrop = true;
			this.ultraCombo2.CheckedListSettings.CheckStateMember = "";
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.Caption = "Descripcion";
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn12.Width = 250;
			ultraGridBand4.Columns.AddRange(new object[] {
																										ultraGridColumn10,
																										ultraGridColumn11,
																										ultraGridColumn12});
			this.ultraCombo2.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ultraCombo2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
			this.ultraCombo2.Location = new System.Drawing.Point(32, 6);
			this.ultraCombo2.Name = "ultraCombo2";
			this.ultraCombo2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ultraCombo2.Size = new System.Drawing.Size(21, 22);
			this.ultraCombo2.TabIndex = 7;
			this.ultraCombo2.Visible = false;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel8.Controls.Add(this.cmdGuardar2);
			this.panel8.Controls.Add(this.cmdNuevo2);
			this.panel8.Controls.Add(this.cmdCancelar2);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel8.Location = new System.Drawing.Point(0, 330);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(1068, 32);
			this.panel8.TabIndex = 3;
			// 
			// cmdGuardar2
			// 
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			this.cmdGuardar2.Appearance = appearance10;
			this.cmdGuardar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdGuardar2.Location = new System.Drawing.Point(780, 0);
			this.cmdGuardar2.Name = "cmdGuardar2";
			this.cmdGuardar2.Size = new System.Drawing.Size(96, 32);
			this.cmdGuardar2.TabIndex = 5;
			this.cmdGuardar2.Text = "Guardar Cambios";
			this.toolTip1.SetToolTip(this.cmdGuardar2, "Click aqui para insertar los datos en el catalogo");
			this.cmdGuardar2.Click += new System.EventHandler(this.cmdGuardar2_Click);
			// 
			// cmdNuevo2
			// 
			appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
			this.cmdNuevo2.Appearance = appearance11;
			this.cmdNuevo2.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdNuevo2.Location = new System.Drawing.Point(876, 0);
			this.cmdNuevo2.Name = "cmdNuevo2";
			this.cmdNuevo2.Size = new System.Drawing.Size(96, 32);
			this.cmdNuevo2.TabIndex = 4;
			this.cmdNuevo2.Text = "Nuevo";
			this.toolTip1.SetToolTip(this.cmdNuevo2, "Click aqui para limpiar las cuadriculas");
			this.cmdNuevo2.Click += new System.EventHandler(this.cmdNuevo2_Click);
			// 
			// cmdCancelar2
			// 
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			this.cmdCancelar2.Appearance = appearance12;
			this.cmdCancelar2.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCancelar2.Location = new System.Drawing.Point(972, 0);
			this.cmdCancelar2.Name = "cmdCancelar2";
			this.cmdCancelar2.Size = new System.Drawing.Size(96, 32);
			this.cmdCancelar2.TabIndex = 0;
			this.cmdCancelar2.Text = "Cancelar";
			this.toolTip1.SetToolTip(this.cmdCancelar2, "Click aqui para cerrar esta pantall");
			this.cmdCancelar2.Click += new System.EventHandler(this.cmdCancelar2_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1072, 8);
			this.panel1.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 396);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1072, 8);
			this.panel3.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ultraTabControl1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1072, 388);
			this.panel2.TabIndex = 3;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			ultraTab1.Appearance = appearance13;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Agregar Productos";
			appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
			ultraTab2.Appearance = appearance14;
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Eliminar Productos";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																															 ultraTab1,
																															 ultraTab2});
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(1072, 388);
			this.ultraTabControl1.TabIndex = 0;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1068, 362);
			// 
			// frmMantenimientoCatalogo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1072, 404);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "frmMantenimientoCatalogo";
			this.Text = "Mantenimiento de Productos - Catalogo de Taller";
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogoProducto1)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbGrupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSubGrupo)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubGrupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrupo)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculos2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCatalogoProducto2)).EndInit();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCombo2)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void CargarComboGrupo()
		{
			// Loads every group ordered by description. cmbGrupo is the editor of the Grupo column
			// in both product grids, so the grids show the description while the cells store
			// catalogo_grupoid.
			Devart.Data.PostgreSql.PgSqlDataAdapter dsa = new PgSqlDataAdapter("select catalogo_grupoid,descripcion from taller.catalogo_grupo order by descripcion asc",psConnection);
			System.Data.DataTable dt = new DataTable("dt1");
			dsa.Fill(dt);
			cmbGrupo.DataSource = dt;
			cmbGrupo.ValueMember = "catalogo_grupoid";
			cmbGrupo.DisplayMember = "descripcion";
		}

		/// <summary>
		/// Narrows the subgroups already loaded to one group by filtering the combo, without
		/// querying again. Earlier filters are cleared first so they do not pile up; otherwise,
		/// choosing group 3 and then group 5 would demand both ids at once and match nothing.
		/// </summary>
		private void CargarComboSubGrupo(int grupoid)
		{
			cmbSubGrupo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            
			cmbSubGrupo.DisplayLayout.Bands[0].ColumnFilters["catalogo_grupoid"].FilterConditions.Add(FilterComparisionOperator.Equals, grupoid);
		}
		private void CargarComboSubGrupo()
		{
			
			// Loads every subgroup of every group, keeping catalogo_grupoid so the overload above
			// can filter by it.
			Devart.Data.PostgreSql.PgSqlDataAdapter dsa = new PgSqlDataAdapter("select catalogo_grupoid,catalogo_subgrupoid,descripcion from taller.catalogo_subgrupo sub order by descripcion asc ",psConnection);
			System.Data.DataTable dt = new DataTable("dt1");
			dsa.Fill(dt);
			cmbSubGrupo.DataSource = dt;
			cmbSubGrupo.ValueMember = "catalogo_subgrupoid";
			cmbSubGrupo.DisplayMember = "descripcion";
		}
		/// <summary>
		/// Guards edits to the product code only. The new value is rejected when the product cannot
		/// be retrieved or when EstaInhabilitado reports it as disabled, so AfterCellUpdate only
		/// ever sees codes that passed both checks.
		/// </summary>
		private void grdProductos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			if(e.Cell.Column.Key == "codigoproducto"){
				Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(psConnection);
				if(oProducto.RecuperarRegistro(e.NewValue.ToString())==true){
					if(oProducto.EstaInhabilitado(oProducto.CodigoProducto,psConnection)){
						e.Cancel = true;
					    return;
					}
				}else{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Once a code is accepted, this fills the description, group and subgroup. It also merges
		/// the vehicles already cataloged for that product into grdVehiculos and resets the
		/// classification to 2.
		/// </summary>
		private void grdProductos_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if(e.Cell.Column.Key == "codigoproducto"){
				Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(psConnection) ;
				oProducto.RecuperarRegistro(e.Cell.Value.ToString());
				e.Cell.Row.Cells["descripcion"].Value=oProducto.Descripcion;
				LlenarGrupoSubGrupo(oProducto.CodigoProducto.Trim(),e);
				
				CargarVehiculosProductoCatalogo(oProducto.CodigoProducto.Trim());
				e.Cell.Row.Cells["clasificacion_item_catalogo"].Value = (int)Enumeracion_Clasificacion_Item_Catalog.Item_Clasificacion_Basado_por_Recomendacion_Fabricante;
			}else{
				if(e.Cell.Column.Key == "grupoid"){
					// Changing the group clears the subgroup, since the old subgroup may belong to
					// a different group.
					e.Cell.Row.Cells["subgrupoid"].Value = DBNull.Value;
				}
			}
		}
		private void CargarVehiculosProductoCatalogo(string sCodigoProducto)
		{
			// Builds the vehicle label from version, brand, model, year and engine. The suspension
			// text is appended only when the suspension type maps to 1 (BAJA) or 2 (ALTA) through
			// the inline union. The left joins keep catalog rows that have no suspension type;
			// these get the label without a suspension suffix.
			string sSQL = "select distinct cat.modelomotorid, " +
				"0 as especificacionid, " +
				"case tiposuspenciones.descripcion " +
				" when 'ALTA' then " +
				"  ma.version || ' ' || ma.marca || ' ' || mo.modelo || ' ' || mo.anio || ' ' || mm.motor || ' ' || tiposuspenciones.descripcion "+ 
				"when 'BAJA' then "+
				" ma.version || ' ' || ma.marca || ' ' || mo.modelo || ' ' || mo.anio || ' ' || mm.motor || ' ' || tiposuspenciones.descripcion "+ 
				"else " + 
				" ma.version || ' ' || ma.marca || ' ' || mo.modelo || ' ' || mo.anio || ' ' || mm.motor "+ 
				"end as especificacion," +
				"cat.tipo_suspencion_id " +
				"from " +
				"taller.catalogo cat join " +
				"taller.t_subclase_catalogo_subgrupo scs on cat.subclaseid = scs.subclaseid join "+
				"taller.catalogo_subgrupo sg on scs.catalogo_subgrupoid = sg.catalogo_subgrupoid join "+
				"taller.catalogo_grupo cg on sg.catalogo_grupoid = cg.catalogo_grupoid join " +
				"taller.modelomotor mm on cat.modelomotorid = mm.modelomotorid join taller.modelo mo on mm.modeloid = mo.modeloid join " +
				"taller.marca ma on mo.marcaid = ma.marcaid left join" +
				" taller.tipos_suspenciones tip on cat.tipo_suspencion_id = tip.tipo_suspencion_id left join " +
				"(select 1 as tiposuspencion, 'BAJA' as descripcion "+
				"union "+
				"select 2, 'ALTA') tiposuspenciones on tip.tipo_suspencion = tiposuspenciones.tiposuspencion "+
				"where cat.codigoproducto = :codigoproducto ";
			PgSqlCommand cmd = new PgSqlCommand(sSQL,psConnection);
			cmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = sCodigoProducto;
			// The reader is closed at the end of the method, before any other command uses the
			// same connection.
			PgSqlDataReader dr = cmd.ExecuteReader();
			while(dr.Read()){
				//modelomotorid, especificacionid, especificacion 
				object[] data = new object[4] ;
                // The order matches listadovehiculos: modelomotorid, especificacionid (always 0
                // from the query), especificacion, and then tipo_suspencion_id.
                data[0]  =dr.GetInt32(0);
				data[1] = dr.GetInt32(1);
				data[2] = dr.GetString(2);
				object oTipoSuspencion = dr.GetValue(3);
				// A missing suspension is stored as 0. InsertarDatosNuevosACatalogo later turns 0
				// back into NULL.
				if(oTipoSuspencion == null || oTipoSuspencion == DBNull.Value){
					data[3] = (int) 0;
				}else{
					data[3] = dr.GetInt32(3);
				}
				// A ConstraintException means the vehicle is already in the table. It is ignored,
				// so entering several products merges their vehicle lists without duplicates.
				try{
					dsCatalogoProducto1.listadovehiculos.Rows.Add(data);}
				catch(ConstraintException){
				}
			} 			
			
			dr.Close();
		}

		/// <summary>
		/// Copies the group and subgroup of the first catalog entry found for the product (limit
		/// 1). If the product has no catalog entry yet, both cells keep their current values.
		/// </summary>
		private void LlenarGrupoSubGrupo(string sCodigoProducto,Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			//CONSULTA PARA CARGAR GRUPO SUB GRUPO
			String sGroupCatalog = 
			@"select sg.catalogo_grupoid, 
						sg.catalogo_subgrupoid
				from taller.catalogo cat join
					 taller.t_subclase_catalogo_subgrupo scs on cat.subclaseid = scs.subclaseid join 
					 taller.catalogo_subgrupo sg on scs.catalogo_subgrupoid = sg.catalogo_subgrupoid join 
					 taller.catalogo_grupo cg on sg.catalogo_grupoid = cg.catalogo_grupoid
				where cat.codigoproducto = :codigoproducto
				limit 1";
			PgSqlCommand cmd = new PgSqlCommand(sGroupCatalog,psConnection);
			cmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = sCodigoProducto;
			PgSqlDataReader dr = cmd.ExecuteReader();
			if(dr.Read()){
				e.Cell.Row.Cells["grupoid"].Value = dr.GetInt32(0);
				e.Cell.Row.Cells["subgrupoid"].Value = dr.GetInt32(1);
			}
			dr.Close();
		}

		/// <summary>
		/// Enter commits the row when the active cell has text; on the code cell, it commits only
		/// after the product lookup succeeds. F2 on the code cell opens product search, and Escape
		/// cancels the row's pending edits.
		/// </summary>
		private void grdProductos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Every key is marked handled before the branching starts.
			e.Handled=true;
			if(e.KeyCode == Keys.Return){
				if(grdProductos.ActiveCell.Text!="")
				{
					if(grdProductos.ActiveCell.Column.Key == "codigoproducto"){
						Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(psConnection);
						if(oProducto.RecuperarRegistro(grdProductos.ActiveCell.Text.Trim())){
							// CommitRow raises BeforeRowUpdate, which can still refuse the row if
							// the group, subgroup or classification is missing.
							grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow,false,false);
						}else{
							MessageBox.Show("No se pudo recuperar el producto...");
							// Puts the cursor back in the code cell and reopens it for editing, so
							// the user can correct the code.
							grdProductos.ActiveCell = grdProductos.ActiveRow.Cells["codigoproducto"];
							grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
						}
					}else{
						grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow,false,false);
					}
				}
			}else{
				if(e.KeyCode == Keys.F2){
					if(grdProductos.ActiveCell == grdProductos.ActiveRow.Cells["codigoproducto"]){
						// The search dialog receives the connection, the branch, the credit
						// billing type, the user and 0.
						Galnelin.Bodega.V2.Busqueda.frmConsultaProducto frmBusqueda = new Galnelin.Bodega.V2.Busqueda.frmConsultaProducto(psConnection,sSucursal,Galnelin.Core.Tools.TipoFacturacion.Credito,sUser,0);
                        if (frmBusqueda.ShowDialog(this) == DialogResult.OK)
                        {
                            // Writing the chosen code into the cell goes through BeforeCellUpdate
                            // and AfterCellUpdate, the same path as typing it.
                            grdProductos.ActiveCell.Value = frmBusqueda.CodigoProducto;
						}
					}
				}else{
					if(e.KeyCode == Keys.Escape){
						grdProductos.ActiveRow.CancelUpdate();
					}else{
						if(e.KeyCode == Keys.Down){
							cmbGrupo.PerformAction(Infragistics.Win.UltraWinGrid.UltraComboAction.Enter);
                            
							if(grdProductos.ActiveRow!=null && grdProductos.ActiveCell!=null && grdProductos.ActiveCell.Column.Key != "grupoid" && grdProductos.ActiveCell.Column.Key != "subgrupoid"){
							}
						}else{
							if(e.KeyCode == Keys.Up){
								if(grdProductos.ActiveRow!=null && grdProductos.ActiveCell!=null  && grdProductos.ActiveCell.Column.Key != "grupoid" && grdProductos.ActiveCell.Column.Key != "subgrupoid"){
								  }
							}
						}
					}
				}
			}
		}

		private void grdProductos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			// A product row is accepted only when its code, group, subgroup and classification are
			// all set. Otherwise the commit is cancelled and the row stays pending. The
			// classification is normally present because AfterRowInsert and AfterCellUpdate set
			// it.
			if(e.Row.Cells["codigoproducto"].Value == System.DBNull.Value || e.Row.Cells["codigoproducto"].Value == null ||
				e.Row.Cells["grupoid"].Value == System.DBNull.Value || e.Row.Cells["grupoid"].Value == null ||
				e.Row.Cells["subgrupoid"].Value == DBNull.Value || e.Row.Cells["subgrupoid"].Value == null || 
				e.Row.Cells["clasificacion_item_catalogo"].Value == null || e.Row.Cells["clasificacion_item_catalogo"].Value == DBNull.Value){
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Enforces the entry order: the group can be edited only after the code, and the subgroup
		/// only after the group. In the subgroup case, the dropdown is filtered to the chosen group
		/// before the cell opens.
		/// </summary>
		private void grdProductos_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(grdProductos.ActiveCell == grdProductos.ActiveRow.Cells["grupoid"]){
				if(grdProductos.ActiveRow.Cells["codigoproducto"].Value == System.DBNull.Value){
					e.Cancel = true;
					grdProductos.ActiveCell = grdProductos.ActiveRow.Cells["codigoproducto"];
					grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
				}
			}else{
				if(grdProductos.ActiveCell == grdProductos.ActiveRow.Cells["subgrupoid"]){
					if(grdProductos.ActiveRow.Cells["grupoid"].Value!=DBNull.Value){
						CargarComboSubGrupo(Convert.ToInt32(grdProductos.ActiveRow.Cells["grupoid"].Value));
					}else{
						MessageBox.Show("Debe seleccionar un grupo!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						e.Cancel=true;
						grdProductos.ActiveCell = grdProductos.ActiveRow.Cells["grupoid"];
						// Sends the user to the group cell with its dropdown already open, so the
						// group can be picked straight away.
						grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditModeAndDropdown);
					}
				}
			}
		}

		private void grdProductos_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
		{
		}

		private void grdProductos_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void grdProductos_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			// The description column comes from the product lookup. Activating it on a row with no
			// code redirects to the code cell instead.
			if(e.Cell.Column.Key == "descripcion" && e.Cell.Row.Cells["codigoproducto"].Value == DBNull.Value){
				e.Cancel = true;
				grdProductos.ActiveCell = grdProductos.ActiveRow.Cells["codigoproducto"];
				grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
		}

		private void cmbGrupo_ValueChanged(object sender, System.EventArgs e)
		{
			// Mirrors the chosen group's text into txtGrupo, which is a disabled and hidden text
			// box, and clears it when the combo value is DBNull.
			if(cmbGrupo.Value!=DBNull.Value){
				this.txtGrupo.Value = cmbGrupo.Text.Trim();
			}else{
				this.txtGrupo.Value = System.DBNull.Value;
			}
		}

		private void cmbSubGrupo_ValueChanged(object sender, System.EventArgs e)
		{
			// Does the same as the group handler for txtSubGrupo.
			if(cmbSubGrupo.Value!=System.DBNull.Value){
				this.txtSubGrupo.Value = cmbSubGrupo.Text.Trim();
			}else{
				this.txtSubGrupo.Value = System.DBNull.Value;
			}
		}

		private void cmbBorrarVehiculo_Click(object sender, System.EventArgs e)
		{
			BorrarVehiculo();
		}
		/// <summary>
		/// Removes the active vehicle row from the first tab, passing false so the grid shows no
		/// confirmation prompt. With no active row, it shows a message instead.
		/// </summary>
		private void BorrarVehiculo()
		{
			if(grdVehiculos.ActiveRow!=null){
				grdVehiculos.ActiveRow.Delete(false);
			}else{
				MessageBox.Show("Debe seleccionar un vehiculo del listado!!");
			}
		}

		private void cmdAgregarVehiculo_Click(object sender, System.EventArgs e)
		{
			// Builds a listadovehiculos row from the catalog search dialog. It takes the engine
			// model id from the specification combo, 0 as the specification id, the selected text,
			// and the suspension value, or 0 when there is none.
			Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo frmBusqueda = new Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo(psConnection, true);
            if (frmBusqueda.ShowDialog(this) == DialogResult.OK)
            {
                object[] data = new object[4];
                data[0] = Convert.ToInt32(frmBusqueda.cbxEspecificacion.Value);
                data[1] = 0;
                data[2] = frmBusqueda.txtSeleccion.Text.Trim();
                if (frmBusqueda.cmbSuspencion.Value != null && frmBusqueda.cmbSuspencion.Value != System.DBNull.Value)
                {
                    data[3] = frmBusqueda.cmbSuspencion.Value;
                }
                else
                {
                    data[3] = 0;
                }
                try
                {
                    // Adding a vehicle that is already listed throws, and the handler reports it
                    // as a duplicate together with the exception message.
                    dsCatalogoProducto1.listadovehiculos.Rows.Add(data);
                }
                catch (Exception em) { MessageBox.Show("Este vehiculo ya fue agregado a la cuadricula!!!" + em.Message); }
            }
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			// Empties both tables of the first dataset and reloads the combos, so groups or
			// subgroups added elsewhere appear.
			this.dsCatalogoProducto1.Clear();
			this.CargarComboGrupo();
			this.CargarComboSubGrupo();
			this.txtGrupo.Value = System.DBNull.Value;
			this.txtSubGrupo.Value = System.DBNull.Value;
		}

		private void cmdGuardarCambios_Click(object sender, System.EventArgs e)
		{
			// Requires at least one product and one vehicle before asking for confirmation. The
			// default button is No, so Enter does not save.
			if(dsCatalogoProducto1.listadoproductos.Rows.Count>0){
				if(this.dsCatalogoProducto1.listadovehiculos.Rows.Count>0){
					if(MessageBox.Show("Desea Guardar Cambios Realizados en el Catalogo?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes){
						// Every insert and update for all pairs runs inside this transaction, so
						// any exception rolls back the whole batch.
						Devart.Data.PostgreSql.PgSqlTransaction ptran = psConnection.BeginTransaction();
						try{
							InsertarDatosNuevosACatalogo();
							ptran.Commit();
							System.Windows.Forms.MessageBox.Show("Productos ingresados a catalogo satisfactoriamenhte!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							// After a successful save, the screen is cleared through the Nuevo
							// handler.
							cmdNuevo_Click(sender,e);
						}catch(Exception em){
							ptran.Rollback();
							System.Windows.Forms.MessageBox.Show(em.Message + em.Source + em.StackTrace);
						}
					}
				}else{
					System.Windows.Forms.MessageBox.Show("Debe ingresar al menos un vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					return;
				}
			}else{
				System.Windows.Forms.MessageBox.Show("Debe ingresar al menos un producto!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		private void InsertarDatosNuevosACatalogo()
		{
			// Visits every vehicle-and-product pair. For example, 3 vehicles and 2 products give 6
			// existence checks, each followed by an insert or an update.
			foreach(Galnelin.WorkShop.DataSets.dsCatalogoProducto.listadovehiculosRow row in dsCatalogoProducto1.listadovehiculos.Rows){
				foreach(Galnelin.WorkShop.DataSets.dsCatalogoProducto.listadoproductosRow rowProd in dsCatalogoProducto1.listadoproductos.Rows){
					// The match uses code, engine model and suspension. IS NOT DISTINCT FROM makes
					// a NULL suspension match a stored NULL, where a plain equals comparison would
					// never match.
					PgSqlCommand cmd = new PgSqlCommand("SELECT COUNT(*) FROM taller.catalogo WHERE codigoproducto = :codigoproducto and modelomotorid = :modelomotorid and tipo_suspencion_id IS NOT DISTINCT FROM :tipo_suspencion_id",psConnection);
					cmd.Parameters.Add("codigoproducto",PgSqlType.Char).Value = rowProd.codigoproducto;
					cmd.Parameters.Add("especificacionid",PgSqlType.Int,4).Value = row.especificacionid;
					cmd.Parameters.Add("modelomotorid",PgSqlType.Int,4).Value = row.modelomotorid;
					cmd.Parameters.Add("descripcionadicional",PgSqlType.VarChar).Value = rowProd.descripcionadicionalproducto;
					try{
						// A suspension of 0, the marker used when vehicles are loaded or added, is
						// sent to the database as NULL.
						if(row.tipo_suspencion_id==0){
							cmd.Parameters.Add("tipo_suspencion_id",PgSqlType.Int,4).Value = System.DBNull.Value;
						}else{
							cmd.Parameters.Add("tipo_suspencion_id",PgSqlType.Int,4).Value = row.tipo_suspencion_id;
						}
					}catch(Exception){
						cmd.Parameters["tipo_suspencion_id"].Value = System.DBNull.Value;
					}
					// When no entry exists, the same command is reused. Its text becomes the
					// insert, and the parameters already added carry over, with the classification
					// appended.
					if(Convert.ToInt32(cmd.ExecuteScalar())<=0){
						string sSQL = "INSERT INTO taller.catalogo (especificacionid, codigoproducto, modelomotorid, tipo_suspencion_id, descripcion_adicional_producto, clasificacion_item_catalogo) VALUES (:especificacionid, :codigoproducto,:modelomotorid, :tipo_suspencion_id, :descripcionadicional, :clasificacion_item_catalogo);";
						cmd.CommandText = sSQL;
						cmd.Parameters.Add("clasificacion_item_catalogo",PgSqlType.Int,4).Value = rowProd.clasificacion_item_catalogo;
						cmd.ExecuteNonQuery();
					}else{
						// An existing entry has only its additional description and classification
						// overwritten. The code is compared after btrim, so stored padding does
						// not prevent a match.
						PgSqlCommand cmd2 = new PgSqlCommand("update taller.catalogo set descripcion_adicional_producto = :descripcionadicional, clasificacion_item_catalogo = :clasificacion_item_catalogo WHERE btrim(codigoproducto) = :codigoproducto and modelomotorid = :modelomotorid and tipo_suspencion_id IS NOT DISTINCT FROM :tipo_suspencion_id",psConnection);
						cmd2.Parameters.Add("codigoproducto",PgSqlType.Char).Value = rowProd.codigoproducto;
						cmd2.Parameters.Add("especificacionid",PgSqlType.Int,4).Value = row.especificacionid;
						cmd2.Parameters.Add("modelomotorid",PgSqlType.Int,4).Value = row.modelomotorid;
						cmd2.Parameters.Add("clasificacion_item_catalogo",PgSqlType.Int,4).Value = rowProd.clasificacion_item_catalogo;
						cmd2.Parameters.Add("descripcionadicional",PgSqlType.VarChar).Value = rowProd.descripcionadicionalproducto;
						try{
							if(row.tipo_suspencion_id==0){
								cmd2.Parameters.Add("tipo_suspencion_id",PgSqlType.Int,4).Value = System.DBNull.Value;
							}else{
								cmd2.Parameters.Add("tipo_suspencion_id",PgSqlType.Int,4).Value = row.tipo_suspencion_id;
							}
						}catch(Exception){
							cmd2.Parameters["tipo_suspencion_id"].Value = System.DBNull.Value;
						}
						cmd2.ExecuteNonQuery();
					}

				}
			}
		}


		private void grdVehiculos_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
		}

		private void cmdAgregar2_Click(object sender, System.EventArgs e)
		{
			// On the second tab, this adds the chosen vehicle and then always loads its catalog
			// products. If the vehicle is already listed, the ConstraintException is ignored and
			// the product load still runs.
			Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo frmBusqueda = new Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo(psConnection, true);
            if (frmBusqueda.ShowDialog(this) == DialogResult.OK)
            {
                object[] data = new object[4];
                data[0] = Convert.ToInt32(frmBusqueda.cbxEspecificacion.Value);
                data[1] = 0;
                data[2] = frmBusqueda.txtSeleccion.Text.Trim();
                if (frmBusqueda.cmbSuspencion.Value != null && frmBusqueda.cmbSuspencion.Value != System.DBNull.Value)
                {
                    data[3] = frmBusqueda.cmbSuspencion.Value;
                }
                else
                {
                    data[3] = 0;
                }
                try
                {
                    dsCatalogoProducto2.listadovehiculos.Rows.Add(data);
                }
                catch (ConstraintException) { }
                CargarProductosCatalogoPorVehiculo(Convert.ToInt32(data[0]), data[3]);
			}
		}
		private void CargarProductosCatalogoPorVehiculo(int iModeloMotor, object pTipoSuspencion)
		{
			string sSQL = "";
			// With no suspension (null, DBNull or 0), only catalog entries whose suspension is
			// NULL are listed. Otherwise, only entries with exactly that suspension id are listed.
			if(pTipoSuspencion == System.DBNull.Value || pTipoSuspencion == null || Convert.ToInt32(pTipoSuspencion )== 0){
				sSQL = "select cat.modelomotorid, cat.codigoproducto, pro.descripcion, sg.catalogo_grupoid as grupoid, sg.catalogo_subgrupoid as subgrupoid, false as borrar, tipo_suspencion_id, cat.catalogoid, descripcion_adicional_producto, clasificacion_item_catalogo from taller.catalogo cat join taller.t_subclase_catalogo_subgrupo scs on cat.subclaseid = scs.subclaseid join taller.catalogo_subgrupo sg on scs.catalogo_subgrupoid = sg.catalogo_subgrupoid join taller.catalogo_grupo cg on sg.catalogo_grupoid = cg.catalogo_grupoid join public.producto pro on cat.codigoproducto = pro.codigoproducto where cat.modelomotorid = :modelomotor and cat.tipo_suspencion_id is null order by codigoproducto";
			}else{
				sSQL = "select cat.modelomotorid, cat.codigoproducto, pro.descripcion, sg.catalogo_grupoid as grupoid, sg.catalogo_subgrupoid as subgrupoid, false as borrar, tipo_suspencion_id, cat.catalogoid, descripcion_adicional_producto, clasificacion_item_catalogo from taller.catalogo cat join taller.t_subclase_catalogo_subgrupo scs on cat.subclaseid = scs.subclaseid join taller.catalogo_subgrupo sg on scs.catalogo_subgrupoid = sg.catalogo_subgrupoid join taller.catalogo_grupo cg on sg.catalogo_grupoid = cg.catalogo_grupoid join public.producto pro on cat.codigoproducto = pro.codigoproducto where cat.modelomotorid = :modelomotor and cat.tipo_suspencion_id =:tsid order by codigoproducto";
			}
			PgSqlCommand cmd = new PgSqlCommand(sSQL,psConnection);
			cmd.Parameters.Add("modelomotor",PgSqlType.Int,4).Value = iModeloMotor;
			cmd.Parameters.Add("tsid",PgSqlType.Int,4).Value = pTipoSuspencion;
			PgSqlDataReader dr = cmd.ExecuteReader();
			while(dr.Read()){
				// The order matches listadoproductosvehiculos: code, description, group, subgroup,
				// modelomotorid, borrar, suspension, catalogoid, additional description and
				// classification.
				object[] data = new object[10] ;
                data[0]  =dr.GetString(1);
				data[1] = dr.GetString(2);
				data[2] = dr.GetInt32(3);
				data[3] = dr.GetInt32(4);
				data[4] = dr.GetInt32(0);
				// Every loaded product starts unticked, so nothing is deleted until the user ticks
				// borrar.
				data[5] = false;
				// Stores the suspension passed in rather than the database column, so rows loaded
				// without a suspension carry 0.
				data[6] = pTipoSuspencion;
				data[7] = dr.GetInt32(7);
				data[8] = dr.GetValue(8);
				data[9] = dr.GetValue(9);
				// Rows already present in the child table raise ConstraintException and are
				// skipped.
				try{
					dsCatalogoProducto2.listadoproductosvehiculos.Rows.Add(data);
				}catch(ConstraintException){}
			}
			dr.Close();
		}
		
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}

		private void cmdNuevo2_Click(object sender, System.EventArgs e)
		{
			// Empties the second tab's dataset and reloads the shared combos.
			this.dsCatalogoProducto2.Clear();
			this.CargarComboGrupo();
			this.CargarComboSubGrupo();
		}

		private void cmdBorrar2_Click(object sender, System.EventArgs e)
		{
			// Acts only on rows of band 0, the vehicles. An active product row in the child band
			// is left alone.
			if(grdVehiculos2.ActiveRow != null && grdVehiculos2.ActiveRow.Band == grdVehiculos2.DisplayLayout.Bands[0]){
				grdVehiculos2.ActiveRow.Delete(false);
			}
		}

		private void cmdGuardar2_Click(object sender, System.EventArgs e)
		{
			// Refuses to proceed when no products are loaded or none is ticked for deletion.
			if(dsCatalogoProducto2.listadoproductosvehiculos.Rows.Count == 0 || datosqueborrar()==false){
				System.Windows.Forms.MessageBox.Show("No hay datos en que borrar!",
					"GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			if(System.Windows.Forms.MessageBox.Show("Desea Guardar Cambios Realizados en el Catalogo?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes){
				// All deletions run in one transaction. Any exception rolls every one of them
				// back, and the error text is shown.
				Devart.Data.PostgreSql.PgSqlTransaction ptran = psConnection.BeginTransaction();
				try{
					BorrarProductosCatalogo();
					ptran.Commit();
					System.Windows.Forms.MessageBox.Show("Los cambios se han realizado satisfactoriamente!!",
						"GALNELIN",
						MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					cmdNuevo2_Click(sender,e);
				}catch(Exception em){
					ptran.Rollback();
					System.Windows.Forms.MessageBox.Show(em.Message + em.Source + em.StackTrace);
				}
			}
		}
		private bool datosqueborrar()
		{
			// Returns true as soon as one product row has borrar ticked; an empty table returns
			// false.
			foreach(object row in dsCatalogoProducto2.listadoproductosvehiculos.Rows){
				if(((Galnelin.WorkShop.DataSets.dsCatalogoProducto.listadoproductosvehiculosRow)row).borrar){
					return true;
				}
			}
			return false;
		}
		private void BorrarProductosCatalogo()
		{
			// Deletes only ticked rows. Each one is identified mainly by its catalogoid and
			// product code, and unticked rows are left untouched.
			foreach(Galnelin.WorkShop.DataSets.dsCatalogoProducto.listadoproductosvehiculosRow row in dsCatalogoProducto2.listadoproductosvehiculos.Rows){
				if(row.borrar){
					PgSqlCommand cmd = new PgSqlCommand("delete from taller.catalogo where codigoproducto = :codigoproducto and modelomotorid = modelomotorid and catalogoid = :catalogoid",psConnection);
					cmd.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = row.codigoproducto;
					cmd.Parameters.Add("modelomotorid",PgSqlType.Int,4).Value = row.modelomotorid;
					cmd.Parameters.Add("catalogoid",PgSqlType.Int,4).Value = row.catalogoid;
					cmd.ExecuteNonQuery();
				}
			}
		}
		
		private void cmdCancelar2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grdProductos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Every new product row starts as a manufacturer-recommended item (2), which keeps the
			// classification check in BeforeRowUpdate satisfied unless the user clears it.
			e.Row.Cells["clasificacion_item_catalogo"].Value = (int)Enumeracion_Clasificacion_Item_Catalog.Item_Clasificacion_Basado_por_Recomendacion_Fabricante;
		}
	}
}
