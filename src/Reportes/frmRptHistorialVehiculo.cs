/*
 * Lets a user pick a vehicle and produce its service-history report, either shown in a report
 * viewer window or sent from an e-mail window, starting from a chosen date and with or without
 * prices. The first tab takes the vehicle from the embedded cBuscarVehiculo1 search control. The
 * second tab is hidden at design time: it matches a typed client name, loads that client's
 * vehicles into a combo, and uses the chosen row's vehicle id. The form either borrows the
 * caller's connection or takes one from a pool. With a pooled connection, every viewer or e-mail
 * window opened from here is counted, and the connection goes back to the pool only once the form
 * and all those windows have closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infis = Infragistics.Win;
using GrapeCity.ActiveReports.Export.Pdf;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Devart.Data.PostgreSql;
using System.Data;
using Infragistics.Win.UltraWinTabControl;

namespace Galnelin.WorkShop.Reportes
{
	/// <summary>
	/// Summary description for frmRptHistorialVehiculo.
	/// </summary>
	public class frmRptHistorialVehiculo : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlaca;
		public Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		/// <summary>
		/// True only when the string-based constructor took the connection from the pool. Dispose
		/// uses it to decide whether to return the connection; a borrowed connection is left to its
		/// caller.
		/// </summary>
		private bool usaPool;
		private Galnelin.Core.ConnectionPool cpPool = null;
		/// <summary>
		/// Count of windows passed to RegistrarHijo that have not yet raised FormClosed.
		/// </summary>
		private int iHijosAbiertos = 0;
		/// <summary>
		/// Set by Dispose when a pooled connection could not be returned because child windows were
		/// still open. Hijo_FormClosed then returns it.
		/// </summary>
		private bool bCierrePendiente = false;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		public Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbfechadesde;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.Misc.UltraButton cmdSendEmail;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		public String sSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet Opcion;
		private Infragistics.Win.Misc.UltraButton cmdnuevo;
		private UltraTabControl ultraTabControl1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton cmdCerrar2;
		private Infragistics.Win.Misc.UltraButton cmdNuevo2;
		private Infragistics.Win.Misc.UltraButton cmdEnviarEmail2;
		private Infragistics.Win.Misc.UltraButton cmdImprimir2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet Opcion2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCliente;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private UltraCombo cmbVinEncontrados;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private cBuscarVehiculo cBuscarVehiculo1;
		/// <summary>
		/// Set by the F2 search on the hidden plate box and reset to 0 by both Nuevo buttons. The
		/// print and e-mail handlers never read it.
		/// </summary>
		public int iVehiculo;

		public frmRptHistorialVehiculo(Devart.Data.PostgreSql.PgSqlConnection pConnection, String sucursal)
		{
			InitializeComponent();
			pscConnection = pConnection;
			usaPool = false;
			this.sSucursal = sucursal;
			// InitializeComponent sets the search control's Connection to null, so it must be
			// assigned after that call.
			this.cBuscarVehiculo1.Connection = pscConnection;
		}

		public frmRptHistorialVehiculo(string sConnectionstring, String sucursal)
		{
			InitializeComponent();
			// The pool instance is keyed by the connection string. The opened connection belongs
			// to this form until it is returned in Dispose or Hijo_FormClosed.
			cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionstring);
			pscConnection = cpPool.Open();
			usaPool = true;
			this.sSucursal = sucursal;
			this.cBuscarVehiculo1.Connection = pscConnection;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (usaPool)
			{
				// Report or e-mail windows opened from this form were given the same connection,
				// so while any is still open the connection is returned when the last one closes.
				if (iHijosAbiertos > 0)
				{
					bCierrePendiente = true;
				}
				else
				{
					cpPool.Close(pscConnection);
					pscConnection = null;
				}
			}
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Call this before Show on every window that is given pscConnection, so each increment
		/// here is matched by one FormClosed decrement.
		/// </summary>
		private void RegistrarHijo(Form frm)
		{
			iHijosAbiertos++;
			frm.FormClosed += new FormClosedEventHandler(Hijo_FormClosed);
		}

		private void Hijo_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Example: two viewers are open and the form closes, so the close is marked pending;
			// the first viewer closes and the count becomes 1; the second closes and the count
			// becomes 0, so the connection is returned. The flag is only set when the connection
			// is pooled.
			iHijosAbiertos--;
			if (bCierrePendiente && iHijosAbiertos == 0)
			{
				bCierrePendiente = false;
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infis.Appearance appearance57 = new Infis.Appearance();
            Infis.Appearance appearance5 = new Infis.Appearance();
            Infis.Appearance appearance31 = new Infis.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infis.Appearance appearance41 = new Infis.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infis.Appearance appearance7 = new Infis.Appearance();
            Infis.Appearance appearance8 = new Infis.Appearance();
            Infis.Appearance appearance9 = new Infis.Appearance();
            Infis.Appearance appearance12 = new Infis.Appearance();
            Infis.Appearance appearance13 = new Infis.Appearance();
            Infis.Appearance appearance14 = new Infis.Appearance();
            Infis.Appearance appearance15 = new Infis.Appearance();
            Infis.Appearance appearance16 = new Infis.Appearance();
            Infis.Appearance appearance17 = new Infis.Appearance();
            Infis.Appearance appearance48 = new Infis.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infis.Appearance appearance18 = new Infis.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptHistorialVehiculo));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlaca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmbfechadesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdSendEmail = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdnuevo = new Infragistics.Win.Misc.UltraButton();
            this.Opcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbVinEncontrados = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar2 = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo2 = new Infragistics.Win.Misc.UltraButton();
            this.cmdEnviarEmail2 = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Opcion2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cBuscarVehiculo1 = new Galnelin.WorkShop.cBuscarVehiculo();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechadesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVinEncontrados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance57.TextHAlign = Infis.HAlign.Right;
            this.ultraLabel1.Appearance = appearance57;
            this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(481, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Numero Placa";
            this.ultraLabel1.Visible = false;
            // 
            // txtPlaca
            // 
            this.txtPlaca.AutoSize = true;
            this.txtPlaca.Location = new System.Drawing.Point(585, 29);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(200, 21);
            this.txtPlaca.TabIndex = 0;
            this.txtPlaca.Visible = false;
            this.txtPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlaca_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(250, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Desde la Fecha:";
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infis.GradientStyle.Vertical;
            appearance31.ImageHAlign = Infis.HAlign.Center;
            appearance31.ImageVAlign = Infis.VAlign.Top;
            this.cmdImprimir.Appearance = appearance31;
            this.cmdImprimir.ButtonStyle = Infis.UIElementButtonStyle.WindowsVista;
            this.cmdImprimir.FlatMode = true;
            this.cmdImprimir.Location = new System.Drawing.Point(282, 412);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(104, 40);
            this.cmdImprimir.SupportThemes = false;
            this.cmdImprimir.TabIndex = 3;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // cmbfechadesde
            // 
            this.cmbfechadesde.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            dateButton3.Caption = "Today";
            this.cmbfechadesde.DateButtons.Add(dateButton3);
            this.cmbfechadesde.Location = new System.Drawing.Point(344, 20);
            this.cmbfechadesde.Name = "cmbfechadesde";
            this.cmbfechadesde.NonAutoSizeHeight = 23;
            this.cmbfechadesde.Size = new System.Drawing.Size(153, 21);
            this.cmbfechadesde.TabIndex = 1;
            this.cmbfechadesde.Value = new System.DateTime(2008, 2, 24, 0, 0, 0, 0);
            this.cmbfechadesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbfechadesde_KeyDown);
            // 
            // cmdSendEmail
            // 
            this.cmdSendEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infis.GradientStyle.Vertical;
            appearance41.ImageHAlign = Infis.HAlign.Center;
            appearance41.ImageVAlign = Infis.VAlign.Top;
            this.cmdSendEmail.Appearance = appearance41;
            this.cmdSendEmail.ButtonStyle = Infis.UIElementButtonStyle.WindowsVista;
            this.cmdSendEmail.FlatMode = true;
            this.cmdSendEmail.Location = new System.Drawing.Point(178, 412);
            this.cmdSendEmail.Name = "cmdSendEmail";
            this.cmdSendEmail.Size = new System.Drawing.Size(104, 40);
            this.cmdSendEmail.SupportThemes = false;
            this.cmdSendEmail.TabIndex = 2;
            this.cmdSendEmail.Text = "Enviar por Email";
            this.toolTip1.SetToolTip(this.cmdSendEmail, "Enviar Reporte por Correo");
            this.cmdSendEmail.Click += new System.EventHandler(this.cmdSendEmail_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infis.GradientStyle.Vertical;
            appearance7.ImageHAlign = Infis.HAlign.Center;
            appearance7.ImageVAlign = Infis.VAlign.Top;
            this.cmdCerrar.Appearance = appearance7;
            this.cmdCerrar.ButtonStyle = Infis.UIElementButtonStyle.WindowsVista;
            this.cmdCerrar.FlatMode = true;
            this.cmdCerrar.Location = new System.Drawing.Point(490, 412);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(104, 40);
            this.cmdCerrar.SupportThemes = false;
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ultraLabel3
            // 
            appearance12.ForeColor = System.Drawing.Color.Red;
            appearance12.TextHAlign = Infis.HAlign.Right;
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Location = new System.Drawing.Point(671, 29);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(176, 16);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "[F2] Buscar";
            this.ultraLabel3.Visible = false;
            // 
            // cmdnuevo
            // 
            this.cmdnuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infis.GradientStyle.Vertical;
            appearance13.ImageHAlign = Infis.HAlign.Center;
            appearance13.ImageVAlign = Infis.VAlign.Top;
            this.cmdnuevo.Appearance = appearance13;
            this.cmdnuevo.ButtonStyle = Infis.UIElementButtonStyle.WindowsVista;
            this.cmdnuevo.FlatMode = true;
            this.cmdnuevo.Location = new System.Drawing.Point(386, 412);
            this.cmdnuevo.Name = "cmdnuevo";
            this.cmdnuevo.Size = new System.Drawing.Size(104, 40);
            this.cmdnuevo.SupportThemes = false;
            this.cmdnuevo.TabIndex = 6;
            this.cmdnuevo.Text = "Nuevo";
            this.cmdnuevo.Click += new System.EventHandler(this.cmdnuevo_Click);
            // 
            // Opcion
            // 
            this.Opcion.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Opcion.BackColor = System.Drawing.Color.Transparent;
            this.Opcion.BorderStyle = Infis.UIElementBorderStyle.None;
            this.Opcion.CheckedIndex = 0;
            this.Opcion.FlatMode = true;
            this.Opcion.ItemAppearance = appearance9;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Con Precios";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "Sin Precios";
            this.Opcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.Opcion.Location = new System.Drawing.Point(344, 47);
            this.Opcion.Name = "Opcion";
            this.Opcion.Size = new System.Drawing.Size(162, 17);
            this.Opcion.TabIndex = 7;
            this.Opcion.Text = "Con Precios";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(780, 484);
            this.ultraTabControl1.TabIndex = 7;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "Buscar por Placa";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Buscar por Vin";
            ultraTab3.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab3});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(776, 458);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.txtPlaca);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(776, 458);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cBuscarVehiculo1);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdnuevo);
            this.groupBox1.Controls.Add(this.cmdSendEmail);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 458);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.ultraLabel2);
            this.groupBox2.Controls.Add(this.cmbfechadesde);
            this.groupBox2.Controls.Add(this.Opcion);
            this.groupBox2.Location = new System.Drawing.Point(10, 334);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(756, 72);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle del Reporte";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cmbVinEncontrados);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl2.Controls.Add(this.cmdCerrar2);
            this.ultraTabPageControl2.Controls.Add(this.cmdNuevo2);
            this.ultraTabPageControl2.Controls.Add(this.cmdEnviarEmail2);
            this.ultraTabPageControl2.Controls.Add(this.cmdImprimir2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Controls.Add(this.txtCliente);
            this.ultraTabPageControl2.Controls.Add(this.Opcion2);
            this.ultraTabPageControl2.Controls.Add(this.cmbDesde);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(776, 458);
            // 
            // cmbVinEncontrados
            // 
            this.cmbVinEncontrados.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbVinEncontrados.DisplayMember = "";
            this.cmbVinEncontrados.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbVinEncontrados.Location = new System.Drawing.Point(224, 52);
            this.cmbVinEncontrados.Name = "cmbVinEncontrados";
            this.cmbVinEncontrados.Size = new System.Drawing.Size(200, 21);
            this.cmbVinEncontrados.TabIndex = 19;
            this.cmbVinEncontrados.ValueMember = "";
            this.cmbVinEncontrados.ValueChanged += new System.EventHandler(this.cmbVinEncontrados_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance17.TextHAlign = Infis.HAlign.Right;
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(120, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(97, 14);
            this.ultraLabel7.TabIndex = 18;
            this.ultraLabel7.Text = "Seleccione un NIV";
            // 
            // cmdCerrar2
            // 
            appearance48.ImageHAlign = Infis.HAlign.Center;
            appearance48.ImageVAlign = Infis.VAlign.Top;
            this.cmdCerrar2.Appearance = appearance48;
            this.cmdCerrar2.Location = new System.Drawing.Point(338, 104);
            this.cmdCerrar2.Name = "cmdCerrar2";
            this.cmdCerrar2.Size = new System.Drawing.Size(104, 40);
            this.cmdCerrar2.TabIndex = 14;
            this.cmdCerrar2.Text = "Cerrar";
            this.cmdCerrar2.Click += new System.EventHandler(this.cmdCerrar2_Click);
            // 
            // cmdNuevo2
            // 
            appearance18.ImageHAlign = Infis.HAlign.Center;
            appearance18.ImageVAlign = Infis.VAlign.Top;
            this.cmdNuevo2.Appearance = appearance18;
            this.cmdNuevo2.Location = new System.Drawing.Point(234, 104);
            this.cmdNuevo2.Name = "cmdNuevo2";
            this.cmdNuevo2.Size = new System.Drawing.Size(104, 40);
            this.cmdNuevo2.TabIndex = 16;
            this.cmdNuevo2.Text = "Nuevo";
            this.cmdNuevo2.Click += new System.EventHandler(this.cmdNuevo2_Click);
            // 
            // cmdEnviarEmail2
            // 
            appearance8.ImageHAlign = Infis.HAlign.Center;
            appearance8.ImageVAlign = Infis.VAlign.Top;
            this.cmdEnviarEmail2.Appearance = appearance8;
            this.cmdEnviarEmail2.Enabled = false;
            this.cmdEnviarEmail2.Location = new System.Drawing.Point(26, 104);
            this.cmdEnviarEmail2.Name = "cmdEnviarEmail2";
            this.cmdEnviarEmail2.Size = new System.Drawing.Size(104, 40);
            this.cmdEnviarEmail2.TabIndex = 12;
            this.cmdEnviarEmail2.Text = "Enviar por Email";
            this.toolTip1.SetToolTip(this.cmdEnviarEmail2, "Enviar Reporte por Correo");
            this.cmdEnviarEmail2.Click += new System.EventHandler(this.cmdEnviarEmail2_Click);
            // 
            // cmdImprimir2
            // 
            appearance14.ImageHAlign = Infis.HAlign.Center;
            appearance14.ImageVAlign = Infis.VAlign.Top;
            this.cmdImprimir2.Appearance = appearance14;
            this.cmdImprimir2.Enabled = false;
            this.cmdImprimir2.Location = new System.Drawing.Point(130, 104);
            this.cmdImprimir2.Name = "cmdImprimir2";
            this.cmdImprimir2.Size = new System.Drawing.Size(104, 40);
            this.cmdImprimir2.TabIndex = 13;
            this.cmdImprimir2.Text = "Imprimir";
            this.cmdImprimir2.Click += new System.EventHandler(this.cmdImprimir2_Click);
            // 
            // ultraLabel4
            // 
            appearance5.TextHAlign = Infis.HAlign.Right;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 31);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(201, 14);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Ingrese nombre de cliente para buscar:";
            // 
            // txtCliente
            // 
            this.txtCliente.AutoSize = true;
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.Location = new System.Drawing.Point(224, 28);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(200, 21);
            this.txtCliente.TabIndex = 9;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
            // 
            // Opcion2
            // 
            this.Opcion2.BackColor = System.Drawing.Color.Transparent;
            this.Opcion2.BorderStyle = Infis.UIElementBorderStyle.None;
            this.Opcion2.CheckedIndex = 0;
            this.Opcion2.FlatMode = true;
            this.Opcion2.ItemAppearance = appearance15;
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "Con Precios";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "Sin Precios";
            this.Opcion2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.Opcion2.Location = new System.Drawing.Point(224, 12);
            this.Opcion2.Name = "Opcion2";
            this.Opcion2.Size = new System.Drawing.Size(200, 24);
            this.Opcion2.TabIndex = 17;
            this.Opcion2.Text = "Con Precios";
            // 
            // cmbDesde
            // 
            dateButton2.Caption = "Today";
            this.cmbDesde.DateButtons.Add(dateButton2);
            this.cmbDesde.Location = new System.Drawing.Point(224, 77);
            this.cmbDesde.Name = "cmbDesde";
            this.cmbDesde.NonAutoSizeHeight = 23;
            this.cmbDesde.Size = new System.Drawing.Size(200, 21);
            this.cmbDesde.TabIndex = 10;
            this.cmbDesde.Value = new System.DateTime(2010, 3, 10, 10, 44, 21, 718);
            // 
            // ultraLabel5
            // 
            appearance16.TextHAlign = Infis.HAlign.Right;
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Location = new System.Drawing.Point(134, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Reporte Desde:";
            // 
            // cBuscarVehiculo1
            // 
            this.cBuscarVehiculo1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cBuscarVehiculo1.Connection = null;
            this.cBuscarVehiculo1.Flat = false;
            this.cBuscarVehiculo1.GridBorderColor = System.Drawing.Color.Empty;
            this.cBuscarVehiculo1.IncludeCliente = false;
            this.cBuscarVehiculo1.Location = new System.Drawing.Point(10, 12);
            this.cBuscarVehiculo1.Name = "cBuscarVehiculo1";
            this.cBuscarVehiculo1.Size = new System.Drawing.Size(756, 316);
            this.cBuscarVehiculo1.TabIndex = 10;
            // 
            // frmRptHistorialVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(780, 484);
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "frmRptHistorialVehiculo";
            this.Text = "Reporte de Historial de Vehiculo";
            this.Load += new System.EventHandler(this.frmRptHistorialVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfechadesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVinEncontrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Opcion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region General

            //Imprimir por vehiculo
        public void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            // A positive id means a vehicle row is selected in the search control; anything else
            // shows the warning.
            if (this.cBuscarVehiculo1.SelectedVehiculo  > 0)
            {
                // The casts need a date in cmbfechadesde and a checked option. Opcion's items
                // carry true for "Con Precios" and false for "Sin Precios".
                rptHistorialVehiculo  Rpt = new rptHistorialVehiculo(pscConnection, this.cBuscarVehiculo1.placa, (DateTime)this.cmbfechadesde.Value , this.cBuscarVehiculo1.SelectedVehiculo,  (bool)Opcion.Value);
                Rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                // The printer name comes from the "laser_printer1" app setting. The report is run
                // here, before the viewer receives it together with that printer name.
                Rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings.Get("laser_printer1");
                Rpt.Run();
                Galnelin.Reportes.frmReporteador frmrep = new Galnelin.Reportes.frmReporteador(Rpt, System.Configuration.ConfigurationSettings.AppSettings.Get("laser_printer1"));
                // The viewer opens as a sibling MDI child and is registered so the shared
                // connection stays open while it lives.
                frmrep.MdiParent = this.MdiParent;
                RegistrarHijo(frmrep);
                frmrep.Show();
            }
            else
            {
                MessageBox.Show("Por favor busque el vehiculo y seleccionelo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmRptHistorialVehiculo_Load(object sender, System.EventArgs e)
        {
            cmdCerrar.Appearance.Image = Galnelin.WorkShop.Properties.Resources.cancel;
            cmdnuevo.Appearance.Image = Galnelin.WorkShop.Properties.Resources.page_white;
            cmdImprimir.Appearance.Image = Galnelin.WorkShop.Properties.Resources.printer; 
            cmdEnviarEmail2.Appearance.Image = Galnelin.WorkShop.Properties.Resources.email;
            cmdSendEmail.Appearance.Image = Galnelin.WorkShop.Properties.Resources.email;
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdSendEmail_Click(object sender, System.EventArgs e)
        {
            if (this.cBuscarVehiculo1.SelectedVehiculo  == 0)
            {
                MessageBox.Show("Por favor busque el vehiculo y seleccionelo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The e-mail window gets the same inputs as the print path plus the branch in
            // sSucursal. It is not given an MDI parent here.
            frmEmailHistorialVehiculo frm = new frmEmailHistorialVehiculo(pscConnection, sSucursal, this.cBuscarVehiculo1.placa, (DateTime)this.cmbfechadesde.Value, this.cBuscarVehiculo1.SelectedVehiculo,  (bool)Opcion.Value);
            RegistrarHijo(frm);
            frm.Show();
        }

        /// <summary>
        /// txtPlaca is hidden by the designer. Enter enables both buttons. F2 opens the frmBusCar
        /// picker: OK copies its vehicle id and trimmed plate, while cancel clears them and
        /// disables the buttons.
        /// </summary>
        private void txtPlaca_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmdSendEmail.Enabled = true ;
                this.cmdImprimir.Enabled = true;
                this.cmbfechadesde.Focus();
            }
            if (e.KeyCode == Keys.F2)
            {
                frmBusCar p = new frmBusCar(pscConnection);
                if (p.ShowDialog(this) == DialogResult.OK)
                {
                    this.iVehiculo = p.iVehiculoSeleccionado;
                    txtPlaca.Text = p.placa.Trim();
                    cmdSendEmail.Enabled = true;
                    cmdImprimir.Enabled = true;
                    cmbfechadesde.Focus();
                }
                else
                {
                    cmdSendEmail.Enabled = false;
                    cmdImprimir.Enabled = false;
                    iVehiculo = 0;
                    txtPlaca.Text = "";
                    txtPlaca.Focus();
                }
            }
        }

        private void cmbfechadesde_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmdImprimir.Focus();
            }
        }

        /// <summary>
        /// Resets only the hidden plate box and iVehiculo, and re-enables the buttons.
        /// cBuscarVehiculo1 is not touched, so its current selection still drives printing.
        /// </summary>
        private void cmdnuevo_Click(object sender, System.EventArgs e)
        {
            this.cmdImprimir.Enabled = true;
            this.cmdSendEmail.Enabled = true;
            this.iVehiculo = 0;
            txtPlaca.Text = "";
            txtPlaca.Focus();
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Enter with non-blank text locks the field and loads the matches. Only cmdNuevo2 makes
        /// the field editable again.
        /// </summary>
        private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtCliente.Text.Trim() != "")
                {
                    this.txtCliente.ReadOnly = true;
                    CargarVinEncontrados();
                    cmbVinEncontrados.Focus();
                }
                else
                {
                    this.txtCliente.Focus();
                }
            }
        }

        private void CargarVinEncontrados()
        {
            
            // Lists vehicles with a non-empty VIN, joined to their owner, whose id appears in work
            // orders of clients matching the typed prefix on clienteid or on any name part. The
            // single :texto parameter is reused five times; for example "GAR" matches a client
            // whose apellido1 starts with GAR.
            PgSqlCommand cmd = new PgSqlCommand("SELECT veh.placa as \"Placa\", "+
					"\t\t veh.vin as \"NIV\", "+
					"\t\t veh.vehiculoid as \"IdVehiculoTaller\", "+
					"\t\t veh.clienteid , "+
					"\t\t cl.nombre1 || ' ' || cl.nombre2 || ' ' || cl.apellido1 || ' ' || cl.apellido2 as \"Nombre Cliente\" "+
					"FROM taller.vehiculo veh, " +
					"\t   taller.cliente cl " +
					"WHERE cl.clienteid = veh.clienteid and" +
					"\t\t\tveh.vin != '' and " +
					"\t\tvehiculoid in (SELECT vehiculoid " +
					"\t\t\t\t\t   FROM taller.ordentrabajo " +
					"\t\t\t\t\t   WHERE clienteid in (SELECT clienteid " +
					"\t\t\t\t\t   FROM taller.cliente " +
					"\t\t\t\t\t   WHERE clienteid LIKE :texto || '%' OR" +
					"\t\t\t\t\t\t\t nombre1 LIKE :texto || '%' OR" +
					"\t\t\t\t\t\t\t nombre2 LIKE :texto || '%' OR" +
					"\t\t\t\t\t\t\t apellido1 LIKE :texto || '%' OR" +
					"\t\t\t\t\t\t\t apellido2 LIKE :texto || '%'))  order by clienteid,vehiculoid", pscConnection);
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = txtCliente.Text.Trim();
            PgSqlDataAdapter adp = new PgSqlDataAdapter(cmd);
            DataTable dt1 = new DataTable("dt1");
            adp.Fill(dt1);
            // The combo shows the plate and keeps the vehicle id as its value. The second-tab
            // handlers read Text as the plate and Value as the id.
            this.cmbVinEncontrados.DataSource = dt1;
            this.cmbVinEncontrados.DisplayMember = "Placa";
            this.cmbVinEncontrados.ValueMember = "IdVehiculoTaller";

        }

        private void cmdCerrar2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdImprimir2_Click(object sender, System.EventArgs e)
        {
            // Convert.ToInt32 turns the combo value into the vehicle id. This path uses the
            // "laser1" setting and passes the report to the one-argument viewer constructor
            // without calling Run.
            rptHistorialVehiculo Rpt = new rptHistorialVehiculo(pscConnection, this.cmbVinEncontrados.Text.Trim(), (DateTime)this.cmbDesde.Value, Convert.ToInt32(this.cmbVinEncontrados.Value), (bool)this.Opcion2.Value);
            Rpt.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings.Get("laser1");
            Galnelin.Reportes.frmReporteador frmrep = new Galnelin.Reportes.frmReporteador(Rpt);
            frmrep.MdiParent = this.MdiParent;
            RegistrarHijo(frmrep);
            frmrep.Show();
        }

        private void cmdEnviarEmail2_Click(object sender, System.EventArgs e)
        {
            // Same inputs as cmdImprimir2, but the window is given the MDI parent and registered
            // before it is shown.
            frmEmailHistorialVehiculo frm = new frmEmailHistorialVehiculo(pscConnection, sSucursal, this.cmbVinEncontrados.Text.Trim(),  (DateTime)this.cmbDesde.Value, Convert.ToInt32(this.cmbVinEncontrados.Value),       	(bool)Opcion2.Value);
            frm.MdiParent = this.MdiParent;
            RegistrarHijo(frm);
            frm.Show();
        }

        private void cmdNuevo2_Click(object sender, System.EventArgs e)
        {
            // An empty table replaces the previous results, and both actions stay disabled until a
            // new vehicle is chosen.
            this.txtCliente.ReadOnly = false;
            DataTable dt1 = new DataTable("dt1");
            this.cmbVinEncontrados.DataSource = dt1;
            cmdImprimir2.Enabled = false;
            cmdEnviarEmail2.Enabled = false;
            this.iVehiculo = 0;
            cmbVinEncontrados.Value = DBNull.Value;
            txtCliente.Text = "";
            txtCliente.Focus();
        }

        private void cmbVinEncontrados_ValueChanged(object sender, EventArgs e)
        {
            // Enables both actions once the combo shows a row. Nothing here disables them again;
            // only cmdNuevo2 does.
            if (cmbVinEncontrados.Text != "")
            {
                cmdImprimir2.Enabled = true;
                cmdEnviarEmail2.Enabled = true;
            }
        }

        #endregion

    }
}
