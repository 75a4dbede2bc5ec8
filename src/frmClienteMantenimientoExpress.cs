/*
 * Runs a quick-entry form for workshop clients. A client is loaded into one shared dsCliente1
 * dataset in three ways: the search dialog, a name lookup when the general-data editor is
 * finished, or a client picked inside the phone or contact editor. The three editor controls read
 * and write that same dataset over the form's PgSql connection. Each editor reports errors or
 * their absence into the htValid flags, which decide when Save is enabled. Save writes the client
 * row, its phones and its contacts inside one transaction, then resets the form, and in dialog
 * mode closes it with OK.
 */
using Galnelin.Bodega;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
	public class frmClienteMantenimientoExpress : System.Windows.Forms.Form
	{
		#region WINDOW CONTROLS / VARIABLES
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.ImageList ilImages1;
		private System.Windows.Forms.GroupBox groupBox2;
		private Galnelin.WorkShop.CCliente.cContactos cContactos1;
		private System.Windows.Forms.GroupBox groupBox3;
		private Galnelin.WorkShop.CCliente.cDatosCliente cDatosCliente1;
		private System.Windows.Forms.GroupBox groupBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds one bool per editor name and starts with all five flags true. Error handlers set
		/// their entry false and disable Save; NoError handlers set it back to true. No handler in
		/// this form changes "cDirecciones1" or "cCorreoElectronico1", so those two stay true.
		/// </summary>
		private System.Collections.Hashtable htValid;
		/// <summary>
		/// The connection every query, adapter and transaction in this form runs on; the editors
		/// get the same object in the constructors.
		/// </summary>
		private PgSqlConnection pscConnection;
		/// <summary>
		/// Set only by the connection-string constructors; Dispose uses it to hand the connection
		/// back.
		/// </summary>
		private ConnectionPool cpPool;
		/// <summary>
		/// The single typed dataset that the client, phone and contact editors are bound to; the
		/// Save methods read their rows from it.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		/// <summary>
		/// Static, so it is shared by every instance: the branch passed to the most recently
		/// constructed form is the one all open instances save with.
		/// </summary>
		public static string sSucursal;
		/// <summary>
		/// Filled by SaveCliente and then passed to SaveTelefonos and SaveEmail, so SaveCliente
		/// must run first in a save chain. The handlers declare locals with the same name that
		/// shadow this field.
		/// </summary>
		private Galnelin.Core.Taller.Cliente cCliente;
		private string sUser;
		/// <summary>
		/// When true, a successful save sets DialogResult to OK and closes the form, so the caller
		/// can read Cliente.
		/// </summary>
		private bool bDialog;
		private Infragistics.Win.Misc.UltraButton cmdRecuperar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Galnelin.WorkShop.CCliente.cTelefonos cTelefonos1;
		/// <summary>
		/// The code of the loaded or last saved client. SaveCliente sets it and the reset after a
		/// save does not clear it, so it survives until the form closes.
		/// </summary>
		private string sCliente;
		/// <summary>
		/// Tells Dispose whether the connection came from the pool and must be returned there.
		/// </summary>
		private bool usaPool;
		#endregion

		#region PUBLIC PROPERTY Cliente
		/// <summary>
		/// Returns sCliente; after a dialog-mode save it holds the saved client's code.
		/// </summary>
		public string Cliente
		{
			get
			{
				return sCliente;
			}
		}
		#endregion

		#region PUBLIC CONSTRUCTORS
		/// <summary>
		/// Builds a non-dialog form on a pooled connection. The connection must be open before
		/// CargarTitulos, which fills the title list through it.
		/// </summary>
		public frmClienteMantenimientoExpress(string sConnectionString,string pSucursal,string pUser)
		{
			InitializeComponent();
			// InstanceOf takes the connection string, and Open supplies the connection that
			// Dispose later returns through Close.
			cpPool=ConnectionPool.InstanceOf(sConnectionString);
			pscConnection=cpPool.Open();
			CargarTitulos();
			usaPool=true;
			sSucursal=pSucursal;
			sUser=pUser;
			// The keys must match the names the editor handlers index with; CheckValid and the F9
			// key check every value.
			htValid=new Hashtable();
			htValid.Add("cDatosCliente1",true);
			htValid.Add("cDirecciones1",true);
			htValid.Add("cTelefonos1",true);
			htValid.Add("cCorreoElectronico1",true);
			htValid.Add("cContactos1",true);
			cDatosCliente1.chkesflota.Enabled=false;

			//Connection requerido antes de setear el dataset
			cDatosCliente1.Connection=cTelefonos1.Connection=cContactos1.Connection=pscConnection;
			cTelefonos1.DsCliente=cContactos1.DsCliente=cDatosCliente1.DsCliente=dsCliente1;
			// Sets the editor's entry date through Tools.Now on the open connection, replacing the
			// fixed date set in InitializeComponent.
			cDatosCliente1.Fecha=Tools.Now(pscConnection);





		}

		/// <summary>
		/// Same as the first constructor, but it also sets bDialog so that a successful save closes
		/// the form with OK.
		/// </summary>
		public frmClienteMantenimientoExpress(string sConnectionString,string pSucursal,string pUser,bool pDialog)
		{
			InitializeComponent();
			cpPool=ConnectionPool.InstanceOf(sConnectionString);
			pscConnection=cpPool.Open();
			CargarTitulos();
			usaPool=true;
			sSucursal=pSucursal;
			sUser=pUser;
			bDialog=pDialog;
			htValid=new Hashtable();
			htValid.Add("cDatosCliente1",true);
			htValid.Add("cDirecciones1",true);
			htValid.Add("cTelefonos1",true);
			htValid.Add("cCorreoElectronico1",true);
			htValid.Add("cContactos1",true);
			cDatosCliente1.chkesflota.Enabled=false;
			//Connection requerido antes de setear el dataset
			cDatosCliente1.Connection=cTelefonos1.Connection=cContactos1.Connection=pscConnection;
			cTelefonos1.DsCliente=cContactos1.DsCliente=cDatosCliente1.DsCliente=dsCliente1;
			cDatosCliente1.Fecha=Tools.Now(pscConnection);



		}


		/// <summary>
		/// Uses a connection supplied by the caller. usaPool is false, so Dispose leaves that
		/// connection alone.
		/// </summary>
		public frmClienteMantenimientoExpress(PgSqlConnection pConnection,string pSucursal,string pUser)
		{
			InitializeComponent();
			pscConnection=pConnection;
			CargarTitulos();
			usaPool=false;
			sSucursal=pSucursal;
			sUser=pUser;
			htValid=new Hashtable();
			htValid.Add("cDatosCliente1",true);
			htValid.Add("cDirecciones1",true);
			htValid.Add("cTelefonos1",true);
			htValid.Add("cCorreoElectronico1",true);
			htValid.Add("cContactos1",true);
			cDatosCliente1.chkesflota.Enabled=false;
			//Connection requerido antes de setear el dataset
			cDatosCliente1.Connection=cTelefonos1.Connection=cContactos1.Connection=pscConnection;
			cTelefonos1.DsCliente=cContactos1.DsCliente=cDatosCliente1.DsCliente=dsCliente1;
			cDatosCliente1.Fecha=Tools.Now(pscConnection);

		}

		/// <summary>
		/// Dialog-mode variant on a supplied connection; it does the same setup with the fleet
		/// checkbox disabled last.
		/// </summary>
		public frmClienteMantenimientoExpress(PgSqlConnection pConnection,string pSucursal,string pUser,bool pDialog)
		{

			InitializeComponent();
			pscConnection=pConnection;
			CargarTitulos();
			usaPool=false;
			sSucursal=pSucursal;
			sUser=pUser;
			bDialog=pDialog;
			htValid=new Hashtable();
			htValid.Add("cDatosCliente1",true);
			htValid.Add("cDirecciones1",true);
			htValid.Add("cTelefonos1",true);
			htValid.Add("cCorreoElectronico1",true);
			htValid.Add("cContactos1",true);
			//Connection requerido antes de setear el dataset
			cDatosCliente1.Connection=cTelefonos1.Connection=cContactos1.Connection=pscConnection;
			cTelefonos1.DsCliente=cContactos1.DsCliente=cDatosCliente1.DsCliente=dsCliente1;
			cDatosCliente1.Fecha=Tools.Now(pscConnection);
			cDatosCliente1.chkesflota.Enabled=false;

		}
		#endregion

		#region DISPOSE
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Returns the pooled connection before the components are disposed. A connection
			// passed in by the caller is not closed here.
			if(usaPool)
			{
				cpPool.Close(pscConnection);
				pscConnection=null;
			}

			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmClienteMantenimientoExpress));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.pBottom = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cTelefonos1 = new Galnelin.WorkShop.CCliente.cTelefonos();
			this.ilImages1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cContactos1 = new Galnelin.WorkShop.CCliente.cContactos();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cDatosCliente1 = new Galnelin.WorkShop.CCliente.cDatosCliente();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.cmdRecuperar = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.pBottom.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			this.SuspendLayout();
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.groupBox1);
			this.pBottom.Location = new System.Drawing.Point(0, 0);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(792, 128);
			this.pBottom.TabIndex = 9;
			this.pBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pBottom_Paint);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cTelefonos1);
			this.groupBox1.Location = new System.Drawing.Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(416, 120);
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
			this.cTelefonos1.Size = new System.Drawing.Size(410, 100);
			this.cTelefonos1.TabIndex = 0;
			this.cTelefonos1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cTelefonos1_EdicionFinalizada);
			this.cTelefonos1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cTelefonos1_NoError);
			this.cTelefonos1.LastControl += new Galnelin.WorkShop.frmClienteMantenimiento.LastControlHandler(this.cTelefonos1_LastControl);
			this.cTelefonos1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cTelefonos1_Error);
			// 
			// ilImages1
			// 
			this.ilImages1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages1.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages1.TransparentColor = System.Drawing.Color.White;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cContactos1);
			this.groupBox2.Location = new System.Drawing.Point(4, 132);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(788, 164);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Contactos";
			// 
			// cContactos1
			// 
			this.cContactos1.Connection = null;
			this.cContactos1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cContactos1.Enabled = false;
			this.cContactos1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cContactos1.Location = new System.Drawing.Point(3, 17);
			this.cContactos1.Name = "cContactos1";
			this.cContactos1.Size = new System.Drawing.Size(782, 144);
			this.cContactos1.TabIndex = 8;
			this.cContactos1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cContactos1_EdicionFinalizada);
			this.cContactos1.Load += new System.EventHandler(this.cContactos1_Load);
			this.cContactos1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cContactos1_NoError);
			this.cContactos1.LastControl += new Galnelin.WorkShop.frmClienteMantenimiento.LastControlHandler(this.cContactos1_LastControl);
			this.cContactos1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cContactos1_Error);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cDatosCliente1);
			this.groupBox3.Location = new System.Drawing.Point(8, 304);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(780, 160);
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
			this.cDatosCliente1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cDatosCliente1.Location = new System.Drawing.Point(3, 17);
			this.cDatosCliente1.Name = "cDatosCliente1";
			this.cDatosCliente1.NombreEmpresa = "";
			this.cDatosCliente1.PrimerApellido = "";
			this.cDatosCliente1.PrimerNombre = "";
			this.cDatosCliente1.SegundoApellido = "";
			this.cDatosCliente1.SegundoNombre = "";
			this.cDatosCliente1.Size = new System.Drawing.Size(774, 140);
			this.cDatosCliente1.TabIndex = 1;
			this.cDatosCliente1.Titulo = "";
			this.cDatosCliente1.EdicionFinalizada += new Galnelin.WorkShop.CCliente.ICCliente.EdicionFinalizadaHandler(this.cDatosCliente1_EdicionFinalizada);
			this.cDatosCliente1.NoError += new Galnelin.WorkShop.CCliente.ICCliente.NoErrorHandler(this.cDatosCliente1_NoError);
			this.cDatosCliente1.LastControl += new Galnelin.WorkShop.frmClienteMantenimiento.LastControlHandler(this.cDatosCliente1_LastControl);
			this.cDatosCliente1.Error += new Galnelin.WorkShop.CCliente.ICCliente.ErrorHandler(this.cDatosCliente1_Error);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// cmdRecuperar
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdRecuperar.Appearance = appearance1;
			this.cmdRecuperar.ImageList = this.ilImages1;
			this.cmdRecuperar.Location = new System.Drawing.Point(440, 468);
			this.cmdRecuperar.Name = "cmdRecuperar";
			this.cmdRecuperar.Size = new System.Drawing.Size(92, 40);
			this.cmdRecuperar.TabIndex = 17;
			this.cmdRecuperar.Text = "Recuperar (F4)";
			this.cmdRecuperar.Click += new System.EventHandler(this.cmdRecuperar_Click_1);
			// 
			// cmdGuardar
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance2;
			this.cmdGuardar.Enabled = false;
			this.cmdGuardar.ImageList = this.ilImages1;
			this.cmdGuardar.Location = new System.Drawing.Point(616, 468);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
			this.cmdGuardar.TabIndex = 15;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click_1);
			// 
			// cmdCerrar
			// 
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCerrar.ImageList = this.ilImages1;
			this.cmdCerrar.Location = new System.Drawing.Point(700, 468);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
			this.cmdCerrar.TabIndex = 16;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click_1);
			// 
			// cmdNuevo
			// 
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance4;
			this.cmdNuevo.ImageList = this.ilImages1;
			this.cmdNuevo.Location = new System.Drawing.Point(532, 468);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
			this.cmdNuevo.TabIndex = 14;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click_1);
			// 
			// frmClienteMantenimientoExpress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(796, 514);
			this.Controls.Add(this.cmdRecuperar);
			this.Controls.Add(this.cmdGuardar);
			this.Controls.Add(this.cmdCerrar);
			this.Controls.Add(this.cmdNuevo);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmClienteMantenimientoExpress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mantenimiento de Clientes de Taller";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClienteMantenimiento_KeyDown);
			this.Load += new System.EventHandler(this.frmClienteMantenimientoExpress_Load);
			this.pBottom.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region EDITOR EVENTS
		private void cDatosCliente1_EdicionFinalizada()
		{
		}

		/// <summary>
		/// Marks the general-data editor invalid and disables Save at once, whatever the other
		/// flags hold.
		/// </summary>
		private void cDatosCliente1_Error()
		{
			htValid["cDatosCliente1"]=false;
			cmdGuardar.Enabled=false;
		}

		/// <summary>
		/// Restores this editor's flag; CheckValid re-enables Save only if every other flag is also
		/// true.
		/// </summary>
		private void cDatosCliente1_NoError()
		{
			htValid["cDatosCliente1"]=true;
			CheckValid();
		}

		/// <summary>
		/// Runs when the phone editor finishes. A non-empty sClienteSeleccionado means a client was
		/// picked there, and that client replaces the form's contents.
		/// </summary>
		private void cTelefonos1_EdicionFinalizada()
		{
			if(cTelefonos1.sClienteSeleccionado!="")
			{
				Galnelin.Core.Taller.Cliente cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
				// isValid guards CargarCliente, which reads Rows[0] of the fetched client and
				// needs the code to exist.
				if(cCliente.isValid(cTelefonos1.sClienteSeleccionado))
				{
					// clear empties the dataset and disables both grids before the load.
					// CargarCliente then re-enables them.
					clear();
					CargarCliente(cTelefonos1.sClienteSeleccionado);
					cDatosCliente1.Focus();
					sCliente = cDatosCliente1.Codigo;
					cDatosCliente1.cbxTitulo.Enabled=false;
					cDatosCliente1.txtPrimerApellido.Enabled=false;
					cDatosCliente1.txtPrimerNombre.Enabled=false;
					cDatosCliente1.txtSegundoApellido.Enabled=false;
					cDatosCliente1.txtSegundoNombre.Enabled=false;
					// With "Srs." only the contacts editor is switched on here. Any other title
					// switches on both editors.
					if(cDatosCliente1.Titulo=="Srs.")
					{
						cContactos1.Enabled=true;	
					}
					else
					{
						cContactos1.Enabled=true;
						cTelefonos1.Enabled=true;
					}
				}
				cDatosCliente1.Focus();
			}
			else
			{
				// No client was picked: the name fields are locked, the selection is reset, and
				// focus moves to Save if it is enabled, otherwise to New.
				cDatosCliente1.cbxTitulo.Enabled=false;
				cDatosCliente1.txtPrimerApellido.Enabled=false;
				cDatosCliente1.txtPrimerNombre.Enabled=false;
				cDatosCliente1.txtSegundoApellido.Enabled=false;
				cDatosCliente1.txtSegundoNombre.Enabled=false;
				cTelefonos1.sClienteSeleccionado="";
				if(cmdGuardar.Enabled)cmdGuardar.Focus(); else cmdNuevo.Focus();
			}
		}

		private void cTelefonos1_Error()
		{
			htValid["cTelefonos1"]=false;
			cmdGuardar.Enabled=false;
		}

		/// <summary>
		/// Only restores the flag. Save is not re-enabled from here, but through CheckValid on
		/// another editor's NoError or through a LastControl handler.
		/// </summary>
		private void cTelefonos1_NoError()
		{
			htValid["cTelefonos1"]=true;
		}

		/// <summary>
		/// Same flow as the phone editor's handler, without calling clear first; CargarCliente
		/// empties dsCliente1 on its own.
		/// </summary>
		private void cContactos1_EdicionFinalizada()
		{
			if(cContactos1.sClienteSeleccionado!="")
			{
				Galnelin.Core.Taller.Cliente cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
				if(cCliente.isValid(cContactos1.sClienteSeleccionado))
				{
					CargarCliente(cContactos1.sClienteSeleccionado);
					cDatosCliente1.Focus();				
					sCliente = cDatosCliente1.Codigo;
					cDatosCliente1.cbxTitulo.Enabled=false;
					cDatosCliente1.txtPrimerApellido.Enabled=false;
					cDatosCliente1.txtPrimerNombre.Enabled=false;
					cDatosCliente1.txtSegundoApellido.Enabled=false;
					cDatosCliente1.txtSegundoNombre.Enabled=false;
				}
				cDatosCliente1.Focus();				
			}

			else
			{
				cDatosCliente1.cbxTitulo.Enabled=false;
				cDatosCliente1.txtPrimerApellido.Enabled=false;
				cDatosCliente1.txtPrimerNombre.Enabled=false;
				cDatosCliente1.txtSegundoApellido.Enabled=false;
				cDatosCliente1.txtSegundoNombre.Enabled=false;
				if(cmdGuardar.Enabled)cmdGuardar.Focus(); else cmdNuevo.Focus();
			}
		}

		private void cContactos1_Error()
		{
			htValid["cContactos1"]=false;
			cmdGuardar.Enabled=false;
		}

		private void cContactos1_NoError()
		{
			htValid["cContactos1"]=true;
			CheckValid();
		}

		/// <summary>
		/// Scans all flags. Save is enabled only when none is false, and this method never disables
		/// Save itself; the Error handlers do that.
		/// </summary>
		private void CheckValid()
		{
			bool bError=false;
			foreach(string key in htValid.Keys)
			{
				if(((bool)htValid[key])==false)
					bError=true;
			}

			if(!bError)
			{
				cmdGuardar.Enabled=true;
			}
		}
		#endregion

		#region FORM EVENTS
		/// <summary>
		/// Nothing routes here. This chain also saves addresses and e-mails,
		/// unlike cmdGuardar_Click_1.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			PgSqlTransaction pstTrans = pscConnection.BeginTransaction();
			if(SaveCliente(pstTrans))
				if(SaveDirecciones(pstTrans))
					if(SaveTelefonos(pstTrans))
						if(SaveEmail(pstTrans))
							if(SaveContactos(pstTrans))
							{
								pstTrans.Commit();
								AlertasSistema.Saved();
								string sClienteNuevoCreado = cCliente.Codigo;
								cmdNuevo_Click(sender,e);
								if(bDialog)
								{
									DialogResult=DialogResult.OK;
									Close();
								}
							}
		}

		/// <summary>
		/// Copies the first cliente row and the editor fields into a new Cliente and saves it in
		/// the caller's transaction. On any failure it has already rolled back, and it returns
		/// false so the caller's chain stops.
		/// </summary>
		private bool SaveCliente(PgSqlTransaction pstTrans)
		{
			cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
			Galnelin.Core.Taller.Cliente cClienteExistente = new Galnelin.Core.Taller.Cliente(pscConnection);
			// This needs at least one cliente row in dsCliente1. With an empty table the save is
			// rolled back and refused before Rows[0] is read.
			if(dsCliente1.cliente.Rows.Count==0)
			{
				pstTrans.Rollback();
				AlertasSistema.Warning("Debe Digitar los Datos Generales del Cliente");
				return false;
			}
			// Only Rows[0] is read; any later cliente rows are ignored.
			DataSets.dsCliente.clienteRow dtrCliente = (DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0];
			// The chained assignment also stores the code in sCliente, which the Cliente property
			// returns.
			cCliente.Codigo=sCliente=dtrCliente.clienteid;
			cCliente.Saludo=cDatosCliente1.Titulo;
			cCliente.Sucursal=sSucursal;
			cCliente.FechaIngreso=cDatosCliente1.Fecha;
			// A person clears the company name and a company clears the four name parts, so only
			// one form of the name is stored.
			if(!cDatosCliente1.EsEmpresa)
			{
				cCliente.Nombre1=cDatosCliente1.PrimerNombre;
				cCliente.Nombre2=cDatosCliente1.SegundoNombre;
				cCliente.Apellido1=cDatosCliente1.PrimerApellido;
				cCliente.Apellido2=cDatosCliente1.SegundoApellido;
				cCliente.NombreEmpresa="";
				cCliente.Es_Empresa=cDatosCliente1.EsEmpresa;
				cCliente.es_flota=cDatosCliente1.chkesflota.CheckState==CheckState.Checked;
			}
			else
			{
				cCliente.Nombre1="";
				cCliente.Nombre2="";
				cCliente.Apellido1="";
				cCliente.Apellido2="";
				cCliente.NombreEmpresa=cDatosCliente1.NombreEmpresa;
				cCliente.Es_Empresa=cDatosCliente1.EsEmpresa;
				cCliente.es_flota=cDatosCliente1.chkesflota.CheckState==CheckState.Checked;
			}
			// A code that isValid rejects is inserted; a known code is updated.
			if(!cCliente.isValid(cCliente.Codigo))
				cCliente.OperacionSql=Tools.OperacionSql.INSERT;
			else
				cCliente.OperacionSql=Tools.OperacionSql.UPDATE;
			if(!cCliente.SalvarBaseDatos(pstTrans))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(cCliente.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Saves each address row on its own. Rows missing a required field are skipped with a
		/// warning, and that warning is shown again for every such row.
		/// </summary>
		private bool SaveDirecciones(PgSqlTransaction pstTrans)
		{
			foreach(DataSets.dsCliente.clientedireccionRow dtrDireccion in dsCliente1.clientedireccion.Rows)
			{
				try
				{
					// The six required columns are calle, avenida, barrio, estado, ciudad and
					// pais. Zip and the two free-form lines are optional and become "" when null.
					if(dtrDireccion.IscalleNull() || dtrDireccion.IsavenidaNull() || dtrDireccion.IsbarrioNull() || dtrDireccion.IsestadoNull() || dtrDireccion.IsciudadNull() || dtrDireccion.IspaisNull())
					{
						AlertasSistema.Warning("Existen direcciones que contienen errores, no se han ingresado todos los campos requeridos, estas no se guardaran.");
					}
					else
					{
						Galnelin.Core.Taller.ClienteDireccion cDireccionNueva = new Galnelin.Core.Taller.ClienteDireccion(pscConnection);
						cDireccionNueva.Codigo=dtrDireccion.direccionid;
						cDireccionNueva.Cliente=dtrDireccion.clienteid;
						cDireccionNueva.Calle=dtrDireccion.calle;
						cDireccionNueva.Avenida=dtrDireccion.avenida;
						cDireccionNueva.Barrio=dtrDireccion.barrio;
						if(dtrDireccion.IszipNull())
							cDireccionNueva.Zip="";
						else
							cDireccionNueva.Zip=dtrDireccion.zip;
						if(dtrDireccion.Isdireccion1Null())
							cDireccionNueva.Direccion1="";
						else
							cDireccionNueva.Direccion1=dtrDireccion.direccion1;
						if(dtrDireccion.Isdireccion2Null())
							cDireccionNueva.Direccion2="";
						else
							cDireccionNueva.Direccion2=dtrDireccion.direccion2;
						cDireccionNueva.Estado=dtrDireccion.estado;
						cDireccionNueva.Ciudad=dtrDireccion.ciudad;
						cDireccionNueva.Pais=dtrDireccion.pais;
						// Added rows insert and Unchanged rows get SPECIAL; any other state, such
						// as Modified, updates.
						if(dtrDireccion.RowState==DataRowState.Added)
							cDireccionNueva.OperacionSql=Tools.OperacionSql.INSERT;
						else if(dtrDireccion.RowState==DataRowState.Unchanged)
							cDireccionNueva.OperacionSql=Tools.OperacionSql.SPECIAL;
						else
							cDireccionNueva.OperacionSql=Tools.OperacionSql.UPDATE;
						// A row flagged borrar keeps its OperacionSql but calls BorrarRegistro
						// before the save.
						if(dtrDireccion.borrar)
							cDireccionNueva.BorrarRegistro();

						// The first failing row rolls back the whole transaction, so addresses
						// saved earlier in the loop are undone as well.
						if(!cDireccionNueva.SalvarBaseDatos(pstTrans))
						{
							pstTrans.Rollback();
							AlertasSistema.Error(cDireccionNueva.Message);
							return false;
						}
					}
				}
				catch(DeletedRowInaccessibleException)
				{}
			}
			return true;
		}

		/// <summary>
		/// Collects every phone row into one collection and saves it in a single call against
		/// cCliente. That call is made even when the table is empty.
		/// </summary>
		private bool SaveTelefonos(PgSqlTransaction pstTrans)
		{
			Galnelin.Core.Taller.ClienteTelefonos cTelefonosNEW = new Galnelin.Core.Taller.ClienteTelefonos(pscConnection);
			
			foreach(DataSets.dsCliente.clientetelefonosRow dtrTelefonos in dsCliente1.clientetelefonos.Rows)
			{
				try
				{
					Galnelin.Core.Taller.Telefono cTelefonoNuevo = new Galnelin.Core.Taller.Telefono();
					cTelefonoNuevo.Numero=dtrTelefonos.telefono;
					cTelefonoNuevo.Tipo=dtrTelefonos.tipo;
					// Deleted rows throw DeletedRowInaccessibleException when their columns are
					// read, so the catch below drops them from the collection.
					cTelefonosNEW.Add(cTelefonoNuevo);
				}
				catch(DeletedRowInaccessibleException)
				{}
			}

			if(!cTelefonosNEW.SalvarBaseDatos(pstTrans,cCliente))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(cTelefonosNEW.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Works like SaveTelefonos, but for the e-mail rows, saved in one call against cCliente.
		/// </summary>
		private bool SaveEmail(PgSqlTransaction pstTrans)
		{
			Galnelin.Core.Taller.ClienteCorreoElectronico cEMAIL = new Galnelin.Core.Taller.ClienteCorreoElectronico(pscConnection);

			foreach(DataSets.dsCliente.clientecorreoelectronicoRow dtrEMAIL in dsCliente1.clientecorreoelectronico.Rows)
			{
				try
				{
					Galnelin.Core.Taller.CorreoElectronico cEMAILNuevo = new Galnelin.Core.Taller.CorreoElectronico();
					cEMAILNuevo.Correo=dtrEMAIL.correoelectronico;
					cEMAILNuevo.Tipo=dtrEMAIL.tipo;
					cEMAIL.Add(cEMAILNuevo);
				}
				catch(DeletedRowInaccessibleException)
				{}
			}

			if(!cEMAIL.SalvarBaseDatos(pstTrans,cCliente))
			{
				pstTrans.Rollback();
				AlertasSistema.Error(cEMAIL.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Saves each contact row separately, choosing the operation from the row state.
		/// </summary>
		private bool SaveContactos(PgSqlTransaction pstTrans)
		{
			foreach(DataSets.dsCliente.contactoRow dtrContacto in dsCliente1.contacto.Rows)
			{
				try
				{
					Galnelin.Core.Taller.Contacto cContactoNuevo = new Galnelin.Core.Taller.Contacto(pscConnection);
					cContactoNuevo.Codigo=dtrContacto.contactoid;
					cContactoNuevo.CodigoCliente=dtrContacto.clienteid;
					cContactoNuevo.Nombre=dtrContacto.nombre;
					if(dtrContacto.IsapellidoNull())
						cContactoNuevo.Apellido="";
					else
						cContactoNuevo.Apellido=dtrContacto.apellido;
					if(dtrContacto.IstelefonoNull())
						cContactoNuevo.Telefono="";
					else
						cContactoNuevo.Telefono=dtrContacto.telefono;
					if(dtrContacto.IscelularNull())
						cContactoNuevo.Celular="";
					else
						cContactoNuevo.Celular=dtrContacto.celular;
					if(dtrContacto.RowState==DataRowState.Added)
						cContactoNuevo.OperacionSql=Tools.OperacionSql.INSERT;
					else if(dtrContacto.RowState==DataRowState.Unchanged)
						cContactoNuevo.OperacionSql=Tools.OperacionSql.SPECIAL;
					else
						cContactoNuevo.OperacionSql=Tools.OperacionSql.UPDATE;
					// The borrar flag overrides the state-based choice, so a flagged contact is
					// deleted even if it was just added.
					if(dtrContacto.borrar)
						cContactoNuevo.OperacionSql=Tools.OperacionSql.DELETE;
					if(!cContactoNuevo.SalvarBaseDatos(pstTrans))
					{
						pstTrans.Rollback();
						AlertasSistema.Error(cContactoNuevo.Message);
						return false;
					}
				}
				catch(DeletedRowInaccessibleException)
				{}
			}
			return true;
		}

		/// <summary>
		/// Empties the dataset and the general-data editor, then locks the name fields and both
		/// grids until a client is loaded.
		/// </summary>
		private void clear()
		{
			dsCliente1.Clear();
			cDatosCliente1.Clear();
			cDatosCliente1.txtPrimerApellido.Enabled=false;
			cDatosCliente1.txtPrimerNombre.Enabled=false;
			cDatosCliente1.txtSegundoApellido.Enabled=false;
			cDatosCliente1.txtSegundoNombre.Enabled=false;
			cDatosCliente1.txtNombreEmpresa.Enabled=false;
			cTelefonos1.Enabled=false;
			cContactos1.Enabled=false;
		}

		/// <summary>
		/// Resets the form: fresh titles, a new date, and both grids disabled.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			dsCliente1.Clear();
			cDatosCliente1.Clear();
			cDatosCliente1.txtPrimerApellido.Enabled=false;
			cDatosCliente1.txtPrimerNombre.Enabled=false;
			cDatosCliente1.txtSegundoApellido.Enabled=false;
			cDatosCliente1.txtSegundoNombre.Enabled=false;
			CargarTitulos();
			cDatosCliente1.Fecha=Tools.Now(pscConnection);
			cTelefonos1.Enabled=false;
			cContactos1.Enabled=false;
			cDatosCliente1.Focus();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Opens the client search. Only an OK result with a code that isValid accepts loads that
		/// client.
		/// </summary>
		private void cmdRecuperar_Click(object sender, System.EventArgs e)
		{
			frmClienteBuscar frmSeleccion = new frmClienteBuscar(pscConnection,sSucursal,sUser);
			if(frmSeleccion.ShowDialog()==DialogResult.OK)
			{
				Galnelin.Core.Taller.Cliente cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
				if(cCliente.isValid(frmSeleccion.Cliente))
				{
					CargarCliente(frmSeleccion.Cliente);
					sCliente = cDatosCliente1.Codigo;
				}
			}
			cDatosCliente1.Focus();
		}

		/// <summary>
		/// Loads one client's row, phones and contacts into dsCliente1, fills the general-data
		/// editor from the first cliente row, and locks its fields. Callers check isValid first,
		/// because Rows[0] needs a returned row.
		/// </summary>
		public void CargarCliente(string pCliente)
		{
			dsCliente1.Clear();

			string str = "SELECT * FROM taller.cliente WHERE clienteid = :clienteid;";
			string str2 = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :clienteid";
			string str3 = "SELECT * FROM taller.contacto WHERE clienteid = :clienteid";

			PgSqlDataAdapter sqlda = new PgSqlDataAdapter(str,pscConnection);
			// The one :clienteid parameter stays on the SelectCommand, so the two later queries
			// reuse it after only the command text changes.
			sqlda.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value= pCliente;
			sqlda.Fill(dsCliente1,"cliente");

			sqlda.SelectCommand.CommandText = str2;

			sqlda.Fill(dsCliente1,"clientetelefonos");

			sqlda.SelectCommand.CommandText = str3;

			sqlda.Fill(dsCliente1,"contacto");

			// Reading the typed row's columns assumes they are not null; es_flota is the only one
			// guarded, below.
			DataSets.dsCliente.clienteRow dtrCliente = (DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0];
			cDatosCliente1.Codigo=	dtrCliente.clienteid;
			cDatosCliente1.Fecha=	dtrCliente.fechaingreso;

			// Reloads the title list before the saved salutation is assigned.
			CargarTitulos();
			cDatosCliente1.Titulo=	dtrCliente.saludo;
			// ReadOnly is lifted only while the saved salutation is written into the combo, then
			// restored.
			cDatosCliente1.cbxTitulo.ReadOnly=false;
			cDatosCliente1.cbxTitulo.Text=dtrCliente.saludo.ToString();
			cDatosCliente1.cbxTitulo.Value=dtrCliente.saludo;
			cDatosCliente1.cbxTitulo.ReadOnly=true;
			cDatosCliente1.PrimerNombre=	dtrCliente.nombre1;
			if(dtrCliente.es_empresa)
			{
				cDatosCliente1.NombreEmpresa=	dtrCliente.nombre_empresa;
				try
				{
					// A null es_flota makes the typed getter throw StrongTypingException, which
					// shows as an indeterminate checkbox. For a person the box is always cleared.
					cDatosCliente1.chkesflota.Checked=dtrCliente.es_flota;
				}
				catch(StrongTypingException)
				{
					cDatosCliente1.chkesflota.CheckState=CheckState.Indeterminate;
				}
			}
			else
			{
				cDatosCliente1.SegundoNombre=	dtrCliente.nombre2;
				cDatosCliente1.PrimerApellido=	dtrCliente.apellido1;
				cDatosCliente1.SegundoApellido=	dtrCliente.apellido2;
				cDatosCliente1.chkesflota.Checked=false;
			}

			cDatosCliente1.cbxTitulo.Enabled=false;
			cDatosCliente1.txtPrimerApellido.Enabled=false;
			cDatosCliente1.txtPrimerNombre.Enabled=false;
			cDatosCliente1.txtSegundoApellido.Enabled=false;
			cDatosCliente1.txtSegundoNombre.Enabled=false;
			cDatosCliente1.txtNombreEmpresa.Enabled=false;
			// Both grids are enabled in either branch. Only focus differs: contacts for "Srs.",
			// phones otherwise.
			if(cDatosCliente1.cbxTitulo.Text=="Srs.")
			{
				cContactos1.Enabled=true;
				cTelefonos1.Enabled=true;
				cContactos1.Focus();
			}
			else
			{
				cContactos1.Enabled=true;
				cTelefonos1.Enabled=true;
				cTelefonos1.Focus();
			}

		}

		/// <summary>
		/// Fills the title combo with the saludo values in order and unlocks it. It runs again on
		/// each load and reset, so the list is re-read each time.
		/// </summary>
		private void CargarTitulos()
		{
			PgSqlDataAdapter adapt=new PgSqlDataAdapter("select saludo from taller.saludo order by saludo", pscConnection);

			DataTable t1 = new DataTable("dt1");
			adapt.Fill(t1);
			cDatosCliente1.cbxTitulo.DataSource=t1; 
			cDatosCliente1.cbxTitulo.ReadOnly=false;
			cDatosCliente1.cbxTitulo.Enabled=true;
		}
		#endregion

		#region KEY DOWN + FUNCTION KEYS
		/// <summary>
		/// KeyPreview is on, so these keys reach the form from any child control. F4, F8, F9 and
		/// F12 call the handlers wired to the buttons (the _1 suffix). F9 saves only while no
		/// editor reports an error (every htValid flag true), as CheckValid requires of Save.
		/// </summary>
		private void frmClienteMantenimiento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F4:
					cmdRecuperar_Click_1(sender,EventArgs.Empty);
					break;
				case Keys.F8:
					cmdNuevo_Click_1(sender,EventArgs.Empty);
					break;
				case Keys.F9:
					if(!htValid.ContainsValue(false))
						cmdGuardar_Click_1(sender,EventArgs.Empty);
					break;
				case Keys.F12:
					cmdCerrar_Click_1(sender,EventArgs.Empty);
					break;
			}
		}
		#endregion

		/// <summary>
		/// The editors' LastControl events are declared with this delegate type.
		/// </summary>
		public delegate void LastControlHandler();
		/// <summary>
		/// Runs when the general-data editor is left. It searches existing clients by name before a
		/// new one is entered.
		/// </summary>
		private void cDatosCliente1_LastControl()
		{
			string sNombreABuscar;
			// A non-empty company name wins. Otherwise the trimmed name parts are joined by single
			// spaces, skipping blanks: "X ", "", "Y", "" gives "X Y".
			if(cDatosCliente1.NombreEmpresa!="")
				sNombreABuscar = cDatosCliente1.NombreEmpresa.Trim();
			else
			{
				sNombreABuscar = cDatosCliente1.PrimerNombre.Trim();
				if(cDatosCliente1.SegundoNombre.Trim()!="")
					sNombreABuscar = sNombreABuscar +" "+ cDatosCliente1.SegundoNombre.Trim();
				if(cDatosCliente1.PrimerApellido.Trim()!="")
					sNombreABuscar = sNombreABuscar +" "+ cDatosCliente1.PrimerApellido.Trim();
				if(cDatosCliente1.SegundoApellido.Trim()!="")
					sNombreABuscar = sNombreABuscar +" "+ cDatosCliente1.SegundoApellido.Trim();				
			}
			SeleccionaCliente c = new SeleccionaCliente(pscConnection,sNombreABuscar);
			// The selection dialog is shown only when the search returned rows. With no rows, the
			// code falls through to locking the fields and moving focus.
			if(c.filas>0)
			{
				switch(c.ShowDialog(this))
				{
					case DialogResult.OK:
						Galnelin.Core.Taller.Cliente cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
						if(cCliente.isValid(c.sClienteSeleccionado))
						{
							CargarCliente(c.sClienteSeleccionado);
							sCliente = cDatosCliente1.Codigo;
							// Numbers the next contact after the loaded ones: two existing
							// contacts give 3.
							cContactos1.iContacto=dsCliente1.contacto.Rows.Count+1;
							if(cDatosCliente1.cbxTitulo.Text=="Srs.")
							{
								cContactos1.Enabled=true;						
								cContactos1.Focus();
							}
							else
							{
								cContactos1.Enabled=true;						
								cTelefonos1.Enabled=true;						
								cTelefonos1.Focus();
							}
							cDatosCliente1.cbxTitulo.Enabled=false;
							cDatosCliente1.txtPrimerApellido.Enabled=false;
							cDatosCliente1.txtPrimerNombre.Enabled=false;
							cDatosCliente1.txtSegundoApellido.Enabled=false;
							cDatosCliente1.txtSegundoNombre.Enabled=false;
							cDatosCliente1.txtNombreEmpresa.Enabled=false;
						}
						// A successful pick returns here. Cancel and any other result fall through
						// to the common lock-and-focus steps below.
						return;
					case DialogResult.Cancel:
						cDatosCliente1.cbxTitulo.Enabled=false;
						cDatosCliente1.txtPrimerApellido.Enabled=false;
						cDatosCliente1.txtPrimerNombre.Enabled=false;
						cDatosCliente1.txtSegundoApellido.Enabled=false;
						cDatosCliente1.txtSegundoNombre.Enabled=false;
						cDatosCliente1.txtNombreEmpresa.Enabled=false;
						break;
				}
			}
			cDatosCliente1.cbxTitulo.Enabled=false;
			cDatosCliente1.txtPrimerApellido.Enabled=false;
			cDatosCliente1.txtPrimerNombre.Enabled=false;
			cDatosCliente1.txtSegundoApellido.Enabled=false;
			cDatosCliente1.txtSegundoNombre.Enabled=false;
			cDatosCliente1.txtNombreEmpresa.Enabled=false;
			if(cDatosCliente1.cbxTitulo.Text=="Srs.")
			{
				cContactos1.Enabled=true;						
				cContactos1.Focus();
			}
			else
			{
				cContactos1.Enabled=true;						
				cTelefonos1.Enabled=true;						
				cTelefonos1.Focus();
			}
		}

		/// <summary>
		/// Reaching the end of the phone editor enables Save directly, without going through
		/// CheckValid.
		/// </summary>
		private void cTelefonos1_LastControl()
		{
			cmdGuardar.Enabled=true;
			cmdGuardar.Focus();
		}

		private void pBottom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Wired to the Recuperar button and F4; it behaves like cmdRecuperar_Click.
		/// </summary>
		private void cmdRecuperar_Click_1(object sender, System.EventArgs e)
		{
			frmClienteBuscar frmSeleccion = new frmClienteBuscar(pscConnection,sSucursal,sUser);
			if(frmSeleccion.ShowDialog()==DialogResult.OK)
			{
				Galnelin.Core.Taller.Cliente cCliente = new Galnelin.Core.Taller.Cliente(pscConnection);
				if(cCliente.isValid(frmSeleccion.Cliente))
				{
					CargarCliente(frmSeleccion.Cliente);
					sCliente = cDatosCliente1.Codigo;
				}
			}
			cDatosCliente1.Focus();				
		}

		/// <summary>
		/// Reaching the end of the contacts editor enables Save and moves on to the phone editor.
		/// </summary>
		private void cContactos1_LastControl()
		{
			cmdGuardar.Enabled=true;
			cTelefonos1.Enabled=true;						
			cTelefonos1.Focus();						
		}

		/// <summary>
		/// Wired to the Guardar button and F9. Titles other than "Srs." need at least one phone,
		/// "Srs." needs at least one contact, and then client, phones and contacts are saved in one
		/// transaction.
		/// </summary>
		private void cmdGuardar_Click_1(object sender, System.EventArgs e)
		{
			// This check runs before any transaction starts, so a title such as "Sr." with zero
			// phone rows only warns and focuses the phone editor.
			if(dsCliente1.clientetelefonos.Rows.Count==0 && cDatosCliente1.cbxTitulo.Text!="Srs.")
			{
				AlertasSistema.Warning("Debe Digitar al menos un Telefono");
				cTelefonos1.Focus();
			}
			else
			{
				PgSqlTransaction pstTrans = pscConnection.BeginTransaction();
				if(cDatosCliente1.cbxTitulo.Text=="Srs.")
				{
					// Here the transaction is already open, so a "Srs." client with no contacts
					// rolls it back before warning.
					if(dsCliente1.contacto.Rows.Count==0)
					{
						pstTrans.Rollback();
						AlertasSistema.Warning("Debe Digitar al menos un Contacto con su Telefono");
						cContactos1.Focus();
					}
					else
					{
						// Each Save method rolls back on its own failure, so the branches below
						// only commit or warn.
						if(SaveCliente(pstTrans))
							if(SaveTelefonos(pstTrans))
								if(SaveContactos(pstTrans))
								{
									pstTrans.Commit();
									AlertasSistema.Saved();
									string sClienteNuevoCreado = cCliente.Codigo;
									cmdNuevo_Click_1(sender,e);
									if(bDialog)
									{
										DialogResult=DialogResult.OK;
										Close();
									}
								}
								else
								{
									// The warning shows only when SaveContactos fails; a failure
									// in SaveCliente or SaveTelefonos shows just that method's own
									// error.
									AlertasSistema.Warning("Error al Salvar Datos, Vuelva a Intentar y si aun no Puede llame a Servicio Tecnico");
								}
						
					}
				}
				else
				{
					// The && stops at the first failing step, whose method has already rolled
					// back; nothing more is shown in that case.
					if(SaveCliente(pstTrans) && SaveTelefonos(pstTrans) && SaveContactos(pstTrans))
					{
						pstTrans.Commit();
						AlertasSistema.Saved();
						string sClienteNuevoCreado = cCliente.Codigo;
						cmdNuevo_Click_1(sender,e);
						if(bDialog)
						{
							DialogResult=DialogResult.OK;
							Close();
						}
					}
				}

			}
		}

		/// <summary>
		/// Wired to the Nuevo button and F8, and called after each successful save. It leaves
		/// sCliente untouched, so Cliente still returns the saved code.
		/// </summary>
		private void cmdNuevo_Click_1(object sender, System.EventArgs e)
		{
			dsCliente1.Clear();
			cDatosCliente1.Clear();
			// Setting DBNull clears the chosen title. The combo stays enabled so a new client
			// starts by picking one.
			cDatosCliente1.cbxTitulo.Value = System.DBNull.Value;
			cDatosCliente1.cbxTitulo.Enabled=true;
			cDatosCliente1.txtPrimerApellido.Enabled=false;
			cDatosCliente1.txtPrimerNombre.Enabled=false;
			cDatosCliente1.txtSegundoApellido.Enabled=false;
			cDatosCliente1.txtSegundoNombre.Enabled=false;
			cDatosCliente1.txtNombreEmpresa.Enabled=true;
			// Resets the phone editor's selection so a later EdicionFinalizada does not reload the
			// previous client.
			cTelefonos1.sClienteSeleccionado="";
			cTelefonos1.Enabled=false;
			cContactos1.Enabled=false;
			CargarTitulos();
			cDatosCliente1.Fecha=Tools.Now(pscConnection);
			cDatosCliente1.Focus();
		}

		/// <summary>
		/// Closes with Cancel, so a dialog caller sees no saved client.
		/// </summary>
		private void cmdCerrar_Click_1(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}

		private void frmClienteMantenimientoExpress_Load(object sender, System.EventArgs e)
		{
		
		}

		private void cContactos1_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
