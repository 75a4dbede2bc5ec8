/*
 * A Windows Forms window that creates, retrieves and saves one workshop client through five child
 * editor controls: general data, addresses, phones, emails and contacts. All five share one
 * PostgreSQL connection and the typed dataset dsCliente1, so their edits end up in the tables the
 * save methods read. Editing follows a fixed chain: each LastControl event enables the next
 * control, and each EdicionFinalizada event moves focus forward. Each control reports Error or
 * NoError into htValid, and that gates the save button. Saving runs the five save steps in order
 * inside one transaction. The connection comes either from a pool, which Dispose returns it to, or
 * from the caller, who keeps ownership of it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Galnelin.WorkShop.CCliente;
using Galnelin.Bodega;
using Galnelin.Core;
using Galnelin.Core.Taller;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Descripción breve de ClienteMantenimiento.
	/// </summary>
	public class frmClienteMantenimiento : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.ImageList ilImages1;
		private Infragistics.Win.Misc.UltraButton cmdRecuperar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private System.Windows.Forms.GroupBox groupBox2;
		private Galnelin.WorkShop.CCliente.cContactos cContactos1;
		private System.Windows.Forms.GroupBox groupBox3;
		private Galnelin.WorkShop.CCliente.cDatosCliente cDatosCliente1;
		private System.Windows.Forms.GroupBox groupBox1;
		private Galnelin.WorkShop.CCliente.cTelefonos cTelefonos1;
		private Galnelin.WorkShop.CCliente.cCorreoElectronico cCorreoElectronico1;
		private System.Windows.Forms.GroupBox grdDireccion;
		private Galnelin.WorkShop.CCliente.cDirecciones cDirecciones1;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Keyed by child control name; the value is true when that control last reported NoError.
		/// All five entries start true, and save is enabled only while every entry is true.
		/// </summary>
		private System.Collections.Hashtable htValid;
		/// <summary>
		/// This one connection is used by the child controls, the lookups and every save
		/// transaction. When usaPool is true it belongs to cpPool and is handed back in Dispose.
		/// </summary>
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// This shared dataset is edited by the child controls, read by the Save methods and
		/// refilled by CargarCliente.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;

		/// <summary>
		/// Takes a connection from the pool for the given connection string and sets usaPool so
		/// Dispose returns it. bDialog stays false, so a successful save clears the form instead of
		/// closing it. CargarTitulos queries through pscConnection, so it must run after the
		/// connection is assigned.
		/// </summary>
		public frmClienteMantenimiento(string sConnectionString, string pSucursal, string pUser)
		{

			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usaPool = true;
			sSucursal = pSucursal;
			sUser = pUser;
			CargarTitulos();
			htValid = new Hashtable();
			htValid.Add("cDatosCliente1", true);
			htValid.Add("cDirecciones1", true);
			htValid.Add("cTelefonos1", true);
			htValid.Add("cCorreoElectronico1", true);
			htValid.Add("cContactos1", true);
			// Every child control gets the same connection and dataset, so all editing happens on
			// dsCliente1.
			cDatosCliente1.Connection = cDirecciones1.Connection = cTelefonos1.Connection = cContactos1.Connection = cCorreoElectronico1.Connection = pscConnection;
			cDatosCliente1.DsCliente = cDirecciones1.DsCliente = cTelefonos1.DsCliente = cContactos1.DsCliente = cCorreoElectronico1.DsCliente = dsCliente1;
			// The entry date is read through the shared connection with Tools.Now, replacing the
			// designer's fixed date.
			cDatosCliente1.Fecha = Tools.Now(pscConnection);
		}

		/// <summary>
		/// Works like the pooled constructor above, except that pDialog set to true makes a
		/// successful save set DialogResult to OK and close the window.
		/// </summary>
		public frmClienteMantenimiento(string sConnectionString, string pSucursal, string pUser, bool pDialog)
		{

			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usaPool = true;
			sSucursal = pSucursal;
			sUser = pUser;
			bDialog = pDialog;
			CargarTitulos();
			htValid = new Hashtable();
			htValid.Add("cDatosCliente1", true);
			htValid.Add("cDirecciones1", true);
			htValid.Add("cTelefonos1", true);
			htValid.Add("cCorreoElectronico1", true);
			htValid.Add("cContactos1", true);
			cDatosCliente1.Connection = cDirecciones1.Connection = cTelefonos1.Connection = cContactos1.Connection = cCorreoElectronico1.Connection = pscConnection;
			cDatosCliente1.DsCliente = cDirecciones1.DsCliente = cTelefonos1.DsCliente = cContactos1.DsCliente = cCorreoElectronico1.DsCliente = dsCliente1;
			cDatosCliente1.Fecha = Tools.Now(pscConnection);
		}

		/// <summary>
		/// Uses a connection supplied by the caller. usaPool is false, so Dispose leaves that
		/// connection open and the caller stays responsible for it.
		/// </summary>
		public frmClienteMantenimiento(PgSqlConnection pConnection, string pSucursal, string pUser)
		{

			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			pscConnection = pConnection;
			usaPool = false;
			sSucursal = pSucursal;
			sUser = pUser;
			htValid = new Hashtable();
			htValid.Add("cDatosCliente1", true);
			htValid.Add("cDirecciones1", true);
			htValid.Add("cTelefonos1", true);
			htValid.Add("cCorreoElectronico1", true);
			htValid.Add("cContactos1", true);
			CargarTitulos();
			cDatosCliente1.Connection = cDirecciones1.Connection = cTelefonos1.Connection = cContactos1.Connection = cCorreoElectronico1.Connection = pscConnection;
			cDatosCliente1.DsCliente = cDirecciones1.DsCliente = cTelefonos1.DsCliente = cContactos1.DsCliente = cCorreoElectronico1.DsCliente = dsCliente1;
			cDatosCliente1.Fecha = Tools.Now(pscConnection);
		}

		/// <summary>
		/// Takes the caller's connection like the constructor above, plus the dialog flag that
		/// makes a successful save close with OK.
		/// </summary>
		public frmClienteMantenimiento(PgSqlConnection pConnection, string pSucursal, string pUser, bool pDialog)
		{

			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			pscConnection = pConnection;
			usaPool = false;
			sSucursal = pSucursal;
			sUser = pUser;
			bDialog = pDialog;
			htValid = new Hashtable();
			htValid.Add("cDatosCliente1", true);
			htValid.Add("cDirecciones1", true);
			htValid.Add("cTelefonos1", true);
			htValid.Add("cCorreoElectronico1", true);
			htValid.Add("cContactos1", true);
			CargarTitulos();
			cDatosCliente1.Connection = cDirecciones1.Connection = cTelefonos1.Connection = cContactos1.Connection = cCorreoElectronico1.Connection = pscConnection;
			cDatosCliente1.DsCliente = cDirecciones1.DsCliente = cTelefonos1.DsCliente = cContactos1.DsCliente = cCorreoElectronico1.DsCliente = dsCliente1;
			cDatosCliente1.Fecha = Tools.Now(pscConnection);
		}

		/// <summary>
		/// Returns a pooled connection before the base disposal, and does so whether disposing is
		/// true or false. A connection that came from the caller is never touched here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (usaPool)
			{
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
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
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmClienteMantenimiento));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.pBottom = new System.Windows.Forms.Panel();
			this.cmdRecuperar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages1 = new System.Windows.Forms.ImageList(this.components);
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cContactos1 = new Galnelin.WorkShop.CCliente.cContactos();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cDatosCliente1 = new Galnelin.WorkShop.CCliente.cDatosCliente();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cTelefonos1 = new Galnelin.WorkShop.CCliente.cTelefonos();
			this.cCorreoElectronico1 = new Galnelin.WorkShop.CCliente.cCorreoElectronico();
			this.grdDireccion = new System.Windows.Forms.GroupBox();
			this.cDirecciones1 = new Galnelin.WorkShop.CCliente.cDirecciones();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.pBottom.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.grdDireccion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			this.SuspendLayout();
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdRecuperar);
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdNuevo);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 542);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(792, 48);
			this.pBottom.TabIndex = 9;
			// 
			// cmdRecuperar
			// 
			appearance1.Image = 6;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdRecuperar.Appearance = appearance1;
			this.cmdRecuperar.ImageList = this.ilImages1;
			this.cmdRecuperar.Location = new System.Drawing.Point(224, 4);
			this.cmdRecuperar.Name = "cmdRecuperar";
			this.cmdRecuperar.Size = new System.Drawing.Size(92, 36);
			this.cmdRecuperar.TabIndex = 13;
			this.cmdRecuperar.Text = "Recuperar (F4)";
			this.cmdRecuperar.Click += new System.EventHandler(this.cmdRecuperar_Click);
			// 
			// ilImages1
			// 
			this.ilImages1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages1.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages1.ImageStream")));
			this.ilImages1.TransparentColor = System.Drawing.Color.White;
			// 
			// cmdGuardar
			// 
			appearance2.Image = 1;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance2;
			this.cmdGuardar.ImageList = this.ilImages1;
			this.cmdGuardar.Location = new System.Drawing.Point(400, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 36);
			this.cmdGuardar.TabIndex = 11;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance3.Image = 0;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCerrar.ImageList = this.ilImages1;
			this.cmdCerrar.Location = new System.Drawing.Point(484, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(84, 36);
			this.cmdCerrar.TabIndex = 12;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdNuevo
			// 
			appearance4.Image = 2;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance4;
			this.cmdNuevo.ImageList = this.ilImages1;
			this.cmdNuevo.Location = new System.Drawing.Point(316, 4);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 36);
			this.cmdNuevo.TabIndex = 10;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cContactos1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 434);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(792, 108);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Contactos";
			// 
			// cContactos1
			// 
			this.cContactos1.Connection = null;
			this.cContactos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cContactos1.Enabled = false;
			this.cContactos1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cContactos1.Location = new System.Drawing.Point(3, 17);
			this.cContactos1.Name = "cContactos1";
			this.cContactos1.Size = new System.Drawing.Size(786, 88);
			this.cContactos1.TabIndex = 8;
			this.cContactos1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cContactos1_EdicionFinalizada);
			this.cContactos1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cContactos1_NoError);
			this.cContactos1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cContactos1_Error);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cDatosCliente1);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(792, 152);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Datos Generales";
			// 
			// cDatosCliente1
			// 
			this.cDatosCliente1.Codigo = "";
			this.cDatosCliente1.Connection = null;
			this.cDatosCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDatosCliente1.Fecha = new System.DateTime(2005, 2, 27, 0, 0, 0, 0);
			this.cDatosCliente1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cDatosCliente1.Location = new System.Drawing.Point(3, 17);
			this.cDatosCliente1.Name = "cDatosCliente1";
			this.cDatosCliente1.NombreEmpresa = "";
			this.cDatosCliente1.PrimerApellido = "";
			this.cDatosCliente1.PrimerNombre = "";
			this.cDatosCliente1.SegundoApellido = "";
			this.cDatosCliente1.SegundoNombre = "";
			this.cDatosCliente1.Size = new System.Drawing.Size(786, 132);
			this.cDatosCliente1.TabIndex = 1;
			this.cDatosCliente1.Titulo = "";
			this.cDatosCliente1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cDatosCliente1_EdicionFinalizada);
			this.cDatosCliente1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cDatosCliente1_NoError);
			this.cDatosCliente1.LastControl += new frmClienteMantenimiento.LastControlHandler(this.cDatosCliente1_LastControl);
			this.cDatosCliente1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cDatosCliente1_Error);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cTelefonos1);
			this.groupBox1.Controls.Add(this.cCorreoElectronico1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 330);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(792, 104);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Telefonos y Correos Electronicos";
			// 
			// cTelefonos1
			// 
			this.cTelefonos1.Connection = null;
			this.cTelefonos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cTelefonos1.Enabled = false;
			this.cTelefonos1.Location = new System.Drawing.Point(3, 17);
			this.cTelefonos1.Name = "cTelefonos1";
			this.cTelefonos1.Size = new System.Drawing.Size(390, 84);
			this.cTelefonos1.TabIndex = 5;
			this.cTelefonos1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cTelefonos1_EdicionFinalizada);
			this.cTelefonos1.LastControl += new frmClienteMantenimiento.LastControlHandler(this.cTelefonos1_LastControl);
			this.cTelefonos1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cTelefonos1_NoError);
			this.cTelefonos1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cTelefonos1_Error);
			// 
			// cCorreoElectronico1
			// 
			this.cCorreoElectronico1.Connection = null;
			this.cCorreoElectronico1.Dock = System.Windows.Forms.DockStyle.Right;
			this.cCorreoElectronico1.Enabled = false;
			this.cCorreoElectronico1.Location = new System.Drawing.Point(393, 17);
			this.cCorreoElectronico1.Name = "cCorreoElectronico1";
			this.cCorreoElectronico1.Size = new System.Drawing.Size(396, 84);
			this.cCorreoElectronico1.TabIndex = 6;
			this.cCorreoElectronico1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cCorreoElectronico1_EdicionFinalizada);
			this.cCorreoElectronico1.LastControl += new frmClienteMantenimiento.LastControlHandler(this.cCorreoElectronico1_LastControl);
			this.cCorreoElectronico1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cCorreoElectronico1_NoError);
			this.cCorreoElectronico1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cCorreoElectronico1_Error);
			// 
			// grdDireccion
			// 
			this.grdDireccion.Controls.Add(this.cDirecciones1);
			this.grdDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDireccion.Location = new System.Drawing.Point(0, 152);
			this.grdDireccion.Name = "grdDireccion";
			this.grdDireccion.Size = new System.Drawing.Size(792, 178);
			this.grdDireccion.TabIndex = 2;
			this.grdDireccion.TabStop = false;
			this.grdDireccion.Text = "Direcciones";
			// 
			// cDirecciones1
			// 
			this.cDirecciones1.Connection = null;
			this.cDirecciones1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDirecciones1.Enabled = false;
			this.cDirecciones1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cDirecciones1.Location = new System.Drawing.Point(3, 17);
			this.cDirecciones1.Name = "cDirecciones1";
			this.cDirecciones1.Size = new System.Drawing.Size(786, 158);
			this.cDirecciones1.TabIndex = 3;
			this.cDirecciones1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cDirecciones1_EdicionFinalizada);
			this.cDirecciones1.LastControl += new frmClienteMantenimiento.LastControlHandler(this.cDirecciones1_LastControl);
			this.cDirecciones1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cDirecciones1_NoError);
			this.cDirecciones1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cDirecciones1_Error);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// frmClienteMantenimiento
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(792, 590);
			this.Controls.Add(this.grdDireccion);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmClienteMantenimiento";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mantenimiento de Clientes de Taller";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClienteMantenimiento_KeyDown);
			this.pBottom.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.grdDireccion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void grdDireccion_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Builds a search name and looks for existing clients with it. A non-empty company name
		/// wins; otherwise the trimmed, uppercased name parts are joined with single spaces,
		/// skipping empty ones. Example: " juan ", "", "perez", "lopez" becomes "JUAN PEREZ LOPEZ".
		/// The company name is checked before trimming, so a value of only spaces is still used.
		/// </summary>
		private void cDatosCliente1_EdicionFinalizada()
		{
			string sNombre;
			if (cDatosCliente1.NombreEmpresa != "")
			{
				sNombre = cDatosCliente1.NombreEmpresa.Trim().ToUpper();
			}
			else
			{
				sNombre = cDatosCliente1.PrimerNombre.Trim().ToUpper();
				if (cDatosCliente1.SegundoNombre.Trim().ToUpper() != "")
				{
					sNombre += " " + cDatosCliente1.SegundoNombre.Trim().ToUpper();
				}
				if (cDatosCliente1.PrimerApellido.Trim().ToUpper() != "")
				{
					sNombre += " " + cDatosCliente1.PrimerApellido.Trim().ToUpper();
				}
				if (cDatosCliente1.SegundoApellido.Trim().ToUpper().ToUpper() != "")
				{
					sNombre += " " + cDatosCliente1.SegundoApellido.Trim().ToUpper();
				}
			}
			SeleccionaCliente seleccionador = new SeleccionaCliente(pscConnection, sNombre);
			// The picker is shown only when more than one row matches. With zero or one match,
			// focus simply moves on to addresses.
			if (seleccionador.filas > 1)
			{
				switch (seleccionador.ShowDialog(this))
				{
					case DialogResult.OK:
						// CargarCliente clears and refills the whole dataset, so anything unsaved
						// in the form is replaced. The method returns early here, so focus does
						// not move to addresses.
						CargarCliente(seleccionador.sClienteSeleccionado);
						sCliente = cDatosCliente1.Codigo;
						return;
					case DialogResult.Cancel:
						cDirecciones1.Focus();
						break;
				}
			}
			cDirecciones1.Focus();
		}

		/// <summary>
		/// An Error disables save at once; it comes back only through CheckValid after this control
		/// reports NoError.
		/// </summary>
		private void cDatosCliente1_Error()
		{
			htValid["cDatosCliente1"] = false;
			cmdGuardar.Enabled = false; 
		}

		/// <summary>
		/// Marks this control valid and then asks CheckValid whether save can be enabled again.
		/// </summary>
		private void cDatosCliente1_NoError()
		{
			htValid["cDatosCliente1"] = true;
			CheckValid();
		}

		/// <summary>
		/// Focus chain: addresses, then phones, then emails, then contacts.
		/// </summary>
		private void cDirecciones1_EdicionFinalizada()
		{
			cTelefonos1.Focus();
		}

		private void cDirecciones1_Error()
		{
			htValid["cDirecciones1"] = false;
			cmdGuardar.Enabled = false;
		}

		private void cDirecciones1_NoError()
		{
			htValid["cDirecciones1"] = true;
			CheckValid();
		}

		private void cTelefonos1_EdicionFinalizada()
		{
			cCorreoElectronico1.Focus();
		}

		private void cTelefonos1_Error()
		{
			htValid["cTelefonos1"] = false;
			cmdGuardar.Enabled = false;
		}

		private void cTelefonos1_NoError()
		{
			htValid["cTelefonos1"] = true;
			CheckValid();
		}

		private void cCorreoElectronico1_EdicionFinalizada()
		{
			cContactos1.Focus();
		}

		private void cCorreoElectronico1_Error()
		{
			htValid["cCorreoElectronico1"] = false;
			cmdGuardar.Enabled = false;
		}

		private void cCorreoElectronico1_NoError()
		{
			htValid["cCorreoElectronico1"] = true;
			CheckValid();
		}

		/// <summary>
		/// At the end of the chain, focus goes to save when it is allowed, and otherwise to Nuevo.
		/// </summary>
		private void cContactos1_EdicionFinalizada()
		{
			if (cmdGuardar.Enabled)
			{
				cmdGuardar.Focus();
			}
			else
			{
				cmdNuevo.Focus();
			}
		}

		private void cContactos1_Error()
		{
			htValid["cContactos1"] = false;
			cmdGuardar.Enabled = false;		
		}

		private void cContactos1_NoError()
		{
			htValid["cContactos1"] = true;
			CheckValid();
		}

		/// <summary>
		/// Can only enable save, never disable it; disabling is left to the Error handlers.
		/// Example: if phones are still false and addresses report NoError, hayerrores becomes true
		/// and save stays disabled.
		/// </summary>
		private void CheckValid()
		{
			bool hayerrores = false;
			foreach (string key in htValid.Keys)
			{
				if (!(bool) htValid[key])
				{
					hayerrores = true;
				}
			}
			if (!hayerrores)
			{
				cmdGuardar.Enabled = true;
			}
		}

		/// <summary>
		/// Fills the title combo from taller.saludo in alphabetical order. It needs pscConnection
		/// assigned and cDatosCliente1 already created by InitializeComponent.
		/// </summary>
		private void CargarTitulos()
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter("select saludo from taller.saludo order by saludo", pscConnection);
			DataTable dt1 = new DataTable("dt1");
			da.Fill(dt1);
			cDatosCliente1.cbxTitulo.DataSource = dt1;
			cDatosCliente1.cbxTitulo.ReadOnly = false;
			cDatosCliente1.cbxTitulo.Enabled = true;
		}

		/// <summary>
		/// The &amp;&amp; chain short-circuits, so the first step that returns false skips the
		/// rest. That step has already rolled back the transaction and shown its error, so nothing
		/// else happens here in that case.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			PgSqlTransaction pstTrans = pscConnection.BeginTransaction();
			bool bGuardado;
			try
			{
				bGuardado = SaveCliente(pstTrans) &&
					SaveDirecciones(pstTrans) && 
					SaveTelefonos(pstTrans) &&
					SaveEmail(pstTrans) &&
					SaveContactos(pstTrans);
			}
			catch
			{
				// An exception from any step rolls back the shared transaction and is rethrown to
				// the caller.
				pstTrans.Rollback();
				throw;
			}
			if (bGuardado)
			{
				// After commit the form is cleared through cmdNuevo_Click. sCliente is not reset
				// there, so a dialog caller can still read the saved code from Cliente.
				pstTrans.Commit();
				AlertasSistema.Saved();
				string ss = cCliente.Codigo;
				cmdNuevo_Click(sender, e);
				if (bDialog)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		/// <summary>
		/// Copies the first cliente row's id and the general-data control values into a new
		/// Cliente. It is stored in cCliente because SaveTelefonos and SaveEmail link their rows to
		/// it. An empty cliente table makes Rows[0] throw, which the caller rolls back.
		/// </summary>
		private bool SaveCliente(PgSqlTransaction pstTrans)
		{
			cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
			Galnelin.Core.Taller.Cliente aux           = new Galnelin.Core.Taller.Cliente(pscConnection);
			dsCliente.clienteRow Row = (dsCliente.clienteRow) dsCliente1.cliente.Rows[0];
			cCliente.Codigo          = Row.clienteid;
			sCliente = Row.clienteid;
			cCliente.Saludo = cDatosCliente1.cbxTitulo.Text;
			cCliente.Sucursal        = sSucursal;
			cCliente.FechaIngreso    = cDatosCliente1.Fecha;
			cCliente.Nombre1         = cDatosCliente1.PrimerNombre;
			cCliente.Nombre2         = cDatosCliente1.SegundoNombre;
			cCliente.Apellido1       = cDatosCliente1.PrimerApellido;
			cCliente.Apellido2       = cDatosCliente1.SegundoApellido;
			cCliente.NombreEmpresa   = cDatosCliente1.NombreEmpresa;
			cCliente.Es_Empresa      = cDatosCliente1.EsEmpresa;
			// Only a fully Checked box counts as a fleet client; Indeterminate saves as false.
			cCliente.es_flota        = cDatosCliente1.chkesflota.CheckState == CheckState.Checked;
			// When isValid returns false for the code, the client is inserted; otherwise it is
			// updated.
			if (!cCliente.isValid(cCliente.Codigo))
			{
				cCliente.OperacionSql = Galnelin.Core.Tools.OperacionSql.Insertar;
			}
			else
			{
				cCliente.OperacionSql    = Galnelin.Core.Tools.OperacionSql.Actualizar;
			}
			if (!cCliente.SalvarBaseDatos(pstTrans))
			{
				pstTrans.Rollback();
				Galnelin.Bodega.AlertasSistema.Error(cCliente.Message);
				return false;
			}
			return true;
		}


		private bool SaveDirecciones(PgSqlTransaction pstTrans)
		{
			// Walks every address row. A row missing any of calle, avenida, barrio, estado, ciudad
			// or pais gets a warning and is skipped; the warning appears once per such row.
			foreach (dsCliente.clientedireccionRow drDirecciones in dsCliente1.clientedireccion.Rows)
			{
				try
				{
					if (drDirecciones.IscalleNull() || drDirecciones.IsavenidaNull() || drDirecciones.IsbarrioNull() || drDirecciones.IsestadoNull() || drDirecciones.IsciudadNull() || drDirecciones.IspaisNull())
					{
						AlertasSistema.Warning("Existen direcciones que contienen errores, no se han ingresado todos los campos requeridos, estas no se guardaran.");
					}
					else
					{
						ClienteDireccion cDireccion	= new ClienteDireccion(pscConnection);
						cDireccion.Codigo	= drDirecciones.direccionid;
						cDireccion.Cliente	= drDirecciones.clienteid;
						cDireccion.Calle	= drDirecciones.calle;
						cDireccion.Avenida	= drDirecciones.avenida;
						cDireccion.Barrio	= drDirecciones.barrio;
						// The optional zip and address lines are saved as empty strings when they
						// are null.
						if(drDirecciones.IszipNull())
						{
							cDireccion.Zip	= "";
						}
						else
						{
							cDireccion.Zip	= drDirecciones.zip;
						}
						if(drDirecciones.Isdireccion1Null())
						{
							cDireccion.Direccion1	= "";
						}
						else
						{
							cDireccion.Direccion1	= drDirecciones.direccion1;
						}
						if(drDirecciones.Isdireccion2Null())
						{
							cDireccion.Direccion2	= "";
						}
						else
						{
							cDireccion.Direccion2	= drDirecciones.direccion2;
						}
						cDireccion.Estado	= drDirecciones.estado;
						cDireccion.Ciudad	= drDirecciones.ciudad;
						cDireccion.Pais		= drDirecciones.pais;	
						// The operation comes from RowState: Added inserts, Unchanged does
						// nothing, and any other state updates.
						if (drDirecciones.RowState == System.Data.DataRowState.Added)
						{
							cDireccion.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Insertar;
						}
						else if(drDirecciones.RowState == System.Data.DataRowState.Unchanged)
						{
							cDireccion.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Ninguna;
						}
						else
						{
							cDireccion.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Actualizar;
						}
						// A row flagged borrar calls BorrarRegistro before saving, instead of
						// having its operation set.
						if (drDirecciones.borrar)
						{
							cDireccion.BorrarRegistro();
						}
						// A failure rolls back the shared transaction and returns false, so
						// cmdGuardar_Click skips the remaining steps.
						if(!cDireccion.SalvarBaseDatos(pstTrans))
						{
							pstTrans.Rollback();
							Galnelin.Bodega.AlertasSistema.Error(cDireccion.Message);
							return false;
						}
					}
				}
				catch(System.Data.DeletedRowInaccessibleException)
				{
				}
			}
			return true;
		}
		
		private bool SaveTelefonos(PgSqlTransaction pstTrans)
		{
			// Collects every readable phone row into one collection and saves it as a set against
			// cCliente, so it depends on SaveCliente having run first. There is no per-row
			// operation kind here.
			ClienteTelefonos ctFonos		= new ClienteTelefonos(pscConnection);
			foreach(dsCliente.clientetelefonosRow drTelefonos in dsCliente1.clientetelefonos.Rows)
			{
				try
				{
					Telefono cTelefono			= new Telefono();
					cTelefono.Numero			= drTelefonos.telefono;
					cTelefono.Tipo				= drTelefonos.tipo;
					ctFonos.Add(cTelefono);
				}
				catch(System.Data.DeletedRowInaccessibleException)
				{
				}
			}
			// The whole phone set is saved in one call; if it fails, the transaction is rolled
			// back and the collection's message is shown.
			if (!ctFonos.SalvarBaseDatos(pstTrans, cCliente))
			{
				pstTrans.Rollback();
				Galnelin.Bodega.AlertasSistema.Error(ctFonos.Message);
				return false;
			}
			return true;
		}

		private bool SaveEmail(PgSqlTransaction pstTrans)
		{
			// Emails are gathered and saved as one set against cCliente, the same way as phones.
			ClienteCorreoElectronico ctEmail = new ClienteCorreoElectronico(pscConnection);
			foreach (dsCliente.clientecorreoelectronicoRow drEmail in dsCliente1.clientecorreoelectronico.Rows)
			{
				try
				{
					CorreoElectronico cEmail = new CorreoElectronico();
					cEmail.Correo = drEmail.correoelectronico;
					cEmail.Tipo = drEmail.tipo;
					ctEmail.Add(cEmail);
				}
				catch (System.Data.DeletedRowInaccessibleException)
				{
				}
			}
			if (!ctEmail.SalvarBaseDatos(pstTrans, cCliente))
			{
				pstTrans.Rollback();
				Galnelin.Bodega.AlertasSistema.Error(ctEmail.Message);
				return false;
			}
			return true;
		}

		private bool SaveContactos(PgSqlTransaction pstTrans)
		{
			// Contacts carry their own operation per row, like addresses, but there is no check
			// for required fields.
			foreach (dsCliente.contactoRow drContactos in dsCliente1.contacto.Rows)
			{
				try
				{
					Contacto cContacto		= new Contacto(pscConnection);
					cContacto.Codigo		= drContactos.contactoid;
					cContacto.CodigoCliente	= drContactos.clienteid;
					cContacto.Nombre		= drContactos.nombre;
					cContacto.Apellido		= drContactos.apellido;
					if (drContactos.IstelefonoNull())
					{
						cContacto.Telefono	= "";
					}
					else
					{
						cContacto.Telefono	= drContactos.telefono;
					}
					if (drContactos.IscelularNull())
					{
						cContacto.Celular = "";					
					}
					else
					{
						cContacto.Celular = drContactos.celular;
					}
					if(drContactos.RowState == System.Data.DataRowState.Added)
					{
						cContacto.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Insertar;
					}
					else if(drContactos.RowState == System.Data.DataRowState.Unchanged)
					{
						cContacto.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Ninguna;
					}
					else
					{
						cContacto.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Actualizar;
					}
					// The borrar flag overrides the RowState-based operation with Borrar.
					if(drContactos.borrar)
					{
						cContacto.OperacionSql	= Galnelin.Core.Tools.OperacionSql.Borrar;
					}
					if(!cContacto.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						Galnelin.Bodega.AlertasSistema.Error(cContacto.Message); 
						return false;
					}
				}
				catch(System.Data.DeletedRowInaccessibleException)
				{
				}
			}
			return true;
		}
		/// <summary>
		/// Resets the form for a new client. The name boxes and the four following controls are
		/// disabled, so the LastControl chain has to enable them again. htValid and the save button
		/// state are left as they are.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			dsCliente1.Clear();
			cDatosCliente1.Clear();
			cDatosCliente1.Fecha = Tools.Now(pscConnection);
			//DesHabilitando textbox de apellidos y segunndo nombre
			cDatosCliente1.txtPrimerApellido.Enabled = false;
			cDatosCliente1.txtPrimerNombre.Enabled = false;
			cDatosCliente1.txtSegundoApellido.Enabled = false;
			cDatosCliente1.txtSegundoNombre.Enabled = false;
			//_Deshabilitando sosligadores
			cDirecciones1.Enabled = false;
			cTelefonos1.Enabled = false;
			cCorreoElectronico1.Enabled = false;
			cContactos1.Enabled = false;
			cDatosCliente1.Focus();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Opens the client search with the same connection, branch and user. A client is loaded
		/// only when isValid accepts the returned code, and focus returns to general data in every
		/// case.
		/// </summary>
		private void cmdRecuperar_Click(object sender, System.EventArgs e)
		{
			frmClienteBuscar buscador = new frmClienteBuscar(pscConnection, sSucursal, sUser);
			if (buscador.ShowDialog() == DialogResult.OK)
			{
				Galnelin.Core.Taller.Cliente aaux = new Galnelin.Core.Taller.Cliente(pscConnection);
				if (aaux.isValid(buscador.Cliente))
				{
					CargarCliente(buscador.Cliente);
					sCliente = cDatosCliente1.Codigo;
				}
			}
			cDatosCliente1.Focus();
		}

		/// <summary>
		/// One adapter is reused for all five queries: the :clienteid parameter is added once and
		/// stays while CommandText changes. The local sCliente hides the field, so callers copy
		/// cDatosCliente1.Codigo into the field afterwards. A missing client leaves the cliente
		/// table empty, and Rows[0] then throws.
		/// </summary>
		public void CargarCliente(string pCliente)
		{
			string sCliente			= "SELECT * FROM taller.cliente WHERE clienteid = :clienteid;";
			string sClienteDireccion= "SELECT * FROM taller.clientedireccion WHERE clienteid = :clienteid";
			string sClienteTelefonos= "SELECT * FROM taller.clientetelefonos WHERE clienteid = :clienteid";
			string sCorreoElectronico=
				"SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid";
			string sContacto		= "SELECT * FROM taller.contacto WHERE clienteid = :clienteid";
			dsCliente1.Clear();
			PgSqlDataAdapter da				= new PgSqlDataAdapter(sCliente,pscConnection);
			da.SelectCommand.Parameters.Add("clienteid",Devart.Data.PostgreSql.PgSqlType.VarChar).Value=pCliente;
			da.Fill(dsCliente1,"cliente");
			da.SelectCommand.CommandText	= sClienteDireccion;
			da.Fill(dsCliente1,"clientedireccion");
			da.SelectCommand.CommandText	= sClienteTelefonos;
			da.Fill(dsCliente1,"clientetelefonos");
			da.SelectCommand.CommandText	= sCorreoElectronico;
			da.Fill(dsCliente1,"clientecorreoelectronico");
			da.SelectCommand.CommandText	= sContacto;
			da.Fill(dsCliente1,"contacto");
			dsCliente.clienteRow Row		= (dsCliente.clienteRow) dsCliente1.cliente.Rows[0];
			cDatosCliente1.Codigo			= Row.clienteid;
			cDatosCliente1.Fecha			= Row.fechaingreso;
			cDatosCliente1.Titulo			= Row.saludo;
			cDatosCliente1.PrimerNombre		= Row.nombre1;
			// Company clients get the company name and fleet flag. Person clients get their second
			// name and surnames, with the fleet flag cleared; the first name is set in both cases.
			if (Row.es_empresa)
			{
				cDatosCliente1.NombreEmpresa = Row.nombre_empresa;
				try
				{
					cDatosCliente1.chkesflota.Checked = Row.es_flota;
				}
				catch (System.Data.StrongTypingException)
				{
					cDatosCliente1.chkesflota.CheckState = CheckState.Indeterminate;
				}
			}
			else
			{
				cDatosCliente1.SegundoNombre	= Row.nombre2;
				cDatosCliente1.PrimerApellido	= Row.apellido1;
				cDatosCliente1.SegundoApellido	= Row.apellido2;
				cDatosCliente1.chkesflota.Checked = false;
			}
		}
		/// <summary>
		/// The code of the client last loaded or saved; it is null until one of these happens.
		/// </summary>
		public string Cliente
		{
			get
			{
				return sCliente;
			}
		}
		/// <summary>
		/// KeyPreview lets the form see these keys before the child controls do. F9 follows the
		/// save button's Enabled state, so the shortcut cannot save while any control reports an
		/// error.
		/// </summary>
		private void frmClienteMantenimiento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F4:
					cmdRecuperar_Click(sender, EventArgs.Empty);
					break;
				case Keys.F8:
					cmdNuevo_Click(sender, EventArgs.Empty);
					break;
				case Keys.F9:
					if (cmdGuardar.Enabled)
					{
						cmdGuardar_Click(sender, EventArgs.Empty);
					}
					break;
				case Keys.F12:
					cmdCerrar_Click(sender, EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// Leaving the last field of one control enables the next one: general data, addresses,
		/// phones, emails, then contacts.
		/// </summary>
		private void cDatosCliente1_LastControl()
		{
			cDirecciones1.Enabled = true;
		}

		private void cDirecciones1_LastControl()
		{
			cTelefonos1.Enabled = true;
		}

		private void cTelefonos1_LastControl()
		{
			cCorreoElectronico1.Enabled = true;
		}

		private void cCorreoElectronico1_LastControl()
		{
			cContactos1.Enabled = true;
		}

		string sSucursal;
		/// <summary>
		/// Set by SaveCliente and passed to SaveTelefonos and SaveEmail within the same save.
		/// </summary>
		Cliente cCliente;
		string sUser;
		bool bDialog;
		string sCliente;
		/// <summary>
		/// True when pscConnection came from cpPool and must be returned to it in Dispose.
		/// </summary>
		bool usaPool;
		/// <summary>
		/// The handler type for the LastControl events raised by the child controls.
		/// </summary>
		public delegate void LastControlHandler();

	}
}
