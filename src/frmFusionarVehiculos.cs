/*
 * Runs a five-step wizard that merges two workshop vehicle records into one through a PostgreSQL
 * stored procedure. Each step is a page of the wizard-style tab control. Siguiente and Atras move
 * between pages, and the ActiveTabChanging handler checks every move, cancelling it when a step is
 * incomplete. On entering the confirmation page, the handler reloads both vehicles into read-only
 * fields. The two search controls supply the vehicle codes, where 0 means nothing is selected. On
 * the last page, Siguiente asks for confirmation, runs the merge inside a transaction on the
 * shared connection, and on success resets the wizard through the Nuevo handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
	public class frmFusionarVehiculos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton cmdSalir;
		private Infragistics.Win.Misc.UltraButton cndNuevo;
		private Infragistics.Win.Misc.UltraButton cmdSiguiente;
		private Infragistics.Win.Misc.UltraButton cmdAtras;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Single connection passed in by the caller and used for every query here, for both search
		/// controls and for the merge transaction.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		/// <summary>
		/// Search control on the first search page; its iCodigoVehiculo, with 0 meaning none, is
		/// what the page checks test for the first vehicle.
		/// </summary>
		private Galnelin.WorkShop.cBuscarCliente cBuscarCliente1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		/// <summary>
		/// Search control on the second search page, checked the same way for the second vehicle.
		/// </summary>
		private Galnelin.WorkShop.cBuscarCliente cBuscarCliente2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.Panel panel6;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// Its items carry short DataValues 1 and 2, and FuzionarVehiculos turns that value into
		/// which vehicle survives the merge.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbVehiculoPrincipal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		/// <summary>
		/// The ten read-only text boxes of both group boxes are filled by CargarDatosVehiculo1/2
		/// and later read by FuzionarVehiculos as the procedure arguments.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteId2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEspecificacion2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculoId2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlaca2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteId1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEspecificacion1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculoId1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlaca1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.Panel panel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox6;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
		private string sSucursal;

		/// <summary>
		/// The designer sets Connection to null on both search controls, so the connection has to
		/// be assigned after InitializeComponent or the searches have nothing to query.
		/// </summary>
		public frmFusionarVehiculos(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal)
		{
			InitializeComponent();

			psConnection = pConnection;
			sSucursal = pSucursal;
			cBuscarCliente1.Connection = pConnection;
			cBuscarCliente2.Connection = pConnection;
		}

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

		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFusionarVehiculos));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel7 = new System.Windows.Forms.Panel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cBuscarCliente1 = new Galnelin.WorkShop.cBuscarCliente();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cBuscarCliente2 = new Galnelin.WorkShop.cBuscarCliente();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmbVehiculoPrincipal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.txtClienteId2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEspecificacion2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtNombreCliente2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtVehiculoId2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPlaca2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtClienteId1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEspecificacion1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtNombreCliente1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtVehiculoId1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPlaca1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox6 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
			this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
			this.cndNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
			this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl3.SuspendLayout();
			this.panel7.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbVehiculoPrincipal)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtClienteId2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaca2)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtClienteId1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaca1)).BeginInit();
			this.panel4.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
			this.uTab.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.panel7);
			this.ultraTabPageControl3.Controls.Add(this.panel6);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(512, 318);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.ultraLabel4);
			this.panel7.Controls.Add(this.ultraPictureBox1);
			this.panel7.Controls.Add(this.ultraLabel3);
			this.panel7.Controls.Add(this.ultraLabel2);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Location = new System.Drawing.Point(0, 32);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(512, 286);
			this.panel7.TabIndex = 6;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Location = new System.Drawing.Point(42, 207);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(438, 48);
			this.ultraLabel4.TabIndex = 3;
			this.ultraLabel4.Text = "Se recomienda que este bien seguro de lo que esta haciendo ya que podria ocasiona" +
    "r perdida de informacion. Si desea continuar haga click en siguiente.";
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
			this.ultraPictureBox1.Location = new System.Drawing.Point(178, 31);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(156, 80);
			this.ultraPictureBox1.TabIndex = 2;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Location = new System.Drawing.Point(42, 167);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(438, 32);
			this.ultraLabel3.TabIndex = 1;
			this.ultraLabel3.Text = "Este asistente le guiara atravez de una serie de pasos a seguir y le proporcionar" +
    "a la informacion necesaria para fusionar vehiculos en el modulo de taller.      " +
    "";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel2.Location = new System.Drawing.Point(26, 127);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(476, 19);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "ASISTENTE PARA FUSION DE VEHICULOS MODULO DE TALLER";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(512, 32);
			this.panel6.TabIndex = 4;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.cBuscarCliente1);
			this.ultraTabPageControl1.Controls.Add(this.panel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(512, 318);
			// 
			// cBuscarCliente1
			// 
			this.cBuscarCliente1.Connection = null;
			this.cBuscarCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarCliente1.Flat = false;
			this.cBuscarCliente1.GridBorderColor = System.Drawing.Color.Empty;
			this.cBuscarCliente1.Location = new System.Drawing.Point(0, 32);
			this.cBuscarCliente1.Name = "cBuscarCliente1";
			this.cBuscarCliente1.Size = new System.Drawing.Size(512, 286);
			this.cBuscarCliente1.TabIndex = 4;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel2.Controls.Add(this.ultraLabel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(512, 32);
			this.panel2.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(416, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "PASO 1: BUSCAR Y SELECCIONAR EL PRIMER VEHICULO";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.cBuscarCliente2);
			this.ultraTabPageControl2.Controls.Add(this.panel3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(512, 318);
			// 
			// cBuscarCliente2
			// 
			this.cBuscarCliente2.Connection = null;
			this.cBuscarCliente2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarCliente2.Flat = false;
			this.cBuscarCliente2.GridBorderColor = System.Drawing.Color.Empty;
			this.cBuscarCliente2.Location = new System.Drawing.Point(0, 32);
			this.cBuscarCliente2.Name = "cBuscarCliente2";
			this.cBuscarCliente2.Size = new System.Drawing.Size(512, 286);
			this.cBuscarCliente2.TabIndex = 4;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel3.Controls.Add(this.ultraLabel5);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(512, 32);
			this.panel3.TabIndex = 2;
			// 
			// ultraLabel5
			// 
			appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel5.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(416, 16);
			this.ultraLabel5.TabIndex = 0;
			this.ultraLabel5.Text = "PASO 2: BUSCAR Y SELECCIONAR EL SEGUNDO VEHICULO";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.cmbVehiculoPrincipal);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel17);
			this.ultraTabPageControl4.Controls.Add(this.groupBox2);
			this.ultraTabPageControl4.Controls.Add(this.groupBox1);
			this.ultraTabPageControl4.Controls.Add(this.panel4);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(512, 318);
			// 
			// cmbVehiculoPrincipal
			// 
			this.cmbVehiculoPrincipal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			valueListItem1.DataValue = ((short)(1));
			valueListItem1.DisplayText = "VEHICULO #1";
			valueListItem2.DataValue = ((short)(2));
			valueListItem2.DisplayText = "VEHICULO #2";
			this.cmbVehiculoPrincipal.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.cmbVehiculoPrincipal.Location = new System.Drawing.Point(336, 285);
			this.cmbVehiculoPrincipal.Name = "cmbVehiculoPrincipal";
			this.cmbVehiculoPrincipal.Size = new System.Drawing.Size(160, 21);
			this.cmbVehiculoPrincipal.TabIndex = 14;
			this.cmbVehiculoPrincipal.Text = null;
			// 
			// ultraLabel17
			// 
			this.ultraLabel17.AutoSize = true;
			this.ultraLabel17.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel17.Location = new System.Drawing.Point(16, 288);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(314, 14);
			this.ultraLabel17.TabIndex = 13;
			this.ultraLabel17.Text = "EL VEHICULO QUE QUEDARA EN EL SISTEMA SERA EL:";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.ultraLabel12);
			this.groupBox2.Controls.Add(this.txtClienteId2);
			this.groupBox2.Controls.Add(this.ultraLabel13);
			this.groupBox2.Controls.Add(this.ultraLabel14);
			this.groupBox2.Controls.Add(this.txtEspecificacion2);
			this.groupBox2.Controls.Add(this.txtNombreCliente2);
			this.groupBox2.Controls.Add(this.txtVehiculoId2);
			this.groupBox2.Controls.Add(this.txtPlaca2);
			this.groupBox2.Controls.Add(this.ultraLabel15);
			this.groupBox2.Controls.Add(this.ultraLabel16);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(0, 152);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(512, 120);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "VEHICULO # 2";
			// 
			// ultraLabel12
			// 
			appearance23.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance23.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel12.Appearance = appearance23;
			this.ultraLabel12.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel12.Location = new System.Drawing.Point(28, 24);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel12.TabIndex = 2;
			this.ultraLabel12.Text = "Placa:";
			// 
			// txtClienteId2
			// 
			appearance24.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtClienteId2.Appearance = appearance24;
			this.txtClienteId2.Location = new System.Drawing.Point(180, 66);
			this.txtClienteId2.Name = "txtClienteId2";
			this.txtClienteId2.ReadOnly = true;
			this.txtClienteId2.Size = new System.Drawing.Size(104, 21);
			this.txtClienteId2.TabIndex = 8;
			// 
			// ultraLabel13
			// 
			appearance5.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.ultraLabel13.Appearance = appearance5;
			this.ultraLabel13.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel13.Location = new System.Drawing.Point(300, 26);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(72, 16);
			this.ultraLabel13.TabIndex = 0;
			this.ultraLabel13.Text = "Vehiculo ID:";
			// 
			// ultraLabel14
			// 
			appearance25.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance25.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel14.Appearance = appearance25;
			this.ultraLabel14.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel14.Location = new System.Drawing.Point(28, 46);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel14.TabIndex = 1;
			this.ultraLabel14.Text = "Especificacion de Vehiculo:";
			// 
			// txtEspecificacion2
			// 
			appearance26.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtEspecificacion2.Appearance = appearance26;
			this.txtEspecificacion2.Location = new System.Drawing.Point(180, 44);
			this.txtEspecificacion2.Name = "txtEspecificacion2";
			this.txtEspecificacion2.ReadOnly = true;
			this.txtEspecificacion2.Size = new System.Drawing.Size(304, 21);
			this.txtEspecificacion2.TabIndex = 7;
			// 
			// txtNombreCliente2
			// 
			appearance27.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtNombreCliente2.Appearance = appearance27;
			this.txtNombreCliente2.Location = new System.Drawing.Point(180, 88);
			this.txtNombreCliente2.Name = "txtNombreCliente2";
			this.txtNombreCliente2.ReadOnly = true;
			this.txtNombreCliente2.Size = new System.Drawing.Size(304, 21);
			this.txtNombreCliente2.TabIndex = 9;
			// 
			// txtVehiculoId2
			// 
			appearance28.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtVehiculoId2.Appearance = appearance28;
			this.txtVehiculoId2.Location = new System.Drawing.Point(380, 22);
			this.txtVehiculoId2.Name = "txtVehiculoId2";
			this.txtVehiculoId2.ReadOnly = true;
			this.txtVehiculoId2.Size = new System.Drawing.Size(104, 21);
			this.txtVehiculoId2.TabIndex = 5;
			// 
			// txtPlaca2
			// 
			appearance8.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtPlaca2.Appearance = appearance8;
			this.txtPlaca2.Location = new System.Drawing.Point(180, 22);
			this.txtPlaca2.Name = "txtPlaca2";
			this.txtPlaca2.ReadOnly = true;
			this.txtPlaca2.Size = new System.Drawing.Size(104, 21);
			this.txtPlaca2.TabIndex = 6;
			// 
			// ultraLabel15
			// 
			appearance6.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel15.Appearance = appearance6;
			this.ultraLabel15.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel15.Location = new System.Drawing.Point(28, 90);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel15.TabIndex = 4;
			this.ultraLabel15.Text = "Nombre del Cliente:";
			// 
			// ultraLabel16
			// 
			appearance7.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel16.Appearance = appearance7;
			this.ultraLabel16.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel16.Location = new System.Drawing.Point(28, 69);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel16.TabIndex = 3;
			this.ultraLabel16.Text = "Cliente ID:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.txtClienteId1);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.txtEspecificacion1);
			this.groupBox1.Controls.Add(this.txtNombreCliente1);
			this.groupBox1.Controls.Add(this.txtVehiculoId1);
			this.groupBox1.Controls.Add(this.txtPlaca1);
			this.groupBox1.Controls.Add(this.ultraLabel10);
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(512, 120);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "VEHICULO # 1";
			// 
			// ultraLabel8
			// 
			appearance9.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel8.Appearance = appearance9;
			this.ultraLabel8.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel8.Location = new System.Drawing.Point(28, 24);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel8.TabIndex = 2;
			this.ultraLabel8.Text = "Placa:";
			// 
			// txtClienteId1
			// 
			appearance4.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtClienteId1.Appearance = appearance4;
			this.txtClienteId1.Location = new System.Drawing.Point(180, 66);
			this.txtClienteId1.Name = "txtClienteId1";
			this.txtClienteId1.ReadOnly = true;
			this.txtClienteId1.Size = new System.Drawing.Size(104, 21);
			this.txtClienteId1.TabIndex = 8;
			// 
			// ultraLabel6
			// 
			appearance14.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.ultraLabel6.Appearance = appearance14;
			this.ultraLabel6.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel6.Location = new System.Drawing.Point(300, 24);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(72, 16);
			this.ultraLabel6.TabIndex = 0;
			this.ultraLabel6.Text = "Vehiculo ID:";
			// 
			// ultraLabel7
			// 
			appearance10.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel7.Appearance = appearance10;
			this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel7.Location = new System.Drawing.Point(28, 46);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel7.TabIndex = 1;
			this.ultraLabel7.Text = "Especificacion de Vehiculo:";
			// 
			// txtEspecificacion1
			// 
			appearance13.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtEspecificacion1.Appearance = appearance13;
			this.txtEspecificacion1.Location = new System.Drawing.Point(180, 44);
			this.txtEspecificacion1.Name = "txtEspecificacion1";
			this.txtEspecificacion1.ReadOnly = true;
			this.txtEspecificacion1.Size = new System.Drawing.Size(304, 21);
			this.txtEspecificacion1.TabIndex = 7;
			// 
			// txtNombreCliente1
			// 
			appearance12.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtNombreCliente1.Appearance = appearance12;
			this.txtNombreCliente1.Location = new System.Drawing.Point(180, 88);
			this.txtNombreCliente1.Name = "txtNombreCliente1";
			this.txtNombreCliente1.ReadOnly = true;
			this.txtNombreCliente1.Size = new System.Drawing.Size(304, 21);
			this.txtNombreCliente1.TabIndex = 9;
			// 
			// txtVehiculoId1
			// 
			appearance15.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtVehiculoId1.Appearance = appearance15;
			this.txtVehiculoId1.Location = new System.Drawing.Point(380, 22);
			this.txtVehiculoId1.Name = "txtVehiculoId1";
			this.txtVehiculoId1.ReadOnly = true;
			this.txtVehiculoId1.Size = new System.Drawing.Size(104, 21);
			this.txtVehiculoId1.TabIndex = 5;
			// 
			// txtPlaca1
			// 
			appearance16.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			this.txtPlaca1.Appearance = appearance16;
			this.txtPlaca1.Location = new System.Drawing.Point(180, 22);
			this.txtPlaca1.Name = "txtPlaca1";
			this.txtPlaca1.ReadOnly = true;
			this.txtPlaca1.Size = new System.Drawing.Size(104, 21);
			this.txtPlaca1.TabIndex = 6;
			// 
			// ultraLabel10
			// 
			appearance20.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel10.Appearance = appearance20;
			this.ultraLabel10.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel10.Location = new System.Drawing.Point(28, 90);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel10.TabIndex = 4;
			this.ultraLabel10.Text = "Nombre del Cliente:";
			// 
			// ultraLabel9
			// 
			appearance21.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance21.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel9.Appearance = appearance21;
			this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel9.Location = new System.Drawing.Point(28, 68);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(144, 16);
			this.ultraLabel9.TabIndex = 3;
			this.ultraLabel9.Text = "Cliente ID:";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel4.Controls.Add(this.ultraLabel18);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(512, 32);
			this.panel4.TabIndex = 10;
			// 
			// ultraLabel18
			// 
			appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraLabel18.Appearance = appearance22;
			this.ultraLabel18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel18.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(416, 16);
			this.ultraLabel18.TabIndex = 1;
			this.ultraLabel18.Text = "PASO 3: CONFIRMACION DE VEHICULOS SELECCIONADOS";
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox4);
			this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox3);
			this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox6);
			this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox5);
			this.ultraTabPageControl5.Controls.Add(this.ultraLabel21);
			this.ultraTabPageControl5.Controls.Add(this.ultraLabel19);
			this.ultraTabPageControl5.Controls.Add(this.ultraLabel20);
			this.ultraTabPageControl5.Controls.Add(this.panel5);
			this.ultraTabPageControl5.Controls.Add(this.ultraPictureBox2);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(512, 318);
			// 
			// ultraPictureBox4
			// 
			this.ultraPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
			this.ultraPictureBox4.Location = new System.Drawing.Point(172, 203);
			this.ultraPictureBox4.Name = "ultraPictureBox4";
			this.ultraPictureBox4.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
			this.ultraPictureBox4.Size = new System.Drawing.Size(48, 40);
			this.ultraPictureBox4.TabIndex = 21;
			// 
			// ultraPictureBox3
			// 
			this.ultraPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
			this.ultraPictureBox3.Location = new System.Drawing.Point(172, 163);
			this.ultraPictureBox3.Name = "ultraPictureBox3";
			this.ultraPictureBox3.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
			this.ultraPictureBox3.Size = new System.Drawing.Size(48, 40);
			this.ultraPictureBox3.TabIndex = 20;
			// 
			// ultraPictureBox6
			// 
			this.ultraPictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox6.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox6.Image = ((object)(resources.GetObject("ultraPictureBox6.Image")));
			this.ultraPictureBox6.Location = new System.Drawing.Point(292, 180);
			this.ultraPictureBox6.Name = "ultraPictureBox6";
			this.ultraPictureBox6.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
			this.ultraPictureBox6.Size = new System.Drawing.Size(48, 40);
			this.ultraPictureBox6.TabIndex = 19;
			// 
			// ultraPictureBox5
			// 
			this.ultraPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
			this.ultraPictureBox5.Location = new System.Drawing.Point(228, 188);
			this.ultraPictureBox5.Name = "ultraPictureBox5";
			this.ultraPictureBox5.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
			this.ultraPictureBox5.Size = new System.Drawing.Size(56, 32);
			this.ultraPictureBox5.TabIndex = 18;
			// 
			// ultraLabel21
			// 
			this.ultraLabel21.AutoSize = true;
			this.ultraLabel21.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel21.Location = new System.Drawing.Point(4, 272);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(509, 17);
			this.ultraLabel21.TabIndex = 15;
			this.ultraLabel21.Text = "SI ESTA SEGURO DE REALIZAR ESTA ACCION HAGA CLICK EN FINALIZAR.";
			// 
			// ultraLabel19
			// 
			this.ultraLabel19.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel19.Location = new System.Drawing.Point(144, 96);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(352, 40);
			this.ultraLabel19.TabIndex = 13;
			this.ultraLabel19.Text = "EL SIGUIENTE PASO ELIMINARA UNO DE LOS VEHICULOS Y PASARA TODO SU HISTORIAL HACIA" +
    " EL OTRO VEHICULO. QUEDANDO ASI UN SOLO VEHICULO EN EL SISTEMA.";
			// 
			// ultraLabel20
			// 
			this.ultraLabel20.AutoSize = true;
			this.ultraLabel20.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel20.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel20.Location = new System.Drawing.Point(45, 72);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(170, 19);
			this.ultraLabel20.TabIndex = 12;
			this.ultraLabel20.Text = "FUSION DE VEHICULO";
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panel5.Controls.Add(this.ultraLabel11);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(512, 32);
			this.panel5.TabIndex = 11;
			// 
			// ultraLabel11
			// 
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraLabel11.Appearance = appearance17;
			this.ultraLabel11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(416, 16);
			this.ultraLabel11.TabIndex = 1;
			this.ultraLabel11.Text = "PASO 4: ULTIMO PASO, FUSION DE VEHICULO";
			// 
			// ultraPictureBox2
			// 
			this.ultraPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
			this.ultraPictureBox2.Location = new System.Drawing.Point(48, 88);
			this.ultraPictureBox2.Name = "ultraPictureBox2";
			this.ultraPictureBox2.Size = new System.Drawing.Size(88, 48);
			this.ultraPictureBox2.TabIndex = 14;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
			this.panel1.Controls.Add(this.cmdAtras);
			this.panel1.Controls.Add(this.cmdSiguiente);
			this.panel1.Controls.Add(this.cndNuevo);
			this.panel1.Controls.Add(this.cmdSalir);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 318);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(512, 32);
			this.panel1.TabIndex = 0;
			// 
			// cmdAtras
			// 
			appearance29.Image = ((object)(resources.GetObject("appearance25.Image")));
			this.cmdAtras.Appearance = appearance29;
			this.cmdAtras.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdAtras.Location = new System.Drawing.Point(96, 0);
			this.cmdAtras.Name = "cmdAtras";
			this.cmdAtras.Size = new System.Drawing.Size(104, 32);
			this.cmdAtras.TabIndex = 3;
			this.cmdAtras.Text = "Atras";
			this.cmdAtras.Visible = false;
			this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
			// 
			// cmdSiguiente
			// 
			appearance30.Image = ((object)(resources.GetObject("appearance26.Image")));
			this.cmdSiguiente.Appearance = appearance30;
			this.cmdSiguiente.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdSiguiente.Location = new System.Drawing.Point(200, 0);
			this.cmdSiguiente.Name = "cmdSiguiente";
			this.cmdSiguiente.Size = new System.Drawing.Size(104, 32);
			this.cmdSiguiente.TabIndex = 2;
			this.cmdSiguiente.Text = "Siguiente";
			this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
			// 
			// cndNuevo
			// 
			appearance31.Image = ((object)(resources.GetObject("appearance27.Image")));
			this.cndNuevo.Appearance = appearance31;
			this.cndNuevo.Dock = System.Windows.Forms.DockStyle.Right;
			this.cndNuevo.Location = new System.Drawing.Point(304, 0);
			this.cndNuevo.Name = "cndNuevo";
			this.cndNuevo.Size = new System.Drawing.Size(104, 32);
			this.cndNuevo.TabIndex = 1;
			this.cndNuevo.Text = "Nuevo";
			this.cndNuevo.Click += new System.EventHandler(this.cndNuevo_Click);
			// 
			// cmdSalir
			// 
			appearance32.Image = ((object)(resources.GetObject("appearance28.Image")));
			this.cmdSalir.Appearance = appearance32;
			this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdSalir.Location = new System.Drawing.Point(408, 0);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Size = new System.Drawing.Size(104, 32);
			this.cmdSalir.TabIndex = 0;
			this.cmdSalir.Text = "Salir";
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// uTab
			// 
			this.uTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.uTab.Controls.Add(this.ultraTabPageControl1);
			this.uTab.Controls.Add(this.ultraTabPageControl2);
			this.uTab.Controls.Add(this.ultraTabPageControl3);
			this.uTab.Controls.Add(this.ultraTabPageControl4);
			this.uTab.Controls.Add(this.ultraTabPageControl5);
			this.uTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uTab.Location = new System.Drawing.Point(0, 0);
			this.uTab.Name = "uTab";
			this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.uTab.Size = new System.Drawing.Size(512, 318);
			this.uTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			appearance33.BackColor = System.Drawing.SystemColors.Highlight;
			this.uTab.TabHeaderAreaAppearance = appearance33;
			this.uTab.TabIndex = 7;
			ultraTab1.Key = "pantallainicial";
			ultraTab1.TabPage = this.ultraTabPageControl3;
			ultraTab1.Text = "Pantalla Inicial";
			ultraTab2.Key = "busquedaprimervehiculo";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Busqueda Primer Vehiculo";
			ultraTab3.Key = "busquedasegundovehiculo";
			ultraTab3.TabPage = this.ultraTabPageControl2;
			ultraTab3.Text = "Busqueda Segundo Vehiculo";
			ultraTab4.Key = "vehiculosseleccionados";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "Vehiculos Seleccionados";
			ultraTab5.Key = "fusiondevehiculos";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab5.Text = "Fusionar Vehiculos";
			this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
			this.uTab.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.uTab_ActiveTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(512, 318);
			// 
			// frmFusionarVehiculos
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 350);
			this.Controls.Add(this.uTab);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "frmFusionarVehiculos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Asistente de Fusion de Vehiculo";
			this.Activated += new System.EventHandler(this.frmFusionarVehiculos_Activated);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbVehiculoPrincipal)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtClienteId2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaca2)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtClienteId1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEspecificacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiculoId1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlaca1)).EndInit();
			this.panel4.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
			this.uTab.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private void uTab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
		}
		
		/// <summary>
		/// On any page before index 4 this only advances, and ActiveTabChanging may cancel that
		/// move. On index 4 it performs the merge instead.
		/// </summary>
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			if (this.uTab.SelectedTab != this.uTab.Tabs[4]) 
			{
				this.uTab.PerformAction( Infragistics.Win.UltraWinTabControl.UltraTabControlAction.SelectNextTab );
			}
			else
			{
				// Button2 (No) is the default, so pressing Enter does not confirm the merge.
				if(MessageBox.Show("Esta seguro de que desea fusionar los vehiculos?", "GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2  )==DialogResult.No) 
				{
					return;
				}
				Devart.Data.PostgreSql.PgSqlTransaction pTransaction;
				// The procedure call in FuzionarVehiculos runs on this same connection. Commit is
				// reached only if it returns without throwing, and any exception rolls the whole
				// merge back.
				pTransaction = psConnection.BeginTransaction();

				try
				{
					FuzionarVehiculos();
					pTransaction.Commit();
					MessageBox.Show("Vehiculo Fuzionado satisfactoriamente!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Information);
					// Resetting clears the IDs just merged and zeroes both vehicle codes, so the
					// next run must search again before it can reach the confirmation page.
					cndNuevo_Click(sender,e);
				}
				catch(System.Exception ex)
				{
					pTransaction.Rollback();
					MessageBox.Show("Error al fuzionar vehiculos " + ex.Message + ex.Source + ex.StackTrace);
				}
			}

		}
		/// <summary>
		/// Binds the four procedure arguments from the confirmation fields rather than from the
		/// search controls. Combo value 1 keeps vehicle 1 and removes vehicle 2; value 2 swaps the
		/// roles. Example: with vehicle IDs 15 (#1) and 40 (#2) and the combo on 2,
		/// vehiculoidprincipal is 40 and vehiculoidaeliminar is 15.
		/// </summary>
		private void FuzionarVehiculos()
		{
			Devart.Data.PostgreSql.PgSqlCommand pCommand = new Devart.Data.PostgreSql.PgSqlCommand("select * from taller.sp_fuzionar_vehiculos ( :clienteidprincipal, :vehiculoidprincipal, :clienteidaeliminar, :vehiculoidaeliminar )",psConnection);
				// Only the values 1 and 2 bind any parameters. The check before page 4 only
				// requires the combo to have non-empty text.
				switch(System.Convert.ToInt32(this.cmbVehiculoPrincipal.Value))
				{
					case 1:
					pCommand.Parameters.Add("clienteidprincipal",Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtClienteId1.Value;
						pCommand.Parameters.Add("vehiculoidprincipal",Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtVehiculoId1.Value;
						pCommand.Parameters.Add("clienteidaeliminar",Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtClienteId2.Value;
						pCommand.Parameters.Add("vehiculoidaeliminar",Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtVehiculoId2.Value;
						break;
					case 2:
						pCommand.Parameters.Add("clienteidprincipal",Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtClienteId2.Value;
						pCommand.Parameters.Add("vehiculoidprincipal",Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtVehiculoId2.Value;
						pCommand.Parameters.Add("clienteidaeliminar",Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtClienteId1.Value;
						pCommand.Parameters.Add("vehiculoidaeliminar",Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtVehiculoId1.Value;
						break;
				}
				// Runs inside the transaction opened by cmdSiguiente_Click, which decides whether
				// to commit or roll back.
				pCommand.ExecuteNonQuery();

		}

		/// <summary>
		/// Moving back still raises ActiveTabChanging, so stepping from page 4 to page 3 repeats
		/// its checks and reloads both vehicles.
		/// </summary>
		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
			if (this.uTab.SelectedTab != this.uTab.Tabs[0]) 
			{
				this.uTab.PerformAction( Infragistics.Win.UltraWinTabControl.UltraTabControlAction.SelectPreviousTab );
			}
		}

		/// <summary>
		/// Runs for every page change, including back moves and the reset to page 0. Setting
		/// e.Cancel keeps the current page. Atras visibility is updated before any check, while the
		/// Siguiente caption is updated only when no check returns early.
		/// </summary>
		private void uTab_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
		{
			if (e.Tab==this.uTab.Tabs[0])
			{
				this.cmdAtras.Visible=false;
			}
			else
			{
				this.cmdAtras.Visible=true;
			}
			// The second search page can only be entered once a first vehicle has been chosen.
			if (e.Tab==this.uTab.Tabs[2] && this.cBuscarCliente1.iCodigoVehiculo==0)
			{
				MessageBox.Show("Debe Buscar y Seleccionar el Primer Vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				e.Cancel=true;
				return;
			}
			if (e.Tab==this.uTab.Tabs[3])
			{
				if (this.cBuscarCliente1.iCodigoVehiculo==0)
				{
					MessageBox.Show("Debe Buscar y Seleccionar el Primer Vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				if (this.cBuscarCliente2.iCodigoVehiculo==0)
				{
					MessageBox.Show("Debe Buscar y Seleccionar el Segundo Vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				// The codes are compared directly, so selecting the same vehicle in both searches
				// blocks the merge.
				if (this.cBuscarCliente1.iCodigoVehiculo==this.cBuscarCliente2.iCodigoVehiculo)
				{
					MessageBox.Show("No se puede continuar ya que usted selecciono el mismo vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				// Reloading on every entry keeps the confirmation fields in step with the current
				// search selections. The query filters on the vehicle ID alone.
				CargarDatosVehiculo1(this.cBuscarCliente1.SelectedCliente,this.cBuscarCliente1.iCodigoVehiculo);
				CargarDatosVehiculo2(this.cBuscarCliente2.SelectedCliente,this.cBuscarCliente2.iCodigoVehiculo);
			}
			// The last page repeats the page 3 checks and also requires text in the survivor
			// combo, because its value decides the procedure arguments.
			if (e.Tab==this.uTab.Tabs[4])
			{
				if (this.cBuscarCliente1.iCodigoVehiculo==0)
				{
					MessageBox.Show("Debe Buscar y Seleccionar el Primer Vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				if (this.cBuscarCliente2.iCodigoVehiculo==0)
				{
					MessageBox.Show("Debe Buscar y Seleccionar el Segundo Vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				if (this.cBuscarCliente1.iCodigoVehiculo==this.cBuscarCliente2.iCodigoVehiculo)
				{
					MessageBox.Show("No se puede continuar ya que usted selecciono el mismo vehiculo!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel=true;
					return;
				}
				if (this.cmbVehiculoPrincipal.Text==null || this.cmbVehiculoPrincipal.Text=="") 
				{
					MessageBox.Show("Debe seleccionar el vehiculo que quedara en el sistema!!!","GALNELIN",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cmbVehiculoPrincipal.Focus();
					e.Cancel=true;
					return;
				}
			}
			// The caption tells the user that the next click on page 4 performs the merge instead
			// of advancing.
			if (e.Tab==this.uTab.Tabs[4]) 
			{
				this.cmdSiguiente.Text="FINALIZAR";
			}
			else
			{
				this.cmdSiguiente.Text="Siguiente";
			}

		}
		/// <summary>
		/// Fills the vehicle #2 fields from one row that joins the vehicle to its client. If no row
		/// matches, the fields keep whatever they held before.
		/// </summary>
		private void CargarDatosVehiculo2 (string clienteid, int vehiculoid)
		{
			// coalesce turns each null name part into an empty string, so the separators stay in
			// place. Example: parts "A", null, "B", null give "A  B " with a double and a trailing
			// space.
			Devart.Data.PostgreSql.PgSqlCommand pCommand = new Devart.Data.PostgreSql.PgSqlCommand("select veh.clienteid, \t\t veh.placa, \t\t veh.vehiculoid, \t\t taller.tools_sp_especificacion (veh.especificacionid) as descripcion, \t\t coalesce(cli.nombre1,'') || ' ' || coalesce(cli.nombre2,'') || ' ' || coalesce(cli.apellido1,'') || ' ' || coalesce(cli.apellido2,'') as nombre from taller.vehiculo veh, \t   taller.cliente cli where  veh.clienteid = cli.clienteid and \t\t vehiculoid = :vehiculoid",psConnection);
			pCommand.Parameters.Add("vehiculoid",Devart.Data.PostgreSql.PgSqlType.Int).Value = vehiculoid;
			Devart.Data.PostgreSql.PgSqlDataReader psDataReader = pCommand.ExecuteReader();
			try
			{
				if (psDataReader.Read()) 
				{
					this.txtClienteId2.Value=psDataReader.GetString(0);
					this.txtPlaca2.Value=psDataReader.GetString(1);
					this.txtVehiculoId2.Value=psDataReader.GetInt32(2);
					this.txtEspecificacion2.Value=psDataReader.GetString(3);
					this.txtNombreCliente2.Value=psDataReader.GetString(4);
				}
			}
			finally
			{
				// Closing in finally frees the reader even when a Get call throws on an unexpected
				// column value.
				psDataReader.Close();
			}
		}
		/// <summary>
		/// Same query and handling as CargarDatosVehiculo2, writing into the vehicle #1 fields.
		/// </summary>
		private void CargarDatosVehiculo1 (string clienteid, int vehiculoid)
		{
			Devart.Data.PostgreSql.PgSqlCommand pCommand = new Devart.Data.PostgreSql.PgSqlCommand("select veh.clienteid, \t\t veh.placa, \t\t veh.vehiculoid, \t\t taller.tools_sp_especificacion (veh.especificacionid) as descripcion, \t\t coalesce(cli.nombre1,'') || ' ' || coalesce(cli.nombre2,'') || ' ' || coalesce(cli.apellido1,'') || ' ' || coalesce(cli.apellido2,'') as nombre from taller.vehiculo veh, \t   taller.cliente cli where  veh.clienteid = cli.clienteid and \t\t vehiculoid = :vehiculoid",psConnection);
			pCommand.Parameters.Add("vehiculoid",Devart.Data.PostgreSql.PgSqlType.Int).Value = vehiculoid;
			Devart.Data.PostgreSql.PgSqlDataReader psDataReader = pCommand.ExecuteReader();
			try
			{
				if (psDataReader.Read()) 
				{
					this.txtClienteId1.Value=psDataReader.GetString(0);
					this.txtPlaca1.Value=psDataReader.GetString(1);
					this.txtVehiculoId1.Value=psDataReader.GetInt32(2);
					this.txtEspecificacion1.Value=psDataReader.GetString(3);
					this.txtNombreCliente1.Value=psDataReader.GetString(4);
				}
			}
			finally
			{
				psDataReader.Close();
			}
		}
		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Sets all ten confirmation fields to DBNull, clears both searches and sets both codes to
		/// 0, so the checks in ActiveTabChanging treat both vehicles as unselected again. Selecting
		/// page 0 raises ActiveTabChanging, which hides Atras and restores the Siguiente caption.
		/// </summary>
		private void cndNuevo_Click(object sender, System.EventArgs e)
		{
			this.txtClienteId1.Value=System.DBNull.Value;
			this.txtPlaca1.Value=System.DBNull.Value;
			this.txtEspecificacion1.Value=System.DBNull.Value;
			this.txtNombreCliente1.Value=System.DBNull.Value;
			this.txtVehiculoId1.Value=System.DBNull.Value;

			this.txtClienteId2.Value=System.DBNull.Value;
			this.txtPlaca2.Value=System.DBNull.Value;
			this.txtEspecificacion2.Value=System.DBNull.Value;
			this.txtNombreCliente2.Value=System.DBNull.Value;
			this.txtVehiculoId2.Value=System.DBNull.Value;

			this.cBuscarCliente1.Cliente.Clear();
			this.cBuscarCliente2.Cliente.Clear();
			this.cBuscarCliente1.iCodigoVehiculo=0;
			this.cBuscarCliente2.iCodigoVehiculo=0;
			this.uTab.SelectedTab=this.uTab.Tabs[0];
			this.cmdSiguiente.Focus();
		}

		/// <summary>
		/// Focus goes back to Siguiente on every activation, so Enter advances the wizard.
		/// </summary>
		private void frmFusionarVehiculos_Activated(object sender, System.EventArgs e)
		{
			this.cmdSiguiente.Focus();
		}
	}
}
