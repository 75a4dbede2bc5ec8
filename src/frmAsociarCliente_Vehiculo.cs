/*
 * Runs a five-step wizard that reassigns a vehicle to another client in PostgreSQL. The steps are
 * the tabs of utTab: search client, confirm client, search vehicle, confirm vehicle and confirm
 * changes. The tree on the left marks the active step. Entering the last tab opens a transaction
 * and runs the UPDATE through CambiarOwner. Siguiente on that tab commits after a yes answer, and
 * Dispose rolls back any transaction still pending. The connection comes either from a pool or
 * from the caller, tracked by usaPool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Bodega;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	public class frmAsociarCliente_Vehiculo : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private cBuscarCliente cBuscarCliente1;
		private cConfirmacionDatos cConfirmacionDatos1;
		private System.Windows.Forms.Panel panel1;
		private cBuscarVehiculo cBuscarVehiculo1;
		private cConfirmacionDatos cConfirmacionDatos2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private cConfirmacionDatos cConfirmacionDatos3;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente2;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdAtras;
		private Infragistics.Win.Misc.UltraButton cmdSiguiente;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.UltraWinTree.UltraTree utTree;
		private System.Windows.Forms.ImageList ilImages;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private Galnelin.Core.ConnectionPool cpPool; 
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private string sSucursal, sUser;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the transaction opened when tab 4 is entered; while it is non-null, an uncommitted
		/// owner change is pending.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlTransaction pstTrans;

		#region Constructores
		/// <summary>
		/// Takes a connection from the pool, and sets usaPool so that Dispose hands it back.
		/// </summary>
		public frmAsociarCliente_Vehiculo(string sConnectionString, string pSucursal, string pUser)
		{
			this.InitializeComponent();

			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection  = cpPool.Open();
			usaPool = true;
			
			sSucursal = pSucursal;
			sUser = pUser;

			this.LoadComponents();
		}

		/// <summary>
		/// Uses a connection owned by the caller; the form never returns it to a pool.
		/// </summary>
		public frmAsociarCliente_Vehiculo(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, string pUser)
		{
			this.InitializeComponent();

			this.pscConnection = pConnection;
			usaPool = false;

			sSucursal = pSucursal;
			sUser = pUser;

			this.LoadComponents();
		}

		/// <summary>
		/// Only the client search is wired here; the other steps get the connection and datasets
		/// when their tab is entered.
		/// </summary>
		private void LoadComponents()
		{
			this.cBuscarCliente1.Connection = this.pscConnection;
			this.cBuscarCliente1.Cliente = dsCliente1;
			this.cBuscarCliente1.Especificaciones = dsVehiculoEspecificacion1;
		}

		private bool usaPool;
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Rolls back before releasing the connection, so closing the form without confirming
			// discards the pending UPDATE.
			if(pstTrans != null)
				pstTrans.Rollback();
			if(usaPool)	
			{
				this.cpPool.Close(pscConnection);
				pscConnection = null;
			}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsociarCliente_Vehiculo));
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override ultraTreeOverride5 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cBuscarCliente1 = new Galnelin.WorkShop.cBuscarCliente();
			this.panel2 = new System.Windows.Forms.Panel();
			this.utTree = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
			this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cConfirmacionDatos1 = new Galnelin.WorkShop.cConfirmacionDatos();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cBuscarVehiculo1 = new Galnelin.WorkShop.cBuscarVehiculo();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cConfirmacionDatos2 = new Galnelin.WorkShop.cConfirmacionDatos();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cConfirmacionDatos3 = new Galnelin.WorkShop.cConfirmacionDatos();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsCliente2 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsVehiculoEspecificacion1 = new global::Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.ultraTabPageControl1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTree)).BeginInit();
			this.panel1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.cBuscarCliente1);
			this.ultraTabPageControl1.Controls.Add(this.panel2);
			this.ultraTabPageControl1.Controls.Add(this.panel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(836, 566);
			// 
			// cBuscarCliente1
			// 
			this.cBuscarCliente1.Connection = null;
			this.cBuscarCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarCliente1.Flat = true;
			this.cBuscarCliente1.GridBorderColor = System.Drawing.SystemColors.Control;
			this.cBuscarCliente1.Location = new System.Drawing.Point(164, 0);
			this.cBuscarCliente1.Name = "cBuscarCliente1";
			this.cBuscarCliente1.Size = new System.Drawing.Size(672, 522);
			this.cBuscarCliente1.TabIndex = 0;
			this.cBuscarCliente1.GridKeyDown += new global::Galnelin.WorkShop.cBuscarCliente.GridKeyDownHandler(this.cBuscarCliente1_GridKeyDown);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.utTree);
			this.panel2.Controls.Add(this.ultraPictureBox1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(164, 522);
			this.panel2.TabIndex = 1;
			// 
			// utTree
			// 
			this.utTree.Dock = System.Windows.Forms.DockStyle.Top;
			this.utTree.HideSelection = false;
			this.utTree.ImageList = this.ilImages;
			this.utTree.Location = new System.Drawing.Point(0, 96);
			this.utTree.Name = "utTree";
			this.utTree.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.SolidLine;
			ultraTreeNode7.Text = "Buscar Cliente";
			ultraTreeNode8.Text = "Confirmar Cliente";
			ultraTreeNode9.Text = "Buscar Vehiculo";
			ultraTreeNode10.Text = "Confirmar Vehiculo";
			ultraTreeNode11.Text = "Confirmar Cambios";
			this.utTree.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode7,
            ultraTreeNode8,
            ultraTreeNode9,
            ultraTreeNode10,
            ultraTreeNode11});
			appearance57.FontData.BoldAsString = "True";
			appearance57.Image = 4;
			ultraTreeOverride5.ActiveNodeAppearance = appearance57;
			appearance58.Image = 3;
			ultraTreeOverride5.NodeAppearance = appearance58;
			ultraTreeOverride5.NodeSpacingAfter = 15;
			ultraTreeOverride5.NodeSpacingBefore = 15;
			ultraTreeOverride5.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
			this.utTree.Override = ultraTreeOverride5;
			scrollBarLook3.ScrollBarArrowStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarArrowStyle.NextPrevious;
			this.utTree.ScrollBarLook = scrollBarLook3;
			this.utTree.Size = new System.Drawing.Size(164, 240);
			this.utTree.TabIndex = 5;
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(164, 96);
			this.ultraPictureBox1.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdCerrar);
			this.panel1.Controls.Add(this.cmdAtras);
			this.panel1.Controls.Add(this.cmdSiguiente);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 522);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(836, 44);
			this.panel1.TabIndex = 10;
			// 
			// cmdCerrar
			// 
			appearance52.Image = 1;
			appearance52.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance52.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance52;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(8, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(88, 36);
			this.cmdCerrar.TabIndex = 2;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdAtras
			// 
			appearance53.Image = 2;
			appearance53.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance53.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdAtras.Appearance = appearance53;
			this.cmdAtras.ImageList = this.ilImages;
			this.cmdAtras.Location = new System.Drawing.Point(616, 4);
			this.cmdAtras.Name = "cmdAtras";
			this.cmdAtras.Size = new System.Drawing.Size(88, 36);
			this.cmdAtras.TabIndex = 1;
			this.cmdAtras.Text = "Atras";
			this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
			// 
			// cmdSiguiente
			// 
			appearance54.Image = 0;
			appearance54.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance54.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdSiguiente.Appearance = appearance54;
			this.cmdSiguiente.ImageList = this.ilImages;
			this.cmdSiguiente.Location = new System.Drawing.Point(708, 4);
			this.cmdSiguiente.Name = "cmdSiguiente";
			this.cmdSiguiente.Size = new System.Drawing.Size(88, 36);
			this.cmdSiguiente.TabIndex = 0;
			this.cmdSiguiente.Text = "Siguiente";
			this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.cConfirmacionDatos1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(836, 566);
			// 
			// cConfirmacionDatos1
			// 
			this.cConfirmacionDatos1.Connection = null;
			this.cConfirmacionDatos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConfirmacionDatos1.Flat = true;
			this.cConfirmacionDatos1.GridBorderColor = System.Drawing.SystemColors.Control;
			this.cConfirmacionDatos1.Location = new System.Drawing.Point(0, 0);
			this.cConfirmacionDatos1.Name = "cConfirmacionDatos1";
			this.cConfirmacionDatos1.PresentarCliente = true;
			this.cConfirmacionDatos1.PresentarOpciones = false;
			this.cConfirmacionDatos1.PresentarVehiculo = false;
			this.cConfirmacionDatos1.Size = new System.Drawing.Size(836, 566);
			this.cConfirmacionDatos1.Sucursal = null;
			this.cConfirmacionDatos1.TabIndex = 0;
			this.cConfirmacionDatos1.User = null;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.cBuscarVehiculo1);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(836, 566);
			// 
			// cBuscarVehiculo1
			// 
			this.cBuscarVehiculo1.Connection = null;
			this.cBuscarVehiculo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarVehiculo1.Flat = true;
			this.cBuscarVehiculo1.GridBorderColor = System.Drawing.SystemColors.Control;
			this.cBuscarVehiculo1.IncludeCliente = false;
			this.cBuscarVehiculo1.Location = new System.Drawing.Point(0, 0);
			this.cBuscarVehiculo1.Name = "cBuscarVehiculo1";
			this.cBuscarVehiculo1.Size = new System.Drawing.Size(836, 566);
			this.cBuscarVehiculo1.TabIndex = 1;
			this.cBuscarVehiculo1.GridKeyDown += new global::Galnelin.WorkShop.cBuscarVehiculo.GridKeyDownHandler(this.cBuscarVehiculo1_GridKeyDown);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.cConfirmacionDatos2);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(836, 566);
			// 
			// cConfirmacionDatos2
			// 
			this.cConfirmacionDatos2.Connection = null;
			this.cConfirmacionDatos2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConfirmacionDatos2.Flat = true;
			this.cConfirmacionDatos2.GridBorderColor = System.Drawing.SystemColors.Control;
			this.cConfirmacionDatos2.Location = new System.Drawing.Point(0, 0);
			this.cConfirmacionDatos2.Name = "cConfirmacionDatos2";
			this.cConfirmacionDatos2.PresentarCliente = true;
			this.cConfirmacionDatos2.PresentarOpciones = false;
			this.cConfirmacionDatos2.PresentarVehiculo = true;
			this.cConfirmacionDatos2.Size = new System.Drawing.Size(836, 566);
			this.cConfirmacionDatos2.Sucursal = null;
			this.cConfirmacionDatos2.TabIndex = 1;
			this.cConfirmacionDatos2.TabStop = false;
			this.cConfirmacionDatos2.User = null;
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.cConfirmacionDatos3);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(836, 566);
			// 
			// cConfirmacionDatos3
			// 
			this.cConfirmacionDatos3.Connection = null;
			this.cConfirmacionDatos3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConfirmacionDatos3.Flat = true;
			this.cConfirmacionDatos3.GridBorderColor = System.Drawing.SystemColors.Control;
			this.cConfirmacionDatos3.Location = new System.Drawing.Point(0, 0);
			this.cConfirmacionDatos3.Name = "cConfirmacionDatos3";
			this.cConfirmacionDatos3.PresentarCliente = true;
			this.cConfirmacionDatos3.PresentarOpciones = false;
			this.cConfirmacionDatos3.PresentarVehiculo = true;
			this.cConfirmacionDatos3.Size = new System.Drawing.Size(836, 566);
			this.cConfirmacionDatos3.Sucursal = null;
			this.cConfirmacionDatos3.TabIndex = 1;
			this.cConfirmacionDatos3.TabStop = false;
			this.cConfirmacionDatos3.User = null;
			// 
			// utTab
			// 
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Controls.Add(this.ultraTabPageControl2);
			this.utTab.Controls.Add(this.ultraTabPageControl3);
			this.utTab.Controls.Add(this.ultraTabPageControl4);
			this.utTab.Controls.Add(this.ultraTabPageControl5);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(0, 0);
			this.utTab.Name = "utTab";
			this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2,
            this.panel1});
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(836, 566);
			this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
			this.utTab.TabIndex = 0;
			ultraTab1.Key = "buscar_cliente";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "tab1";
			ultraTab2.Key = "confirmar_cliente";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "tab2";
			ultraTab3.Key = "buscar_vehiculo";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "tab3";
			ultraTab4.Key = "confirmar_cambios";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "tab4";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab5.Text = "tab5";
			this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
			this.utTab.TabStop = false;
			this.utTab.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utTab_SelectedTabChanging);
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Controls.Add(this.panel2);
			this.ultraTabSharedControlsPage1.Controls.Add(this.panel1);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(836, 566);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsCliente2
			// 
			this.dsCliente2.DataSetName = "dsCliente";
			this.dsCliente2.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsVehiculoEspecificacion1
			// 
			this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// frmAsociarCliente_Vehiculo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(836, 566);
			this.Controls.Add(this.utTab);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "frmAsociarCliente_Vehiculo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Asociar Cliente y Vehiculo";
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTree)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Tab Handling
		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Assumes the tree nodes and the tabs share one order; node N marks tab N.
			this.utTree.ActiveNode = this.utTree.Nodes[e.Tab.Index];
			switch(e.Tab.Index)
			{
				case 0:
					// Clears the client dataset, so returning to the first step starts a fresh
					// search.
					this.dsCliente1.Clear();
					this.cBuscarCliente1.Focus();
					break;
				case 1:
					this.cConfirmacionDatos1.Connection = this.pscConnection;
					this.cConfirmacionDatos1.Cliente = dsCliente1;
					this.cConfirmacionDatos1.Especificaciones = dsVehiculoEspecificacion1;
					this.cConfirmacionDatos1.LoadCliente(this.cBuscarCliente1.SelectedCliente, -1);
					this.cmdSiguiente.Focus();
					break;
				case 2:
					this.cBuscarVehiculo1.Connection = this.pscConnection;
					this.cBuscarVehiculo1.Cliente = dsCliente2;
					this.cBuscarVehiculo1.Especificaciones = dsVehiculoEspecificacion1;
					this.cBuscarVehiculo1.GridBorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
					this.cBuscarVehiculo1.Focus();
					break;
				case 3:
					this.cConfirmacionDatos2.Connection = this.pscConnection;
					this.cConfirmacionDatos2.Cliente = dsCliente2;
					this.cConfirmacionDatos2.Especificaciones = dsVehiculoEspecificacion1;
					this.cConfirmacionDatos2.LoadCliente(this.cBuscarVehiculo1.SelectedCliente, this.cBuscarVehiculo1.SelectedVehiculo);
					this.cmdSiguiente.Focus();
					break;
				case 4:
					// A pooled connection that is closed is replaced by a new one from the pool,
					// which also reassigns the field; a caller's connection is reopened in place.
					if(this.pscConnection.State != ConnectionState.Open)
					{
						if(usaPool)
							this.pscConnection = this.cpPool.Open();
						else
							this.pscConnection.Open();
					}
					// Going back and then forward again rolls back the earlier attempt, so only
					// one UPDATE is ever pending.
					if(pstTrans != null)
						pstTrans.Rollback();
					pstTrans = this.pscConnection.BeginTransaction();
					// Uses the client chosen in step 0 and the vehicle chosen in step 2.
					if(this.CambiarOwner(this.cBuscarCliente1.SelectedCliente, this.cBuscarVehiculo1.SelectedVehiculo, pstTrans))
					{
						cConfirmacionDatos3.Connection = this.pscConnection;
						cConfirmacionDatos3.Cliente = dsCliente1;
						cConfirmacionDatos3.Especificaciones = dsVehiculoEspecificacion1;
						cConfirmacionDatos3.LoadCliente(this.cBuscarCliente1.SelectedCliente, this.cBuscarVehiculo1.SelectedVehiculo);
						this.cmdSiguiente.Focus();
					}
					else
					{
						// On failure nothing is kept, and the wizard returns to the vehicle
						// confirmation step, which reloads that tab's data.
						pstTrans.Rollback();
						pstTrans = null;
						utTab.SelectedTab = utTab.Tabs[3];
					}
					break;
			}
		}

		/// <summary>
		/// Cancels entry to a step whose required selection is missing. For example, on tab 2 with
		/// no vehicle chosen, Siguiente requests Tabs[3], SelectedVehiculo is 0, and the wizard
		/// stays on tab 2.
		/// </summary>
		private void utTab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			switch(e.Tab.Index)
			{
				case 1:
					// Only the steps that need a prior selection are guarded. Tab 1 needs a
					// client, and tab 3 needs a vehicle, where id 0 means none is selected. Tab 4
					// also needs a client.
					if(cBuscarCliente1.SelectedCliente == null || cBuscarCliente1.SelectedCliente == "")
					{
						e.Cancel = true;
					}
					break;
				case 3:
					if(cBuscarVehiculo1.SelectedVehiculo == 0)
					{
						e.Cancel = true;
					}
					break;
				case 4:
					if(cBuscarCliente1.SelectedCliente == null || cBuscarCliente1.SelectedCliente == "")
					{
						e.Cancel = true;
					}
					break;
			}
		}

		/// <summary>
		/// Returns true only when the UPDATE changes at least one row. Zero rows, such as an
		/// unknown vehiculoid, or a PgSqlException shows an error and returns false, and the caller
		/// then rolls back. Other exception types are not caught here.
		/// </summary>
		private bool CambiarOwner(string sCliente, int iVehiculo, Devart.Data.PostgreSql.PgSqlTransaction pstTrans)
		{
			PgSqlCommand cmdOperacion = new PgSqlCommand("UPDATE taller.vehiculo SET clienteid = :clienteid WHERE vehiculoid = :vehiculoid" , pscConnection, pstTrans);
			cmdOperacion.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sCliente;
			cmdOperacion.Parameters.Add("vehiculoid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = iVehiculo;
			try
			{
				if(cmdOperacion.ExecuteNonQuery() <= 0)
				{
					AlertasSistema.Error("No se pudo ejecutar la operación.\n La base de datos no realizo ningun cambio.");
					return false;
				}
				return true;
			}
			catch(PgSqlException e)
			{
				AlertasSistema.Error("Ha ocurrido un error en la base de datos.\n" + e.Message);
				return false;
			}
		}
		#endregion

		#region Control events
		/// <summary>
		/// Enter in the client grid advances to the confirmation step, still subject to the
		/// SelectedTabChanging guard.
		/// </summary>
		private void cBuscarCliente1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				utTab.SelectedTab = utTab.Tabs[1];
			}
		}

		/// <summary>
		/// Enter in the vehicle grid advances to the vehicle confirmation step, subject to the same
		/// guard.
		/// </summary>
		private void cBuscarVehiculo1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				utTab.SelectedTab = utTab.Tabs[3];
			}
		}
		#endregion

		#region Button handling
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			// Below the last tab this only advances, for example from index 2 to Tabs[3]; on index
			// 4 it confirms instead.
			if(this.utTab.SelectedTab.Index < 4)
			{
				this.utTab.SelectedTab = this.utTab.Tabs[this.utTab.SelectedTab.Index + 1];
				return;
			}
			if(AlertasSistema.Question("Este proceso cambiara el dueño del vehiculo, desea continuar?") == DialogResult.Yes)
			{
				// Relies on pstTrans set by a successful entry into tab 4; after the commit the
				// field is cleared, so Dispose has nothing to roll back.
				pstTrans.Commit();
				pstTrans = null;
				AlertasSistema.Saved();
				this.Close();
			}
		}

		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
			// Moves back one step; on the first tab it does nothing.
			if(this.utTab.SelectedTab.Index > 0)
			{
				this.utTab.SelectedTab = this.utTab.Tabs[this.utTab.SelectedTab.Index - 1];
			}
		}

		/// <summary>
		/// Closing the form leads to Dispose, which discards any owner change that has not been
		/// committed.
		/// </summary>
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
