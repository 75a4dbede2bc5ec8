/*
 * Lets a user pick an open work order from a side bar of cones for one branch, set which of that
 * client's contacts is attached to it, and edit the client's contact list in place. The
 * constructor loads the branches and fills the first explorer group with one item per open order.
 * Each item is keyed by order id and gets its icon copied from the legend group according to the
 * order's state. Clicking an item reads the order, fills the read-only header fields and calls
 * CargarContactos, which loads the same contact rows into the attention combo and into dtDetalle
 * behind the grid. Grid edits go straight to taller.contacto, with the bandera column deciding
 * between update and insert, and Guardar writes the combo's contact id into the order. All queries
 * run on the single psConnection handed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Devart.Data.PostgreSql; // Para Postgre SQL


namespace Galnelin.WorkShop
{
	public class frmAsociarContactosOT : System.Windows.Forms.Form
	{
		#region DECLARACION DE VARIABLES

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbCono;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVendedor;
		/// <summary>
		/// Lists the loaded client's contacts; its value is the contactoid that ActualizarCampo
		/// writes to the order.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbAtencion;
		/// <summary>
		/// Disabled until an explorer item is clicked, and disabled again by cmdLimpiar_Click.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdLimpiar;
		/// <summary>
		/// Its text gates every grid write: empty means no client is loaded, and the row events
		/// then skip or cancel database work.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteID;
		
		// Fin variables diseño
		
		// Declaracion de variables generales		
		private System.ComponentModel.IContainer components;  // Esta variable debe quedar aqui
		/// <summary>
		/// Group 0 holds the cone items built by CargarConos; group 1 is the designer-built legend
		/// whose item images are copied by state.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerTaller;
		/// <summary>
		/// Connection supplied by the caller; every command in the form runs on it, and the form
		/// does not open, close or dispose it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		/// <summary>
		/// Holds the order id as text, taken from the clicked order and used as the key of the
		/// update in ActualizarCampo.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOT;
		/// <summary>
		/// Bound to dtDetalle; committed row edits are written straight to taller.contacto by the
		/// row events below.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		/// <summary>
		/// Table bound to grdDetalle in the constructor; CargarContactos clears and refills it, so
		/// the grid keeps one binding across orders.
		/// </summary>
		private System.Data.DataTable dtDetalle = new System.Data.DataTable("detalle");
		/// <summary>
		/// Branch code passed in; it selects the branch shown in cmbSucursal and filters the orders
		/// listed by CargarConos.
		/// </summary>
		private string sSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		
		// Fin declaracion variables generales

		#endregion

		#region EVENTOS DE INICIALIZACION
		public frmAsociarContactosOT(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			this.InitializeComponent();
			// Both fields must be stored before the loaders below, which read them.
			this.psConnection = pConnection;
			this.sSucursal = pSucursal;
			this.CargarSucursal();
			// Set after CargarSucursal binds the data source so the value can match a sucursal in
			// ValueMember; the combo is read-only, so the user cannot switch branch.
			this.cmbSucursal.Value = this.sSucursal;
			this.CargarConos();
			// Bound while still empty; rows appear only after an order is clicked.
			this.grdDetalle.DataSource = dtDetalle;
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components such as toolTip1 are released here; psConnection is left to its
			// owner.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsociarContactosOT));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 7);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 7);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel5 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtOT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtClienteID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbAtencion = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtVendedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbCono = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ExplorerTaller = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.panel5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAtencion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCono)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ExplorerTaller)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panel1.Controls.Add(this.cmbSucursal);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(660, 32);
			this.panel1.TabIndex = 0;
			// 
			// cmbSucursal
			// 
			this.cmbSucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cmbSucursal.DisplayMember = "";
			this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbSucursal.Location = new System.Drawing.Point(216, 5);
			this.cmbSucursal.Name = "cmbSucursal";
			this.cmbSucursal.ReadOnly = true;
			this.cmbSucursal.Size = new System.Drawing.Size(282, 21);
			this.cmbSucursal.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cmbSucursal, "Sucursal en la q estamos trabajando");
			this.cmbSucursal.ValueMember = "";
			// 
			// ultraLabel1
			// 
			appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance1.FontData.Name = "Arial";
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(184, 32);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "SUCURSAL";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panel2.Controls.Add(this.ultraButton1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 378);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(660, 32);
			this.panel2.TabIndex = 1;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
			// 
			// ultraButton1
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			this.ultraButton1.Appearance = appearance2;
			this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraButton1.Location = new System.Drawing.Point(580, 0);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(80, 32);
			this.ultraButton1.TabIndex = 0;
			this.ultraButton1.Text = "Salir";
			this.toolTip1.SetToolTip(this.ultraButton1, "Click aqui para salir del formulario");
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.ExplorerTaller);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 32);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(660, 346);
			this.panel3.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.groupBox1.Controls.Add(this.grdDetalle);
			this.groupBox1.Controls.Add(this.panel5);
			this.groupBox1.Controls.Add(this.panel4);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(72, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(588, 346);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle";
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.Header.Caption = "Nombre";
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 113;
			ultraGridColumn13.Header.Caption = "Apellido";
			ultraGridColumn13.Header.VisiblePosition = 2;
			ultraGridColumn13.Width = 116;
			ultraGridColumn14.Format = "";
			ultraGridColumn14.Header.Caption = "Telefono";
			ultraGridColumn14.Header.VisiblePosition = 3;
			ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn14.MaskInput = "(999) 999-9999";
			ultraGridColumn14.Width = 118;
			ultraGridColumn15.Format = "";
			ultraGridColumn15.Header.Caption = "Celular";
			ultraGridColumn15.Header.VisiblePosition = 4;
			ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn15.MaskInput = "(999) 9999-9999";
			ultraGridColumn15.Width = 115;
			ultraGridColumn16.Format = "";
			ultraGridColumn16.Header.Caption = "Cedula";
			ultraGridColumn16.Header.VisiblePosition = 5;
			ultraGridColumn16.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn16.MaskInput = "9999-9999-99999";
			ultraGridColumn16.Width = 99;
			ultraGridColumn17.Header.Caption = "ClienteID";
			ultraGridColumn17.Header.VisiblePosition = 6;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.Width = 64;
			ultraGridColumn18.Header.VisiblePosition = 0;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.Width = 74;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn19.Width = 90;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance9.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.grdDetalle.DisplayLayout.Override.AddRowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdDetalle.DisplayLayout.Override.AddRowCellAppearance = appearance10;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(3, 128);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(582, 183);
			this.grdDetalle.TabIndex = 2;
			this.grdDetalle.Text = "Listado de Contactos";
			this.toolTip1.SetToolTip(this.grdDetalle, "LIstado de Contactos de un Cliente");
			this.grdDetalle.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdDetalle_BeforeRowInsert);
			this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel5.Controls.Add(this.groupBox2);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(3, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(582, 112);
			this.panel5.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtOT);
			this.groupBox2.Controls.Add(this.ultraLabel8);
			this.groupBox2.Controls.Add(this.txtClienteID);
			this.groupBox2.Controls.Add(this.ultraLabel7);
			this.groupBox2.Controls.Add(this.cmbAtencion);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Controls.Add(this.txtVendedor);
			this.groupBox2.Controls.Add(this.txtVehiculo);
			this.groupBox2.Controls.Add(this.txtNombre);
			this.groupBox2.Controls.Add(this.cmbCono);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.ultraLabel3);
			this.groupBox2.Controls.Add(this.ultraLabel2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(582, 112);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Datos del Cono:";
			// 
			// txtOT
			// 
			this.txtOT.AutoSize = true;
			this.txtOT.Location = new System.Drawing.Point(272, 16);
			this.txtOT.Name = "txtOT";
			this.txtOT.ReadOnly = true;
			this.txtOT.Size = new System.Drawing.Size(80, 21);
			this.txtOT.TabIndex = 13;
			this.toolTip1.SetToolTip(this.txtOT, "Numero de Orden de Trabajo");
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(194, 21);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(26, 14);
			this.ultraLabel8.TabIndex = 12;
			this.ultraLabel8.Text = "O/T:";
			// 
			// txtClienteID
			// 
			this.txtClienteID.AutoSize = true;
			this.txtClienteID.Location = new System.Drawing.Point(120, 38);
			this.txtClienteID.Name = "txtClienteID";
			this.txtClienteID.ReadOnly = true;
			this.txtClienteID.Size = new System.Drawing.Size(72, 21);
			this.txtClienteID.TabIndex = 11;
			this.toolTip1.SetToolTip(this.txtClienteID, "Codigo del Cliente");
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(64, 41);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(57, 14);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "Cliente ID:";
			// 
			// cmbAtencion
			// 
			this.cmbAtencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "Nombre";
			ultraGridColumn3.Width = 204;
			ultraGridColumn4.Header.Caption = "Apellido";
			ultraGridColumn4.Width = 204;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
			this.cmbAtencion.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cmbAtencion.DisplayMember = "";
			this.cmbAtencion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbAtencion.Location = new System.Drawing.Point(120, 82);
			this.cmbAtencion.Name = "cmbAtencion";
			this.cmbAtencion.Size = new System.Drawing.Size(408, 21);
			this.cmbAtencion.TabIndex = 9;
			this.toolTip1.SetToolTip(this.cmbAtencion, "Nombre de la Persona Responsable de la Orden de Trabajo");
			this.cmbAtencion.ValueMember = "";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(64, 85);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(51, 14);
			this.ultraLabel6.TabIndex = 8;
			this.ultraLabel6.Text = "Atencion:";
			// 
			// txtVendedor
			// 
			this.txtVendedor.AutoSize = true;
			this.txtVendedor.Location = new System.Drawing.Point(416, 16);
			this.txtVendedor.Name = "txtVendedor";
			this.txtVendedor.ReadOnly = true;
			this.txtVendedor.Size = new System.Drawing.Size(112, 21);
			this.txtVendedor.TabIndex = 7;
			this.toolTip1.SetToolTip(this.txtVendedor, "Nombre del Vendedor q atiende esta orden de trabajo");
			// 
			// txtVehiculo
			// 
			this.txtVehiculo.AutoSize = true;
			this.txtVehiculo.Location = new System.Drawing.Point(120, 60);
			this.txtVehiculo.Name = "txtVehiculo";
			this.txtVehiculo.ReadOnly = true;
			this.txtVehiculo.Size = new System.Drawing.Size(408, 21);
			this.txtVehiculo.TabIndex = 6;
			this.toolTip1.SetToolTip(this.txtVehiculo, "Descripcion del Vehiculo del Cliente");
			// 
			// txtNombre
			// 
			this.txtNombre.AutoSize = true;
			this.txtNombre.Location = new System.Drawing.Point(272, 38);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.ReadOnly = true;
			this.txtNombre.Size = new System.Drawing.Size(256, 21);
			this.txtNombre.TabIndex = 5;
			this.toolTip1.SetToolTip(this.txtNombre, "Nombre del Cliente");
			// 
			// cmbCono
			// 
			this.cmbCono.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cmbCono.DisplayMember = "";
			this.cmbCono.Location = new System.Drawing.Point(120, 16);
			this.cmbCono.Name = "cmbCono";
			this.cmbCono.ReadOnly = true;
			this.cmbCono.Size = new System.Drawing.Size(72, 21);
			this.cmbCono.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cmbCono, "Numero de Cono de la Orden de Trabajo");
			this.cmbCono.ValueMember = "";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(360, 19);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(56, 14);
			this.ultraLabel5.TabIndex = 3;
			this.ultraLabel5.Text = "Vendedor:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(64, 63);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(51, 14);
			this.ultraLabel4.TabIndex = 2;
			this.ultraLabel4.Text = "Vehiculo:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(194, 42);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(86, 14);
			this.ultraLabel3.TabIndex = 1;
			this.ultraLabel3.Text = "Nombre Cliente:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(64, 19);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(34, 14);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Cono:";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel4.Controls.Add(this.cmdGuardar);
			this.panel4.Controls.Add(this.cmdLimpiar);
			this.panel4.Controls.Add(this.ultraLabel10);
			this.panel4.Controls.Add(this.ultraLabel9);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(3, 311);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(582, 32);
			this.panel4.TabIndex = 0;
			// 
			// cmdGuardar
			// 
			appearance12.Image = ((object)(resources.GetObject("appearance5.Image")));
			this.cmdGuardar.Appearance = appearance12;
			this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdGuardar.Enabled = false;
			this.cmdGuardar.Location = new System.Drawing.Point(438, 0);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(72, 32);
			this.cmdGuardar.TabIndex = 10;
			this.cmdGuardar.Text = "Guardar";
			this.toolTip1.SetToolTip(this.cmdGuardar, "Click aqui para Asociar el Contacto Seleccionado a la Orden de Trabajo");
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdLimpiar
			// 
			appearance13.Image = ((object)(resources.GetObject("appearance6.Image")));
			this.cmdLimpiar.Appearance = appearance13;
			this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdLimpiar.Location = new System.Drawing.Point(510, 0);
			this.cmdLimpiar.Name = "cmdLimpiar";
			this.cmdLimpiar.Size = new System.Drawing.Size(72, 32);
			this.cmdLimpiar.TabIndex = 11;
			this.cmdLimpiar.Text = "Limpiar";
			this.toolTip1.SetToolTip(this.cmdLimpiar, "Click aqui para limpiar el formulario y comenzar con una nueva edicion");
			this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(48, 2);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(384, 29);
			this.ultraLabel10.TabIndex = 13;
			this.ultraLabel10.Text = "En la cuadricula presentada en la parte superior usted puede insertar y editar re" +
				"gistros del cliente. Los datos son actualizados en tiempo real.";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel9.Location = new System.Drawing.Point(4, 3);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(40, 14);
			this.ultraLabel9.TabIndex = 12;
			this.ultraLabel9.Text = "NOTA:";
			// 
			// ExplorerTaller
			// 
			this.ExplorerTaller.ColumnSpacing = 2;
			this.ExplorerTaller.Dock = System.Windows.Forms.DockStyle.Left;
			this.ExplorerTaller.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ultraExplorerBarGroup4.Text = "Conos";
			ultraExplorerBarGroup4.ToolTipText = "Conos asignados al taller";
			ultraExplorerBarItem8.Key = "-1";
			appearance14.Image = ((object)(resources.GetObject("appearance7.Image")));
			ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance14;
			ultraExplorerBarItem8.Text = "Ing";
			ultraExplorerBarItem8.ToolTipText = "Ingreso";
			ultraExplorerBarItem9.Checked = true;
			ultraExplorerBarItem9.Key = "-2";
			appearance15.Image = ((object)(resources.GetObject("appearance8.Image")));
			ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance15;
			ultraExplorerBarItem9.Text = "Ins";
			ultraExplorerBarItem9.ToolTipText = "Inspeccion";
			ultraExplorerBarItem10.Key = "-3";
			appearance16.Image = ((object)(resources.GetObject("appearance9.Image")));
			ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance16;
			ultraExplorerBarItem10.Text = "Cot";
			ultraExplorerBarItem10.ToolTipText = "Cotizacion";
			ultraExplorerBarItem11.Key = "-4";
			appearance17.Image = ((object)(resources.GetObject("appearance10.Image")));
			ultraExplorerBarItem11.Settings.AppearancesSmall.Appearance = appearance17;
			ultraExplorerBarItem11.Text = "Pro";
			ultraExplorerBarItem11.ToolTipText = "Proceso";
			ultraExplorerBarItem12.Key = "-5";
			appearance18.Image = ((object)(resources.GetObject("appearance11.Image")));
			ultraExplorerBarItem12.Settings.AppearancesSmall.Appearance = appearance18;
			ultraExplorerBarItem12.Text = "Fac";
			ultraExplorerBarItem12.ToolTipText = "Facturado";
			ultraExplorerBarItem13.Key = "-6";
			appearance19.Image = ((object)(resources.GetObject("appearance12.Image")));
			ultraExplorerBarItem13.Settings.AppearancesSmall.Appearance = appearance19;
			ultraExplorerBarItem13.Text = "Ter";
			ultraExplorerBarItem13.ToolTipText = "Terminado";
			ultraExplorerBarItem14.Key = "-7";
			appearance20.Image = ((object)(resources.GetObject("appearance13.Image")));
			ultraExplorerBarItem14.Settings.AppearancesSmall.Appearance = appearance20;
			ultraExplorerBarItem14.Text = "Sin";
			ultraExplorerBarItem14.ToolTipText = "Sin Orden de Trabajo";
			ultraExplorerBarGroup5.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem8,
            ultraExplorerBarItem9,
            ultraExplorerBarItem10,
            ultraExplorerBarItem11,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem14});
			ultraExplorerBarGroup5.Text = "Info";
			ultraExplorerBarGroup5.ToolTipText = "Despliega informacion del color de los conos";
			this.ExplorerTaller.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
			this.ExplorerTaller.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
			this.ExplorerTaller.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ExplorerTaller.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
			this.ExplorerTaller.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ExplorerTaller.GroupSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ExplorerTaller.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
			this.ExplorerTaller.GroupSpacing = 5;
			this.ExplorerTaller.Location = new System.Drawing.Point(0, 0);
			this.ExplorerTaller.Name = "ExplorerTaller";
			this.ExplorerTaller.Size = new System.Drawing.Size(72, 346);
			this.ExplorerTaller.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.ExplorerTaller.TabIndex = 0;
			this.toolTip1.SetToolTip(this.ExplorerTaller, "Explorador de Ordenes de Trabajo");
			this.ExplorerTaller.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
			this.ExplorerTaller.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
			this.ExplorerTaller.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerTaller_ItemClick);
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// frmAsociarContactosOT
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(660, 410);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "frmAsociarContactosOT";
			this.Text = "Formulario de Asociacion de Cliente / Orden de Trabajo";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.panel5.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtOT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAtencion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCono)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ExplorerTaller)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region CARGA DE DATOS
		/// <summary>
		/// Wired to panel2's Paint event; draws nothing.
		/// </summary>
		private void panel2_Paint(object sender, PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Loads active branches ordered by code into the branch combo, showing descripcion and
		/// keeping sucursal as the value.
		/// </summary>
		private void CargarSucursal()
		{
			PgSqlCommand psCommand = new PgSqlCommand("select sucursal,descripcion from localidades where activa order by sucursal", this.psConnection);
			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(psCommand);
			DataTable dt = new DataTable("dsds");
			oAdapter.Fill(dt);
			this.cmbSucursal.DataSource = dt;
			this.cmbSucursal.DisplayMember = "descripcion";
			this.cmbSucursal.ValueMember = "sucursal";
		}

		/// <summary>
		/// Rebuilds the cone group: clears group 0, then adds one item per order of this branch
		/// whose estado is not '7', ordered by conito. States 1, 2, 3, 5, 6 and 8 take the icon of
		/// legend items 0 to 5 in that order; any other state adds no item. For each listed order a
		/// second query fetches client name, vehicle and seller for the tooltip.
		/// </summary>
		private void CargarConos()
		{
			this.ExplorerTaller.Groups[0].Items.Clear();
			string q = "select conito,estado,ordentrabajoid,clienteid,vehiculoid from taller.ordentrabajo where estado !='7' and sucursal = :suc order by conito";
			// Returns client full name built from four name parts, vehicle as brand, model and
			// year, and the upper-cased seller name for one order id.
			string q2 = "select p.nombre1 || ' ' || p.nombre2 || ' ' || p.apellido1 || ' ' || p.apellido2," +
				"j.marca || ' ' || f.modelo || ' ' ||  f.anio,upper(l.nombre) from taller.ordentrabajo o, " +
				"taller.vehiculo q, taller.especificacion t, taller.modelo f, taller.marca j, taller.cliente p, " +
				"public.vendedores l where o.ordentrabajoid = :otid and o.vehiculoid = q.vehiculoid and " +
				"t.especificacionid = q.especificacionid and t.modeloid = f.modeloid and f.marcaid = j.marcaid " +
				"and p.clienteid = o.clienteid and l.codigovendedor = o.vendedorid";
			PgSqlCommand psCommand = new PgSqlCommand(q, psConnection);
			psCommand.Parameters.Add("suc", PgSqlType.VarChar).Value = this.sSucursal;
			try
			{
				PgSqlDataReader psReader = psCommand.ExecuteReader();
				while(psReader.Read())
				{
					// estado is read as text and converted; a non-numeric value throws a
					// FormatException, which the PgSqlException handler below does not catch, so
					// it reaches the constructor.
					int num = Convert.ToInt32(psReader.GetString(1));
					switch(num)
					{
						case 1: // Ingresado
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							// Legend items are looked up by position, so reordering the Info group
							// in the designer changes which icon each state gets.
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[0].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							// Key holds the order id as text; ExplorerTaller_ItemClick binds it to
							// the integer :ot parameter.
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);
						}
							break;
						case 2: // Inspeccion
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[1].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);
						}
							break;
						case 3: // Cotizacion
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[2].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);
						}
							break;
						// State 5 uses legend item 3 and state 6 below uses legend item 4; state 4
						// has no case and is skipped.
						case 5:
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[3].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);

						}
							break;
						case 6:
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[4].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);
						}
							break;
						// State 8 takes legend item 5, so the seventh legend item (key -7) is
						// never used as an icon source.
						case 8: // Terminado
						{
							Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem i = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
							i.Settings.AppearancesSmall.Appearance.Image = this.ExplorerTaller.Groups[1].Items[5].Settings.AppearancesSmall.Appearance.Image;
							PgSqlCommand psCommand2 = new PgSqlCommand(q2, psConnection);
							psCommand2.Parameters.Add("otid",PgSqlType.VarChar).Value = psReader.GetString(2);
							PgSqlDataReader psReader2 = psCommand2.ExecuteReader();
							psReader2.Read();
							i.ToolTipText = "O/T: " + psReader.GetString(2) + "\nCliente: " + psReader2.GetString(0) + "\nVehiculo: " + psReader2.GetString(1) + "\nVendedor: " + psReader2.GetString(2);
							psReader2.Close();
							i.Key = psReader.GetString(2);
							i.Text = psReader.GetString(0);
							this.ExplorerTaller.Groups[0].Items.Add(i);
						}
							break;
					}
				}
				psReader.Close();
			}
			catch (PgSqlException ex)
			{ 
				// Only database errors are caught; group 0 keeps whatever items were added before
				// the failure.
				Galnelin.Bodega.AlertasSistema.Error(ex.Message);
			}
		}

		#endregion

		#region EVENTOS DEL EXPLORADOR DE ORDENES DE TRABAJO
		/// <summary>
		/// Fills the header from one order: cone, order id, upper-cased seller, client id, full
		/// client name, vehicle and current contact id, joined the same way as q2 in CargarConos.
		/// </summary>
		private void ExplorerTaller_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
		{
			string psCommand = "select o.conito, \t" +
				"o.ordentrabajoid, \t" +
				"upper(l.nombre) as vendedor, \t" +
				"o.clienteid, \t" +
				"p.nombre1 || ' ' || p.nombre2 || ' ' || p.apellido1 || ' ' || p.apellido2 as nombre, \t" +
				"j.marca || ' ' || f.modelo   || ' ' ||  f.anio as vehiculo, \t" +
				"o.contactoid " +
				"from taller.ordentrabajo o, \t" +
				"taller.vehiculo q, \t" +
				"taller.especificacion t, \t" +
				"taller.modelo f, \t" +
				"taller.marca j, \t" +
				"taller.cliente p, \t" +
				"public.vendedores l " +
				"where o.ordentrabajoid = :ot and " +
				"\to.vehiculoid = q.vehiculoid and \t" +
				"t.especificacionid = q.especificacionid and \t" +
				"t.modeloid = f.modeloid and \t" +
				"f.marcaid = j.marcaid and  \t" +
				"p.clienteid = o.clienteid and \t" +
				"l.codigovendedor = o.vendedorid";
			PgSqlCommand myCommand = new PgSqlCommand(psCommand, this.psConnection);
			// Cone items carry an order id here; legend items carry keys -1 to -7, which match no
			// order, so dr.Read() returns false and the header keeps its earlier values.
			myCommand.Parameters.Add("ot",PgSqlType.Int).Value = e.Item.Key;
			PgSqlDataReader dr = myCommand.ExecuteReader();
			// Stays 0 when the order has no row or no contact, which CargarContactos reads as "no contact".
			object contactoid = 0;
			if(dr.Read())
			{
				this.cmbCono.Value = dr.GetString(0);
				this.txtOT.Value = dr.GetString(1);
				this.txtVendedor.Value = dr.GetString(2);
				this.txtClienteID.Value = dr.GetString(3);
				this.txtNombre.Value = dr.GetString(4);
				this.txtVehiculo.Value = dr.GetString(5);
				// A NULL contactoid becomes 0.
				contactoid = dr.IsDBNull(6) ? 0 : dr.GetInt32(6);
			}
			dr.Close();			
			// Ahora cargar los contactos
			this.CargarContactos(contactoid, this.txtClienteID.Value);
			// Saving is enabled after any item click, including one that matched no order.
			this.cmdGuardar.Enabled = true;
			this.cmbCono.Focus();
		}

		/// <summary>
		/// Loads every contact of the client into a new table for cmbAtencion and again into
		/// dtDetalle, both through the same adapter. The query appends a constant bandera of
		/// 'NADA', so grdDetalle_AfterRowUpdate treats every loaded row as an existing contact to
		/// update.
		/// </summary>
		private void CargarContactos(Object idContacto, Object idCliente)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select *,'NADA' as bandera from taller.contacto where clienteid = :clienteid", psConnection);
			psCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = idCliente;
			PgSqlDataAdapter pgDataAda = new PgSqlDataAdapter(psCommand);
			DataTable dt = new DataTable("dt");
			pgDataAda.Fill(dt);
			this.cmbAtencion.DataSource = dt;
			this.cmbAtencion.ValueMember = "contactoid";
			this.cmbAtencion.DisplayMember = "nombre";
			// idContacto is compared as text: 0 from ItemClick gives "0" and clears the combo; any
			// other value, including DBNull passed from AfterRowUpdate (text ""), is assigned
			// directly.
			if(idContacto.ToString() != "0")
			{
				this.cmbAtencion.Value = idContacto;
			}
			else
			{
				this.cmbAtencion.Value = System.DBNull.Value;
			}
			// Ahora el datagrid
			this.dtDetalle.Clear();
			 // dtDetalle has no primary key, so Fill appends; the Clear above keeps rows from
			 // piling up across orders. Clear keeps the columns, so only the first call creates
			 // them.
			 pgDataAda.Fill(this.dtDetalle);
		}

		/// <summary>
		/// Wired to BeforeRowInsert; new rows are tagged in grdDetalle_AfterRowInsert instead.
		/// </summary>
		private void grdDetalle_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{

		}

		/// <summary>
		/// Tags a row just added through the fixed add row: with a client loaded it gets that
		/// client id and INSERT so AfterRowUpdate inserts it; otherwise it gets NADA and no client,
		/// and BeforeRowUpdate cancels its commit.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Si la variable clienteid contiene algo es q hay un cliente cargado
			if(this.txtClienteID.Text != "")
			{
				// Ahora si cargamos los valores dentro del datagrid
				e.Row.Cells["clienteid"].Value = this.txtClienteID.Value;
				e.Row.Cells["bandera"].Value = "INSERT";
			}
			else
			{
				e.Row.Cells["clienteid"].Value = System.DBNull.Value;
				e.Row.Cells["bandera"].Value = "NADA";
			}
		}

		/// <summary>
		/// Resets the header and the grid and disables Guardar, which cmdGuardar_Click also checks;
		/// cmbAtencion keeps its data source and only its value is cleared.
		/// </summary>
		private void cmdLimpiar_Click(object sender, System.EventArgs e)
		{
			this.cmdGuardar.Enabled = false;
			// Ahora limpiamos cada uno de los campos
			// Primero los comboboxes
			this.cmbCono.Value = System.DBNull.Value;
			this.cmbAtencion.Value = System.DBNull.Value;
			// Ahora los textboxes
			this.txtClienteID.Value = System.DBNull.Value;
			this.txtNombre.Value = System.DBNull.Value;
			this.txtOT.Value = System.DBNull.Value;
			this.txtVehiculo.Value = System.DBNull.Value;
			this.txtVendedor.Value = System.DBNull.Value;
			// Ahora el grid
			this.dtDetalle.Clear();
			// cambia el foco hacia el explorador de cono
			this.ExplorerTaller.Focus();
		}

        /// <summary>
        /// Writes the chosen attention contact into the loaded order after three gates: Guardar
        /// enabled, a cone shown, and a Yes answer to a prompt whose default button is No.
        /// </summary>
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
			// Validar que tenga algo para guardar
			if(this.cmdGuardar.Enabled == false)
			{
				this.ExplorerTaller.Focus();
				return;
			}
			// Validacion para debe seleccionar una orden de trabajo
			if (this.cmbCono.Text.Trim() == "")
			{
				System.Windows.Forms.MessageBox.Show("Debe seleccionar una Orden de Trabajo!!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			// mensajeria si esta seguro que desea modificar el contacto
			if (System.Windows.Forms.MessageBox.Show("El siguiente paso Modificara El contacto de la Orden de Trabajo.\nDesea Continuar?", "GALNELIN",
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
			{
				return;
			}
			else
			{
				try
				{
					// Any exception from the update is shown in a message box with its source and
					// stack trace; nothing is retried.
					this.ActualizarCampo();
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Un Error ocurrio al actualizar la data!!!" + ex.Message + ex.Source + ex.StackTrace);
				}
			}
        }

		/// <summary>
		/// Sets the order's contactoid to the combo's value; with no contact selected the value is
		/// DBNull and the column is set to NULL. txtOT holds the order id as text and is bound to
		/// an integer parameter.
		/// </summary>
		private void ActualizarCampo()
		{
			PgSqlCommand psCommand = new PgSqlCommand("update taller.ordentrabajo set contactoid = :idcontacto where ordentrabajoid = :ot",psConnection);
			psCommand.Parameters.Add("ot",PgSqlType.Int).Value = this.txtOT.Value;
			psCommand.Parameters.Add("idcontacto",PgSqlType.Int).Value = this.cmbAtencion.Value;
			psCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Activating a grid row that has a contact id moves the attention combo to that contact,
		/// so clicking a row picks who Guardar saves; the add row has no id and leaves the combo
		/// unchanged.
		/// </summary>
		private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Ahora establecer el valor en el combobox
			UltraGridRow row;
			row = this.grdDetalle.ActiveRow;
			if(row.Cells["contactoid"].Text.Trim() != "")
			{
				this.cmbAtencion.Value = row.Cells["contactoid"].Value;
			}
		}

		/// <summary>
		/// Runs once a row edit has been committed, after BeforeRowUpdate has let it through. NADA
		/// rows are updated by contactoid; any other flag means a new row, which is inserted,
		/// flagged NADA and then reloaded from taller.contacto so the grid shows the stored row.
		/// </summary>
		private void grdDetalle_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Ahora Analizar cada una de las Banderas
			if(e.Row.Cells["bandera"].Value.ToString() == "NADA")// Actualiza
			{
				if(this.txtClienteID.Text.Trim() != "")
				{
					UltraGridRow row = e.Row;
					this.ActualizarContacto(row.Cells["contactoid"].Value, row.Cells["nombre"].Value, row.Cells["apellido"].Value, 
						row.Cells["telefono"].Value, row.Cells["celular"].Value, row.Cells["cedula"].Value, row.Cells["clienteid"].Value);
				}
			}
			else
			{
				if(this.txtClienteID.Text.Trim() != "")
				{
					UltraGridRow row = e.Row;
					this.InsertarContacto(row.Cells["nombre"].Value, row.Cells["apellido"].Value, 
						row.Cells["telefono"].Value, row.Cells["celular"].Value, row.Cells["cedula"].Value, row.Cells["clienteid"].Value);
					// Actualizamos la bandera
					e.Row.Cells["bandera"].Value = "NADA";
					// Recargamos los datos
					this.CargarContactos(this.cmbAtencion.Value, this.txtClienteID.Value);
				}
			}
		}

		/// <summary>
		/// Updates name, surname, phone, mobile and cedula of the contact matched by contactoid.
		/// </summary>
		private void ActualizarContacto(Object contactoid, Object nombre, Object apellido, Object telefono, Object celular, Object cedula, Object clienteid)
		{
			PgSqlCommand psCommand = new PgSqlCommand("UPDATE taller.contacto SET nombre = :nombre, apellido = :apellido, " + 
				"telefono = :telefono, celular = :celular, cedula = :cedula WHERE contactoid = :contactoid;",psConnection);
			psCommand.Parameters.Add("nombre",PgSqlType.VarChar).Value = nombre;
			psCommand.Parameters.Add("apellido",PgSqlType.VarChar).Value = apellido;
			psCommand.Parameters.Add("telefono",PgSqlType.VarChar).Value = telefono;
			psCommand.Parameters.Add("celular",PgSqlType.VarChar).Value = celular;
			psCommand.Parameters.Add("cedula",PgSqlType.VarChar).Value = cedula;
			psCommand.Parameters.Add("contactoid",PgSqlType.Int).Value = contactoid;
			psCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Inserts a contact for the client with the five editable fields; contactoid is left out
		/// of the column list.
		/// </summary>
		private void InsertarContacto(Object nombre, Object apellido, Object telefono, Object celular, Object cedula, Object clienteid)
		{
			PgSqlCommand psCommand = new PgSqlCommand("INSERT INTO taller.contacto " + 
				"(clienteid, nombre, apellido, telefono, celular, cedula) " + 
				" VALUES(:clienteid,:nombre,:apellido,:telefono,:celular,:cedula);",psConnection);
			psCommand.Parameters.Add("clienteid",PgSqlType.VarChar).Value = clienteid;
			psCommand.Parameters.Add("nombre",PgSqlType.VarChar).Value = nombre;
			psCommand.Parameters.Add("apellido",PgSqlType.VarChar).Value = apellido;
			psCommand.Parameters.Add("telefono",PgSqlType.VarChar).Value = telefono;
			psCommand.Parameters.Add("celular",PgSqlType.VarChar).Value = celular;
			psCommand.Parameters.Add("cedula",PgSqlType.VarChar).Value = cedula;
			psCommand.ExecuteNonQuery();
		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Enter moves to the next row; leaving a row commits its pending edit, which fires
		/// BeforeRowUpdate and AfterRowUpdate.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.grdDetalle.PerformAction(UltraGridAction.NextRow, false, false);
			}
		}

		/// <summary>
		/// Cancels the commit of any row edit while no client is loaded, so no grid write reaches
		/// the database without a client id.
		/// </summary>
		private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if(this.txtClienteID.Text.Trim() == "")
			{
				e.Cancel = true;
			}
		}
		#endregion
	}
}
